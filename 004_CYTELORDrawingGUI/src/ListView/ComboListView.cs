/*
 * A ListView that lays a drop-down box over a cell when the mouse button is released on a column
 * registered for it. Each registered column index owns one hidden ListViewCombo, created by
 * vSetComboColumn or by the first vAddComboString, which holds that column's choices. On mouse-up
 * the cell under the pointer is found, its rectangle is clipped to the visible width and moved
 * into the parent's coordinates, and the combo is placed there, filled with the cell text, shown
 * and focused. Scroll messages pull focus back to the list.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace CYTELOR.Drawing.GUI.ListView
{
    public class ComboListView : System.Windows.Forms.ListView
    {
        private System.ComponentModel.Container components = null;
        private const int WM_HSCROLL = 0x114;
        private const int WM_VSCROLL = 0x115;
        /// <summary>
        /// Keyed by column index; the non-generic SortedList indexer returns null for a missing
        /// key, and the lookups below rely on that.
        /// </summary>
        private SortedList m_pCombos = new SortedList();

        public ComboListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new hidden combo is created on every call but stored only when the column has none, so
        /// repeated calls keep the first combo and its strings.
        /// </summary>
        public void vSetComboColumn(int index)
        {
            ListViewCombo pItem = new ListViewCombo();
            pItem.Visible = false;
            if (m_pCombos[index] == null)
                m_pCombos.Add(index, pItem);
        }

        public void vRemoveComboColumn(int index)
        {
            if (m_pCombos[index] != null)
                m_pCombos.Remove(index);
        }

        public void vAddComboString(int colIndex, string str)
        {
            vSetComboColumn(colIndex);
            ((ListViewCombo)m_pCombos[colIndex]).Items.Add(str);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ComboListView
            // 
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ComboListView_MouseUp);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Takes focus on each horizontal or vertical scroll message before normal handling, so an
        /// open combo loses focus when the cells move under it.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_VSCROLL || msg.Msg == WM_HSCROLL)
                Focus();
            base.WndProc(ref msg);
        }

        private void ComboListView_MouseUp(object sender, MouseEventArgs e)
        {
            // which row?
            ListViewItem item = GetItemAt(e.X, e.Y);

            if (item == null)
                return;

            // which Column/subitem?
            ListViewItem.ListViewSubItem subItem = item.GetSubItemAt(e.X, e.Y);

            if (subItem == null)
                return;

            // The subitem position equals the column index, since subitem 0 is the item text.
            int columnIndex = item.SubItems.IndexOf(subItem);
            ListViewCombo pCmb = (ListViewCombo)m_pCombos[columnIndex];

            if (pCmb == null)
                return;

            pCmb.vSetItem(subItem, this);

            // Get Column/subitem bounds
            Rectangle subItemRect = subItem.Bounds;

            // Clips the rectangle to the visible area: a cell scrolled fully off the left is
            // skipped, one partly off starts at 0 with its remaining width (Left -30 and width 100
            // give X 0 and width 70), and no box is wider than the list.
            if (subItemRect.Left + Columns[columnIndex].Width < 0)
                return;

            if (subItemRect.Left < 0)
            {
                if (subItemRect.Left + Columns[columnIndex].Width > this.Width)
                {
                    subItemRect.Width = this.Width;
                    subItemRect.X = 0;
                }
                else
                {
                    subItemRect.Width = Columns[columnIndex].Width + subItemRect.Left;
                    subItemRect.X = 0;
                }
            }
            else
            {
                if (Columns[columnIndex].Width > this.Width)
                    subItemRect.Width = this.Width;
                else
                    subItemRect.Width = Columns[columnIndex].Width;
            }

            // Moves the box up 2 pixels to cover the cell borders. The box sits on the list's
            // parent, as Mono does not paint a child of the list shown later.
            subItemRect.Y -= 2;
            // Moves from list coordinates to the parent's, since the box becomes a child of the
            // parent next.
            subItemRect.Offset(Location);
            pCmb.Parent = Parent;
            pCmb.Bounds = subItemRect;

            pCmb.Text = subItem.Text;
            pCmb.Visible = true;
            pCmb.BringToFront();
            pCmb.Focus();
        }
    }
}
