/*
 * List row used by ColorListCtrl: it holds a caller-defined 64-bit value and takes background and
 * foreground colours with flags from ColorListCtrl.vSetColor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.ListView
{
    public class ColorListItem : ListViewItem
    {
        private long m_pData;
        private int m_iFlags;
        public ColorListItem(string text)
        {
            Text = text;
        }
        public ColorListItem()
            : base()
        {
        }

        public long pItemData
        {
            get
            {
                return m_pData;
            }
            set
            {
                m_pData = value;
            }
        }

        public void vSetColor(Color bk, Color fg, int flags)
        {
            // The alpha only marks "keep"; the colour itself is drawn opaque (Mono draws alpha 0
            // as transparent).
            if (bk.A != 0xFF)
                BackColor = Color.FromArgb(0xFF, bk);
            if (fg.A != 0xFF)
                ForeColor = Color.FromArgb(0xFF, fg);
            // Flags are stored whichever colours were applied.
            m_iFlags = flags;
        }
    }
}
