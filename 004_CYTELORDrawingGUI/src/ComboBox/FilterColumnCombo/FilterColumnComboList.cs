/*
 * Implements the drop-down of FilterColumnCombo as a separate borderless form. It owns the item
 * list. Setting bExpand to true refills the grid with copies of the items that pass the current
 * filter, and m_iRowItems maps each grid row back to its item index. Keys, clicks and the filter
 * box all lead to vMove or vSelect, which pass an item index to the combo's vSelected; vSelect
 * then hides the form, and losing activation hides it as well.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CYTELOR.Drawing.GUI.Edit;

namespace CYTELOR.Drawing.GUI.ComboBox.FilterColumnCombo
{
    /// <summary>
    /// Aufklappliste des FilterColumnCombo: ein randloses Fenster mit einer Tabelle der Items
    /// (eine Spalte je Unterelement). Im Typ Filter steht darüber ein Eingabefeld, dessen Text die
    /// Zeilen nach iFilterType filtert. Pfeiltasten bewegen die Zeile, Enter oder Klick wählt,
    /// Escape oder ein Klick außerhalb schließt.
    /// </summary>
    internal class FilterColumnComboList : Form
    {
        private FilterColumnCombo m_pCombo;
        private DataGridView m_pList = new DataGridView();
        private AutoColoredTextBox m_pFilter = new AutoColoredTextBox();
        private FilterComboItemList m_pItems;
        /// <summary>
        /// Zeile der Tabelle -> Index in pItems (die Tabelle zeigt nur die gefilterten Items).
        /// </summary>
        private List<int> m_iRowItems = new List<int>();
        private bool m_bExpand = false;
        private bool m_bFilter = false;

        public FilterColumnComboList(FilterColumnCombo combo)
        {
            m_pCombo = combo;
            m_pItems = new FilterComboItemList(this);

            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            // Lets the form see Escape, Enter and the arrow keys before the focused grid or filter
            // box does.
            KeyPreview = true;

            m_pList.Dock = DockStyle.Fill;
            m_pList.ReadOnly = true;
            m_pList.AllowUserToAddRows = false;
            m_pList.AllowUserToDeleteRows = false;
            m_pList.AllowUserToResizeRows = false;
            m_pList.RowHeadersVisible = false;
            m_pList.ColumnHeadersVisible = false;
            m_pList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_pList.MultiSelect = false;
            m_pList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            m_pList.BackgroundColor = SystemColors.Window;
            m_pList.CellBorderStyle = DataGridViewCellBorderStyle.None;
            m_pList.CellClick += new DataGridViewCellEventHandler(m_pList_CellClick);

            m_pFilter.Dock = DockStyle.Top;
            m_pFilter.TextChanged += new EventHandler(m_pFilter_TextChanged);

            // The filter box is added last, so it docks to the top first and the filling grid
            // takes the space below it.
            Controls.Add(m_pList);
            Controls.Add(m_pFilter);

            Deactivate += new EventHandler(FilterColumnComboList_Deactivate);
            KeyDown += new KeyEventHandler(FilterColumnComboList_KeyDown);
        }

        public DataGridView pList
        {
            get { return m_pList; }
        }

        public FilterComboItemList pItems
        {
            get { return m_pItems; }
        }

        /// <summary>
        /// true füllt die Tabelle neu (vor dem Anzeigen durch das Combo).
        /// </summary>
        public bool bExpand
        {
            get { return m_bExpand; }
            set
            {
                m_bExpand = value;
                if (value)
                {
                    // Owning the popup by the combo's form keeps it above that form.
                    Owner = m_pCombo.FindForm();
                    m_bFilter = m_pCombo.iType == FilterColumnCombo.ComboTypes.Filter;
                    m_pFilter.Visible = m_bFilter;
                    // Ohne Auswahl filtert der schon getippte Text.
                    string strFilter = "";
                    // When the combo has no selection, its typed text becomes the starting filter;
                    // with a selection the list opens unfiltered.
                    if (m_bFilter && m_pCombo.SelectedIndex < 0)
                        strFilter = m_pCombo.Text;
                    // Changing the text refills through TextChanged; otherwise vFill runs
                    // directly, so the grid is filled exactly once either way.
                    if (m_pFilter.Text != strFilter)
                        m_pFilter.Text = strFilter;
                    else
                        vFill();
                }
            }
        }

        /// <summary>
        /// Legt Spalten an, bis jedes Unterelement des Items eine hat (Text- oder Bildspalte).
        /// </summary>
        internal void vCheckColumns(FilterColumnComboItem item)
        {
            // Columns are only added, never removed; the kind of each new column follows the
            // subitem at that position in the given item.
            while (m_pList.Columns.Count < item.pSubItems.Count)
            {
                DataGridViewColumn pColumn;
                if (item.pSubItems[m_pList.Columns.Count] is FilterColumnComboSubItem_Image)
                {
                    pColumn = new DataGridViewImageColumn();
                    // A null NullValue leaves empty image cells blank instead of showing the
                    // grid's default placeholder image.
                    pColumn.DefaultCellStyle.NullValue = null;
                    pColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
                else
                    pColumn = new DataGridViewTextBoxColumn();
                pColumn.ReadOnly = true;
                m_pList.Columns.Add(pColumn);
            }
        }

        private void vFill()
        {
            m_pList.Rows.Clear();
            m_iRowItems.Clear();
            string strFilter = m_bFilter ? m_pFilter.Text : "";
            for (int i = 0; i < m_pItems.Count; i++)
            {
                if (strFilter != "" && !m_pItems[i].bIsInFilter(strFilter, m_pCombo.iFilterType))
                    continue;
                // Rows are built from copies of the items, not from the pItems entries themselves.
                FilterColumnComboItem pRow = m_pItems[i].pGetCopy();
                pRow.vCreateFromParent(m_pList);
                m_pList.Rows.Add(pRow);
                m_iRowItems.Add(i);
            }
            // Example: with five items where only 1 and 3 pass, the rows map to [1, 3]; combo
            // index 3 selects row 1, index 2 falls back to row 0, and no rows leaves nothing
            // selected.
            int iRow = m_iRowItems.IndexOf(m_pCombo.SelectedIndex);
            if (iRow < 0 && m_iRowItems.Count > 0)
                iRow = 0;
            vSetRow(iRow);
        }

        private void vSetRow(int iRow)
        {
            m_pList.ClearSelection();
            if (iRow < 0 || iRow >= m_pList.Rows.Count)
                return;
            // Setting CurrentCell moves the grid's current row, which iCurrentRow reads and vMove
            // steps from.
            m_pList.CurrentCell = m_pList.Rows[iRow].Cells[0];
            m_pList.Rows[iRow].Selected = true;
        }

        private int iCurrentRow
        {
            get { return m_pList.CurrentCell == null ? -1 : m_pList.CurrentCell.RowIndex; }
        }

        /// <summary>
        /// Höhe für höchstens MaxDropDownItems Zeilen, nicht mehr als iSpaceMax.
        /// </summary>
        public void vCalcHeight(int iSpaceMax)
        {
            // Room for at least one row, even with an empty table, and for at most
            // MaxDropDownItems.
            int iRows = Math.Min(Math.Max(m_pList.Rows.Count, 1), m_pCombo.MaxDropDownItems);
            int iRowHeight = m_pList.Rows.Count > 0 ? m_pList.Rows[0].Height : m_pList.RowTemplate.Height;
            int iHeight = iRows * iRowHeight + 4;
            if (m_bFilter)
                iHeight += m_pFilter.Height;
            // Example: 20 rows, MaxDropDownItems 8, row height 22 and a 20 px filter box give 8 *
            // 22 + 4 + 20 = 200, cut to 150 if only 150 px are free.
            if (iHeight > iSpaceMax)
                iHeight = iSpaceMax;
            Height = iHeight;
        }

        public void vSetPosition(Point pt)
        {
            Location = pt;
        }

        public void vSetEditFocus()
        {
            Activate();
            // The filter box gets focus with its text selected, so typing replaces the preset
            // filter; otherwise the grid gets focus.
            if (m_bFilter)
            {
                m_pFilter.Focus();
                m_pFilter.SelectAll();
            }
            else
                m_pList.Focus();
        }

        /// <summary>
        /// Wählt das Item mit dem Index in pItems (-1 = keins) und schließt die Liste.
        /// </summary>
        public void vSelect(int index)
        {
            m_pCombo.vSelected(index);
            Hide();
        }

        public void vSelect(FilterColumnComboItem item)
        {
            // An item not found in pItems is passed on as -1.
            vSelect(m_pItems.IndexOf(item));
        }

        /// <summary>
        /// Eine Zeile weiter; bei offener Liste in der Tabelle, sonst im Combo. bSelect: das Item
        /// wird gleich im Combo gewählt.
        /// </summary>
        public void vSelectDown(bool bSelect)
        {
            vMove(1, bSelect);
        }

        public void vSelectUp(bool bSelect)
        {
            vMove(-1, bSelect);
        }

        private void vMove(int iStep, bool bSelect)
        {
            int iItem;
            // While the popup is shown, steps run over the visible rows only; while it is hidden
            // they run over all items from the combo's index.
            if (Visible)
            {
                int iRow = iCurrentRow + iStep;
                // At either end the step is ignored; with rows mapping to [1, 3] and row 0
                // current, a step down reaches row 1 and item 3.
                if (iRow < 0 || iRow >= m_iRowItems.Count)
                    return;
                vSetRow(iRow);
                iItem = m_iRowItems[iRow];
            }
            else
            {
                iItem = m_pCombo.SelectedIndex + iStep;
                if (iItem < 0 || iItem >= m_pItems.Count)
                    return;
            }
            // The key handler passes false, so arrows in the open list only move the highlight
            // until Enter or a click chooses.
            if (bSelect)
                m_pCombo.vSelected(iItem);
        }

        /// <summary>
        /// Index des ersten Items in pItems, das zu text passt; -1 wenn keins.
        /// </summary>
        public int iFindString(string text, FilterColumnCombo.Filtermodes mode)
        {
            // Searches all items, not only the rows the filter box currently shows.
            for (int i = 0; i < m_pItems.Count; i++)
            {
                if (m_pItems[i].bIsInFilter(text, mode))
                    return i;
            }
            return -1;
        }

        private void m_pFilter_TextChanged(object sender, EventArgs e)
        {
            vFill();
        }

        private void m_pList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks outside the row range, such as RowIndex -1, are ignored.
            if (e.RowIndex >= 0 && e.RowIndex < m_iRowItems.Count)
                vSelect(m_iRowItems[e.RowIndex]);
        }

        private void FilterColumnComboList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Hide();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                int iRow = iCurrentRow;
                // Enter without a current row closes the list without choosing anything.
                if (iRow >= 0 && iRow < m_iRowItems.Count)
                    vSelect(m_iRowItems[iRow]);
                else
                    Hide();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                vMove(e.KeyCode == Keys.Down ? 1 : -1, false);
                e.Handled = true;
            }
        }

        private void FilterColumnComboList_Deactivate(object sender, EventArgs e)
        {
            // Activating another window deactivates the popup and so closes it.
            Hide();
        }
    }
}
