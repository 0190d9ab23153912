using System.Collections.Generic;
using System.Drawing;

namespace ScriptViewer
{
	/// <summary>
	/// One page of an SCDocument: its objects in drawing order, the selected one and the tab order
	/// (objects with a tab position above 0, ascending).
	/// </summary>
	class SCPage
	{
		List<SCObject> m_Objects = new List<SCObject>();
		SCObject m_Selected;
		SCObject m_MouseDownObject;

		/// <summary>
		/// The object with the next higher tab position after tab, or null.
		/// </summary>
		public SCObject GetNextTabObject(int tab)
		{
			SCObject next = null;
			foreach (SCObject obj in m_Objects)
				if (obj.m_Tab > tab && (next == null || obj.m_Tab < next.m_Tab))
					next = obj;
			return next;
		}

		/// <summary>
		/// The object with the next lower tab position before tab, or null.
		/// </summary>
		public SCObject GetPreviousTabObject(int tab)
		{
			SCObject prev = null;
			foreach (SCObject obj in m_Objects)
				if (obj.m_Tab > 0 && obj.m_Tab < tab && (prev == null || obj.m_Tab > prev.m_Tab))
					prev = obj;
			return prev;
		}

		public bool HasTabObjects()
		{
			return GetNextTabObject(0) != null;
		}

		public void Draw(Graphics pDC, int praezision, FontHolder fonts)
		{
			foreach (SCObject obj in m_Objects)
				obj.Draw(pDC, praezision, fonts);
		}

		public void SelectObject(SCObject obj)
		{
			m_Selected = obj;
		}

		/// <summary>
		/// The topmost object under pos, i.e. the last one drawn there.
		/// </summary>
		SCObject GetObjectAt(Point pos)
		{
			for (int i = m_Objects.Count - 1; i >= 0; i--)
				if (m_Objects[i].m_Rect.ToRect().Contains(pos))
					return m_Objects[i];
			return null;
		}

		/// <summary>
		/// Pressing selects the object under the mouse; releasing over the same object activates it.
		/// </summary>
		public void MouseDown(Point pos)
		{
			m_MouseDownObject = GetObjectAt(pos);
			m_Selected = m_MouseDownObject;
		}

		public void MouseUp(Point pos)
		{
			SCObject obj = GetObjectAt(pos);
			if (obj != null && obj == m_MouseDownObject)
				obj.Activate();
			m_MouseDownObject = null;
		}
	}
}
