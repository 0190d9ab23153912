using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.ListView
{
    public static class ListViewExtensions
    {
        private const string ASCENDING = " \u25B2";
        private const string DESCENDING = " \u25BC";

        /// <summary>
        /// Markiert die Sortierspalte mit einem Pfeil hinter dem Spaltentitel (auf = aufsteigend);
        /// alle anderen Spalten verlieren ihren Pfeil. Eine ungültige Spalte oder
        /// SortOrder.None entfernt nur die Pfeile.
        /// </summary>
        public static void SetSortIcon(this System.Windows.Forms.ListView listView, int columnIndex, SortOrder order)
        {
            for (int i = 0; i < listView.Columns.Count; i++)
            {
                ColumnHeader pHeader = listView.Columns[i];
                string strText = pHeader.Text;
                if (strText.EndsWith(ASCENDING) || strText.EndsWith(DESCENDING))
                    strText = strText.Substring(0, strText.Length - ASCENDING.Length);
                if (i == columnIndex && order == SortOrder.Ascending)
                    strText += ASCENDING;
                else if (i == columnIndex && order == SortOrder.Descending)
                    strText += DESCENDING;
                if (pHeader.Text != strText)
                    pHeader.Text = strText;
            }
        }
    }
}
