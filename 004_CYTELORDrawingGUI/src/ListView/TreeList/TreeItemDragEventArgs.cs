using System;

namespace CYTELOR.Drawing.GUI.ListView.TreeList
{
	/// <summary>
	/// Event data for dragging a tree list item; a handler can set bResult to false.
	/// </summary>
	public class TreeItemDragEventArgs: EventArgs
	{
		private TreeListItem m_pItem;

		public bool bResult
		{
			get{return m_bResult;}
			set{m_bResult = value;}
		}

		/// <summary>
		/// Defaults to true, so the drag result stays positive unless a handler changes it.
		/// </summary>
		private bool m_bResult = true;

		public TreeListItem pItem
		{
			set{m_pItem = value;}
			get{return m_pItem;}
		}
		//Construktor
		public TreeItemDragEventArgs()
		{
		}//end of Constructor
	}//end of Class TreeItemDragEventArgs
}//end of namespace CYTELOR.Drawing.GUI.ListView.TreeList
