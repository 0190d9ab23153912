namespace CYTELOR.Drawing.GUI.ListView.ImageListView
{
    using System.Windows.Forms;

    /// <summary>
    /// Header collection returning ImageHeader instead of ColumnHeader.
    /// </summary>
    public class ImageHeaderCollection : System.Windows.Forms.ListView.ColumnHeaderCollection
    {
        public ImageHeaderCollection(System.Windows.Forms.ListView owner)
            : base(owner) { }

		public int Add( ImageHeader header )
		{
			return base.Add( (ColumnHeader)header );
		}

		/// <summary>
		/// Returns the new header rather than its index, hiding the base overload.
		/// </summary>
		public new ImageHeader Add( string text )
		{
			ImageHeader header = new ImageHeader( text );
			base.Add( (ColumnHeader)header );
			return header;
		}

		public new ImageHeader Add( string text, int width )
		{
			ImageHeader header = new ImageHeader( text );
			header.Width = width;
			base.Add( (ColumnHeader)header );
			return header;
		}

        public new ImageHeader Add(string key, string text)
        {
            ImageHeader header = new ImageHeader(key, text);
            base.Add( (ColumnHeader)header );
            return header;
        }

        public new ImageHeader this[int index]
        {
            // The cast throws if a plain ColumnHeader was added through the base collection.
            get { return (ImageHeader)base[index]; }
        }

        public new ImageHeader this[string key]
        {
            get { return (ImageHeader)base[key]; }
        }

        /// <summary>
        /// True when the header at index has type ct; an index out of range throws.
        /// </summary>
        public bool bIsColumnType(int index, ImageHeader.Coltypes ct)
        {
            return this[index].iColtype == ct;            
        }
    }

} // end of namespace CYTELOR.Drawing.GUI.ListView.ImageListView
