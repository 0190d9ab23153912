using System;
using System.Collections.Generic;
using System.Drawing;

using CYTELOR.IO.ScriptSave.Document.FieldCommands;

namespace ScriptViewer
{
	/// <summary>
	/// The edges of a rectangle in form units; Width/Height/ToRect read them.
	/// </summary>
	partial class FSRect
	{
		public float m_Left;
		public float m_Top;
		public float m_Right;
		public float m_Bottom;
	}

	partial class SCDocPrint
	{
		CScriptFormHelper m_Helper;

		/// <summary>
		/// Prints the document's current page onto the printer's Graphics.
		/// </summary>
		public void Print(SCDocument doc, int praezision, Graphics pDC)
		{
			doc.DrawCurrentPage(pDC, praezision);
		}
	}

	partial class SCDocument
	{
		CFileData m_FileData = new CFileData();
		List<SCPage> m_Pages = new List<SCPage>();
		List<SCPage> m_ExtraPages = new List<SCPage>();
		SCPage m_CurrentPage;
		SCObject m_SelectedObject;
		FontHolder m_FontHolder = new FontHolder();
		CScriptFormHelper m_Helper;
		bool m_Enabled = true;
		bool m_Locked;
	}

	abstract partial class SCObject
	{
		public FSRect m_Rect = new FSRect();
		protected bool m_Modified;
		protected bool m_HCenter;
		protected bool m_VCenter;
		protected bool m_Strikeout;
		protected bool m_Underline;
		protected bool m_Italic;
		protected bool m_Bold;
		protected bool m_Right;
		protected PersonPageMode m_PageMode;
		internal Int32 m_Tab;

		/// <summary>
		/// What an object does when it is chosen (Tab, click); each kind of object has its own.
		/// </summary>
		public abstract void Activate();

		public abstract void Draw(Graphics pDC, int praezision, FontHolder fonts);
	}
}
