namespace CYTELOR.Drawing.GUI.ListView.ImageListView
{
    using System.Windows.Forms;

    /// <summary>
    /// Header collection returning ImageHeader instead of ColumnHeader.
    /// </summary>
    public class ImageHeaderCollection : System.Windows.Forms.ListView.ColumnHeaderCollection
    {
        // Mono's ColumnHeaderCollection keeps its own list per instance, so Add and the indexers
        // go through the owner's Columns.
        private System.Windows.Forms.ListView m_pOwner;

        public ImageHeaderCollection(System.Windows.Forms.ListView owner)
            : base(owner) { m_pOwner = owner; }

		public int Add( ImageHeader header )
		{
			return m_pOwner.Columns.Add( (ColumnHeader)header );
		}

		/// <summary>
		/// Returns the new header rather than its index, hiding the base overload.
		/// </summary>
		public new ImageHeader Add( string text )
		{
			ImageHeader header = new ImageHeader( text );
			m_pOwner.Columns.Add( (ColumnHeader)header );
			return header;
		}

		public new ImageHeader Add( string text, int width )
		{
			ImageHeader header = new ImageHeader( text );
			header.Width = width;
			m_pOwner.Columns.Add( (ColumnHeader)header );
			return header;
		}

        public new ImageHeader Add(string key, string text)
        {
            ImageHeader header = new ImageHeader(key, text);
            m_pOwner.Columns.Add( (ColumnHeader)header );
            return header;
        }

        public new ImageHeader this[int index]
        {
            // The cast throws if a plain ColumnHeader was added to the owner's Columns directly.
            get { return (ImageHeader)m_pOwner.Columns[index]; }
        }

        public new ImageHeader this[string key]
        {
            get { return (ImageHeader)m_pOwner.Columns[key]; }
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
