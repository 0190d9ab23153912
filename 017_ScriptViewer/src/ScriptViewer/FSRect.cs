/*
 * Adds size and integer-rectangle helpers to FSRect's float edges.
 */
using System.Drawing;

namespace ScriptViewer
{
	partial class FSRect
	{
		public float Width()
		{
			// The result is the absolute gap, so left 10 and right 4 give 6.
			if (m_Right > m_Left)
				return m_Right - m_Left;
			return m_Left - m_Right;
		}

		public float Height()
		{
			if (m_Bottom > m_Top)
				return m_Bottom - m_Top;
			return m_Top - m_Bottom;
		}

		public Rectangle ToRect()
		{
			// The casts truncate toward zero, so 2.7 becomes 2. The edges are not reordered.
			return Rectangle.FromLTRB((int)m_Left, (int)m_Top, (int)m_Right, (int)m_Bottom);
		}
	}
}
