/*
 * Adds a print overload and a helper setter to SCDocPrint.
 */
using System.Drawing;

namespace ScriptViewer
{
	partial class SCDocPrint
	{
		public void Print(SCDocument doc, int praezision, Graphics pDC, int mode)
		{
			// The mode argument is dropped.
			Print(doc, praezision, pDC);
		}

		public void SetHelper(CScriptFormHelper helper)
		{
			m_Helper = helper;
		}
	}
}
