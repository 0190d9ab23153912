/*
 * Event data for a row selection change, carrying the row, its index and the new selection state.
 * Only code in this assembly can construct it, but handlers may overwrite each value.
 */
namespace CYTELOR.Drawing.GUI.ListView.ScreenList
{
    using System;

    public class SelectedRowArgs : System.EventArgs
    {
        private bool m_bSelected;
        private ScreenRow m_pRow;
        /// <summary>
        /// -1 until the constructor sets the index passed in.
        /// </summary>
        private int m_iIndex = -1;

        internal SelectedRowArgs(int rowIndex, bool selected, ScreenRow row)
        {
            this.m_pRow = row;
            this.m_iIndex = rowIndex;
            this.m_bSelected = selected;
        }

        public ScreenRow pRow { get { return this.m_pRow; } set { this.m_pRow = value; } }

        public bool bSelected { get { return this.m_bSelected; } set { this.m_bSelected = value; } }

        public int iIndex { get { return this.m_iIndex; } set { this.m_iIndex = value; } }

    }

} // end of namespace CYTELOR.Drawing.GUI.ListView.ScreenList
