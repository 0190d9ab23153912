/*
 * Holds the cells of one row in column order, so a cell's index in the list is also the index of
 * its header column in the owning control. Adding or replacing a cell wires it to this row and to
 * the row's screen list. Setting ScreenList later passes the list on to every cell already held.
 */
using System;
using System.Collections.Generic;
using System.Drawing;


namespace CYTELOR.Drawing.GUI.ListView.ScreenList
{
    public class ScreenCellList
    {
        List<ScreenCell> m_pCells = new List<ScreenCell>();
        private Size m_Size = Size.Empty;
        private GUIScreenList m_ScreenList = null;

        /// <summary>
        /// Null while the row is not attached to a screen list.
        /// </summary>
        internal ScreenColumnList<ScreenColumn> pHeaderColumns
        {
            get
            {
                if (m_ScreenList == null)
                {
                    return null;
                }
                return m_ScreenList.pCtrl.Columns;
            }
        }
        internal GUIScreenList ScreenList
        {
            get
            {
                return m_ScreenList;
            }
            set
            {
                m_ScreenList = value;
                for (int i = 0; i < m_pCells.Count; i++)
                {
                    m_pCells[i].ScreenList = value;
                }
            }
        }
        #region Member Access
        public ScreenCell this[int index]
        {
            get
            {
                return m_pCells[index];
            }
            set
            {
                // A replacing cell is wired to this row and list just as Add does.
                value.ScreenList = m_ScreenList;
                value.pParentColumnList = this;
                m_pCells[index] = value;
            }
        }

        #endregion
        #region Public Methodes
        /// <summary>
        /// Returns the index of the new cell, which is also its column index.
        /// </summary>
        public int Add(ScreenCell cell)
        {
            cell.ScreenList = m_ScreenList;
            cell.pParentColumnList = this;
            m_pCells.Add(cell);
            return m_pCells.Count-1;
        }
        public int Add(string text)
        {
            ScreenCell sc = new ScreenCell();
            sc.Text = text;
            return Add(sc);
        }
        /// <summary>
        /// Creates a StringFormat only when the cell has none, then sets its horizontal alignment,
        /// so this cell no longer uses the column's default format.
        /// </summary>
        public int Add(string text, StringAlignment align)
        {
            int index = Add(text);
            if (m_pCells[index].TextFormat == null)
                m_pCells[index].TextFormat = new StringFormat();
            m_pCells[index].TextFormat.Alignment = align;
            return index;
        }
        #endregion
        public void RemoveAt(int index)
        {
            m_pCells.RemoveAt(index);
        }

        public int Count
        {
            get
            {
                return m_pCells.Count;
            }
        }

        public Size Size
        {
            get
            {
                return m_Size;
            }
            set
            {
                m_Size = value;
            }
        }

        #region Internal Methodes
        /// <summary>
        /// Returns -1 when the cell is not in this row.
        /// </summary>
        internal int iGetIndexOf(ScreenCell sc)
        {
            return m_pCells.IndexOf(sc);
        }
        #endregion
    }
}
