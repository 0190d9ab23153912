/*
 * Defines a base helper for a script view with virtual hooks for status text, progress, waiting,
 * zoom and scale, paging, tooltips, mouse input, edit commands and command-UI updates. Each method
 * here is empty or returns a fixed default, so a subclass overrides only the calls it handles.
 * SCDocument and SCDocPrint keep whatever helper is passed to their SetHelper.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScriptViewer
{
	class CScriptFormHelper
	{
		public virtual CPrinterSetup2 GetPrinterSetup()
		{
			// With no override, callers get no printer setup.
			return null;
		}

		public virtual void SetStatusText(string str)
		{
		}

		public virtual void ShowProgress(int show)
		{
		}

		public virtual void SetProgress(int start, int end, int pos, int step, string strText)
		{
		}

		public virtual void BeginWait()
		{
		}

		public virtual void EndWait()
		{
		}

		public virtual float GetScale()
		{
			// The base scale is 0 while the base zoom below is 1, so the two defaults are not
			// interchangeable.
			return 0f;
		}

		public virtual uint GetOptions()
		{
			return 0u;
		}

		public virtual void FillMenu(Menu menu, List<string> array)
		{
		}

		public virtual void RefreshView()
		{
		}

		public virtual float GetZoom()
		{
			return 1f;
		}

		public virtual int GetCurrentPage()
		{
			return 0;
		}

		public virtual void ShowPage(SCDocument doc, int page)
		{
		}

		public virtual void SetZoom(float zoom)
		{
		}

		public virtual void ShowToolTip(Point pos, string text)
		{
		}

		public virtual void SetView(Control view)
		{
		}

		public virtual int PreTranslateMessage(Message pMsg, CFormEditWnd wnd)
		{
			// The base class returns 0 and does nothing with the message or window.
			return 0;
		}

		public virtual void OnLButtonDown(uint nFlags, Point point)
		{
		}

		public virtual void OnLButtonUp(uint nFlags, Point point)
		{
		}

		public virtual void OnMouseMove(uint nFlags, Point point)
		{
		}

		public virtual void OnLButtonDblClk(uint nFlags, Point point)
		{
		}

		public virtual void OnRButtonDown(uint nFlags, Point point)
		{
		}

		public virtual void OnRButtonUp(uint nFlags, Point point)
		{
		}

		public virtual bool IsEditMode()
		{
			// The base helper always reports that edit mode is off.
			return false;
		}

		public virtual void OnEditCut()
		{
		}

		public virtual void OnEditCopy()
		{
		}

		public virtual void OnEditPaste()
		{
		}

		public virtual void OnEditDelete()
		{
		}

		public virtual void OnUpdateEditCut(CCmdUI pCmdUI)
		{
		}

		public virtual void OnUpdateEditCopy(CCmdUI pCmdUI)
		{
		}

		public virtual void OnUpdateEditPaste(CCmdUI pCmdUI)
		{
		}

		public virtual void OnUpdateEditDelete(CCmdUI pCmdUI)
		{
		}

		public virtual void OnUpdateZoomIn(CCmdUI pCmdUI)
		{
		}

		public virtual void OnUpdateZoomOut(CCmdUI pCmdUI)
		{
		}

		public virtual void OnUpdatePrint(CCmdUI pCmdUI)
		{
		}
	}
}
