using System;
using System.Collections;
using System.Windows.Forms; // für ListViewItem


namespace CYTELOR.Drawing.GUI.ListView.TreeList
{
	/// <summary>
	/// Collection für die Liste der Rootitems des Controls für einen TypeSafe auf ListViewItems.
	/// </summary>
	public class TreeListCollection<TTreeListItem>: CollectionBase, IEnumerable
	{
		/// <summary>
		/// Raised after every change; it must be set before Add, Insert, Remove, RemoveAt or Clear,
		/// which call it without a null check.
		/// </summary>
		public EventHandler UpdateItems; 

		/// <summary>
		/// All storage lives in this list view collection, not in the CollectionBase list, so
		/// ItemsBase must be set before any member is used.
		/// </summary>
		public System.Windows.Forms.ListView.ListViewItemCollection ItemsBase
		{ set; get; }//end of ItemsBase

		/// <summary>
		/// Clear also empties the owner's root item list, so the parent must not be null when Clear
		/// is called.
		/// </summary>
		private TreeListCtrl m_pParent; //Zeigt auf "Besitzer" des TreeListCollection

		public TreeListCollection(TreeListCtrl parent)
		{
			m_pParent=parent;
		}//end of constructor

		/// <summary>
		/// Returns plain ListViewItems, since the items live in the list view's own collection.
		/// </summary>
		public ListViewItem this[int index]
		{
			get	{return ItemsBase[index];}
			set {ItemsBase[index] = value;}
		}//end of set

		public int Count {get {return ItemsBase.Count;}}

		public new IEnumerator GetEnumerator()
		{
			return ItemsBase.GetEnumerator();
		}//end of GetEnumerator

		//kopiert aus einem anderen Collection Objekt
		public void AddRange(TreeListCollection<TreeListItem> value)
		{
			// Adds items one by one and does not raise UpdateItems.
			for (int i=0; i<value.Count; i++)
			{
				ItemsBase.Add(value[i]);
			}
		}//end of AddRange

		/// <summary>
		/// Methode, um einen Treelist-Knoten zur Liste hinzuzufügen.
		/// </summary>
		/// <param name="value">Das hinzuzufügende Treelist-Item.</param>
		/// <returns>Wird mit value gleichgesetzt.</returns>
		public TreeListItem Add(TreeListItem value)
		{
			// The cast holds because the item just added is returned.
			TreeListItem returnValue = (TreeListItem) ItemsBase.Add(value);
			UpdateItems(this,null);
			return returnValue;
		}//end of Add

		/// <summary>
		/// Methode, um die gesamte Liste zurückzusetzen.
		/// </summary>
		public void Clear()
		{
			// Root items are cleared first so the owner's root list and the visible rows are both
			// empty before UpdateItems runs.
			m_pParent.pRootItems.Clear();
			ItemsBase.Clear();
			UpdateItems(this,null);
		}//end CollectionBase.Clear

		/// <summary>
		/// Methode zum Entfernen eines Items durch den Index.
		/// </summary>
		/// <param name="index">Index des zu löschenden Items.</param>
		public void RemoveAt(int index)
		{
			ItemsBase.RemoveAt(index);
			UpdateItems(this,null);
		}//end CollectionBase.RemoveAt

		/// <summary>
		/// Methode, um den Index eines Treelistitems zu finden.
		/// </summary>
		/// <param name="value">Treelist-Item, von dem der Index zurückgegeben werden soll.</param>
		/// <returns>Den Index des Treelist-Items.</returns>
		public int IndexOf(TreeListItem value)
		{
			return ItemsBase.IndexOf(value);
		}//end of IndexOf

		public void Insert(int index, TreeListItem value)
		{
			ItemsBase.Insert(index, value);
			UpdateItems(this,null);
		}//end of Insert

		public void Remove(TreeListItem value)
		{
			ItemsBase.Remove(value);
			UpdateItems(this,null);
		}//end of Remove

		/// <summary>
		/// Methode, um zu schauen, ob ein Treelistitem in der Liste ist.
		/// </summary>
		/// <param name="value">Der zu prüfenden Treelistitem.</param>
		/// <returns>True, wenn das Item in der Collection ist.</returns>
		public bool Contains(TreeListItem value)
		{
			return ItemsBase.Contains( value);
		}//end of Contains

	}//end of class TreeListCollection
}//end of namespace CYTELOR.Drawing.GUI.ListView.TreeList
