/*
 * Adds accessors and forwarding methods to SCDocument. Tab navigation, drawing, selection and
 * mouse input go to the current page when one is set and do nothing otherwise. Page lists, file
 * data and flags are returned or stored directly.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ScriptViewer
{
	partial class SCDocument
	{
		public CFileData GetFileData()
		{
			return m_FileData;
		}

		public void SelectNextTab(int tab)
		{
			if (m_CurrentPage != null)
			{
				SCObject obj = m_CurrentPage.GetNextTabObject(tab);
				// The next tab object is stored even when it is null, which clears the selection.
				// Only a non-null object is activated.
				m_SelectedObject = obj;
				if (obj != null)
					obj.Activate();
			}
		}

		public void SelectPreviousTab(int tab)
		{
			if (m_CurrentPage != null)
			{
				SCObject obj = m_CurrentPage.GetPreviousTabObject(tab);
				m_SelectedObject = obj;
				if (obj != null)
					obj.Activate();
			}
		}

		public bool HasTabObjects()
		{
			if (m_CurrentPage == null)
				return false;
			return m_CurrentPage.HasTabObjects();
		}

		public int GetPageCount()
		{
			return m_Pages.Count;
		}

		public void DrawCurrentPage(Graphics pDC, int praezision)
		{
			if (m_CurrentPage != null)
				m_CurrentPage.Draw(pDC, praezision, m_FontHolder);
		}

		public SCObject GetSelectedObject()
		{
			return m_SelectedObject;
		}

		public void SelectObject(SCObject obj)
		{
			// Unlike the tab methods, this leaves m_SelectedObject unchanged and lets the page
			// handle the selection.
			if (m_CurrentPage != null)
				m_CurrentPage.SelectObject(obj);
		}

		public List<SCPage> GetPages()
		{
			// Returns the stored list itself, so a caller's changes affect the document's pages.
			return m_Pages;
		}

		public List<SCPage> GetExtraPages()
		{
			return m_ExtraPages;
		}

		public virtual void SetFileName(string filename)
		{
		}

		public void SetHelper(CScriptFormHelper helper)
		{
			m_Helper = helper;
		}

		public void MouseDown(Point pos)
		{
			SCPage page = m_CurrentPage;
			if (page != null)
				page.MouseDown(pos);
		}

		public void MouseUp(Point pos)
		{
			SCPage page = m_CurrentPage;
			if (page != null)
				page.MouseUp(pos);
		}

		public void Enable(bool enable)
		{
			m_Enabled = enable;
		}

		public bool IsLocked()
		{
			return m_Locked;
		}
	}
}
