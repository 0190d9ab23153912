/*
 * Groups one page of a list: its header line and the data and group lines placed on it, both
 * settable by callers.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CYTELOR.Drawing.ScriptForm.Listen
{
    public class Page
    {
        private Line m_pHeader;

        public Line pHeader
        {
            get { return m_pHeader; }
            set { m_pHeader = value; }
        }
        private List<Line> m_pLines = new List<Line>();

        public List<Line> pLines
        {
            get { return m_pLines; }
            set { m_pLines = value; }
        }
    }
}
