using System;
using System.Collections;
using System.Windows.Forms; // für Listview
using System.Drawing; // für Color
using CYTELOR.IO.ScriptListDescription;

namespace CYTELOR.Drawing.GUI.ListView
{
	/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// </summary>
	public class ListViewColumnSorter : IComparer
	{
		/// <summary>
		/// Specifies the column to be sorted
		/// </summary>
		private int ColumnToSort;
		/// <summary>
		/// Specifies the order in which to sort (i.e. 'Ascending').
		/// </summary>
		private SortOrder OrderOfSort;
		/// <summary>
		/// Case insensitive comparer object
		/// </summary>
		private CaseInsensitiveComparer ObjectCompare;

		/// <summary>
		/// Chooses text, date or number comparison in Compare; it is set only through vSetSort.
		/// </summary>
		private ColumnDescription.Fieldtype m_iColtype;

		/// <summary>
		/// Stored and exposed but not read by Compare, which parses with the current culture.
		/// </summary>
		private int m_iLCID = 1031; //Deutsch: 1031 Englisch: 1033

		public int iLCID
		{
			get{return this.m_iLCID;}
			set{this.m_iLCID = value;}
		}
		/// <summary>
		/// Class constructor.  Initializes various elements
		/// </summary>
		public ListViewColumnSorter()
		{
			// Initialize the column to '0'
			ColumnToSort = 0;
								
			// Initialize the sort order to 'none'
			OrderOfSort = SortOrder.None;
				
			// Initialize the CaseInsensitiveComparer object
			ObjectCompare = new CaseInsensitiveComparer();
		}

		/// <summary>
		/// Class constructor.  Initializes various elements
		/// </summary>
		/// <param name="col">Initializes the column to sort</param>
		public ListViewColumnSorter(int col)
		{
			// Initialize the column
			ColumnToSort = col;
								
			// Initialize the sort order to 'ascending'
			OrderOfSort =SortOrder.Ascending;
								
			// Initialize the CaseInsensitiveComparer object
			ObjectCompare = new CaseInsensitiveComparer();
		}

		/// <summary>
		/// Methode, um Sortiereigenschaften zu setzen.
		/// </summary>
		/// <param name="col">Der Index der Sortierspalte.</param>
		/// <param name="ascending">True, wenn aufsteigend sortiert werden soll.</param>
		/// <param name="colType">Der Typ der Sortierspalte.</param>
		public void vSetSort(int col,bool ascending,ColumnDescription.Fieldtype colType)
		{
			ColumnToSort = col;
			if (ascending) OrderOfSort = SortOrder.Ascending;
			else OrderOfSort = SortOrder.Descending;
			m_iColtype = colType;
		}//end of vSetSort

		/// <summary>
		/// This method is inherited from the IComparer interface.  It compares the two objects passed according to the type of the sort column.
		/// </summary>
		/// <param name="x">First object to be compared</param>
		/// <param name="y">Second object to be compared</param>
		/// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
		public int Compare(object x, object y) 
		{
			// Stays 0 for a column type that none of the branches handles, so such rows keep an
			// arbitrary relative order.
			int iCompareResult=0;
			ListViewItem listviewX, listviewY;
					
			// Cast the objects to be compared to ListViewItem objects
			listviewX = (ListViewItem)x;
			listviewY = (ListViewItem)y;
					
			// Rows without this sub-item count as equal to everything, which keeps the comparison
			// from indexing out of range.
			if (ColumnToSort >= listviewX.SubItems.Count) return 0;
			if (ColumnToSort >= listviewY.SubItems.Count) return 0;

			// Memo and bit columns are sorted as plain text, the same as strings.
			if (m_iColtype == ColumnDescription.Fieldtype.Text ||
				m_iColtype == ColumnDescription.Fieldtype.Memo  ||
				m_iColtype == ColumnDescription.Fieldtype.Bit)
				iCompareResult = string.Compare(listviewX.SubItems[ColumnToSort].Text,listviewY.SubItems[ColumnToSort].Text);
			else if (listviewX.SubItems[ColumnToSort].Text == string.Empty ||
			listviewY.SubItems[ColumnToSort].Text == string.Empty)
				iCompareResult = string.Compare(listviewX.SubItems[ColumnToSort].Text,listviewY.SubItems[ColumnToSort].Text);
			else if (m_iColtype == ColumnDescription.Fieldtype.Datum)
			{
				// A value that does not parse as a date makes the pair compare equal instead of
				// throwing inside the list view's sort.
				try
				{
				DateTime TimeX = DateTime.Parse(listviewX.SubItems[ColumnToSort].Text);
				DateTime TimeY = DateTime.Parse(listviewY.SubItems[ColumnToSort].Text);
				iCompareResult = DateTime.Compare(TimeX,TimeY);
				}
				catch (Exception)
				{
					iCompareResult = 0;
				}
			}
			else if (m_iColtype == ColumnDescription.Fieldtype.Zahl)
			{
				// Same rule as for dates: unparsable numbers compare as equal.
				try
				{
					double daval1 = System.Convert.ToDouble(listviewX.SubItems[ColumnToSort].Text);
					double daval2 = System.Convert.ToDouble(listviewY.SubItems[ColumnToSort].Text);
					// Converted to -1, 0 or 1 so the result can be negated safely for descending
					// order.
					if (daval1 == daval2) iCompareResult = 0;
					else if (daval1 > daval2) iCompareResult = 1;
					else  iCompareResult = -1;
				}
				catch (Exception)
				{
					iCompareResult = 0;
				}
			}

			// Perform the appropriate compare operation
			// based on the sort order.
			if (OrderOfSort == SortOrder.Ascending)
			{
				return iCompareResult;
			}
			else if (OrderOfSort == SortOrder.Descending)
			{
				return (-iCompareResult);
			}
			else
			{
				// With SortOrder.None all rows compare equal, as after the parameterless
				// constructor.
				return 0;
			}//end of if
		}

		/// <value>Specifies the column to be sorted.</value>
		public int SortColumn
		{
			set {
				if (ColumnToSort == value) return;
				ColumnToSort = value;
			}//end of set
			get{ return ColumnToSort; }

		}//end of SortColumn

			

		/// <value>Specifies the order in which to sort.</value>
		public SortOrder Order
		{
			set { OrderOfSort = value; }//end of set
			get	{return OrderOfSort;}//end of get
		}//end of Order
	}//end of class ListViewColumnSorter
}//end of namespace CYTELOR.Drawing.GUI.ListView
