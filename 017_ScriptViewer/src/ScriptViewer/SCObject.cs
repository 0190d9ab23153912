/*
 * These setters for an object's person text style, page mode and tab raise m_Modified only when a
 * new value differs from the stored one, then store it.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using CYTELOR.Log.Logdata;
using CYTELOR.IO.ScriptSave;
using CYTELOR.IO.ScriptSave.Document.FieldCommands;

namespace ScriptViewer
{
	abstract partial class SCObject
	{
		#region Person
		public virtual void SetPersonAlignment(bool hcenter, bool vcenter, bool strikeout, bool underline, bool italic, bool bold, bool right)
		{
			// The flag is only ever set here, never cleared, so a call with unchanged values keeps
			// whatever state the flag had.
			if (m_HCenter != hcenter || m_VCenter != vcenter)
				m_Modified = true;
			if (m_Strikeout != strikeout || m_Underline != underline)
				m_Modified = true;
			if (m_Italic != italic || m_Bold != bold)
				m_Modified = true;
			if (m_Right != right)
				m_Modified = true;

			m_HCenter = hcenter;
			m_VCenter = vcenter;
			m_Strikeout = strikeout;
			m_Underline = underline;
			m_Italic = italic;
			m_Bold = bold;
			m_Right = right;
		}

		public virtual void SetPersonPageMode(PersonPageMode pm)
		{
			if (m_PageMode != pm)
				m_Modified = true;
			m_PageMode = pm;
		}

		public virtual void SetTab(Int32 tab)
		{
			// For example, SetTab(4) with m_Tab at 3 sets m_Modified, while a later SetTab(4)
			// leaves it as is.
			if (m_Tab != tab)
				m_Modified = true;
			m_Tab = tab;
		}
		#endregion
	}
}
