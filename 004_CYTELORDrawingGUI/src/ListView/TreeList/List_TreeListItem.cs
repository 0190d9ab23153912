using System;
using System.Collections;


namespace CYTELOR.Drawing.GUI.ListView.TreeList
{
	/// <summary>
	/// vergleichbar mit einem Type Safe ArrayList
	/// </summary>
	public class List_TreeListItem: ArrayList
	{
		/// <summary>
		/// Read-only typed view; an entry that is not a TreeListItem comes back as null instead of
		/// throwing.
		/// </summary>
		public TreeListItem this[int index]
		{
			get { return base[index] as TreeListItem; } 
		}//end of Getter

		/// <summary>
		/// Returns -1 when the item is not in the list.
		/// </summary>
		internal int iChildIndex(TreeListItem item)
		{
			return( base.IndexOf(item) );
		}//end of iChildIndex
	}//end of class List_TreeListItem
}//end of namespace CYTELOR.Drawing.GUI.ListView.TreeList
