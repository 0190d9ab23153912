/*
 * Column header for a WinForms ListView that also carries a column type, Default or BitmapCheck.
 * ImageHeaderCollection creates these headers and answers bIsColumnType from the stored type.
 */
namespace CYTELOR.Drawing.GUI.ListView.ImageListView
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class ImageHeader : ColumnHeader
    {
        // Enumeration für den Typ des Headers
		public enum Coltypes { Default, BitmapCheck };
        private Coltypes m_iColtype = Coltypes.Default;

        // Property
        [Description("Stellt den Typ der Spalte ein")]
        public Coltypes iColtype { get { return this.m_iColtype; } set { this.m_iColtype = value; } }

        public ImageHeader() { }

        public ImageHeader(string text)
        {
            this.Text = text;
        }

        /// <summary>
        /// key becomes Name, which is what the owner's Columns[key] lookup matches, so
        /// ImageHeaderCollection's string indexer finds the header by it.
        /// </summary>
        public ImageHeader(string key, string text)
        {
            this.Name = key;
            this.Text = text;
        }
    }

} // end of namespace CYTELOR.Drawing.GUI.ListView.ImageListView
