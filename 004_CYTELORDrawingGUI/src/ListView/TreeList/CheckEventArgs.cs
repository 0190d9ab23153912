using System;

namespace CYTELOR.Drawing.GUI.ListView.TreeList
{
	/// <summary>
	/// Event data naming the tree list item whose check state is concerned.
	/// </summary>
	public class CheckEventArgs: EventArgs
	{
		private TreeListItem m_pItem;
		public TreeListItem pItem
		{
			set{m_pItem = value;}
			get{return m_pItem;}
		}
		//Construktor
		public CheckEventArgs()
		{
		}//end of Constructor
	}//end of Class CheckEventArgs
}//end of namespace CYTELOR.Drawing.GUI.ListView.TreeList
