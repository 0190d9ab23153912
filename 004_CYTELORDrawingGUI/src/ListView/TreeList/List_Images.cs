using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace CYTELOR.Drawing.GUI.ListView.TreeList
{
	/// <summary>
	/// Ersatz der ImageList
	/// </summary>
	public class List_Images: ArrayList
	{
		/// <summary>
		/// Hides the writable base indexer with a read-only one; a stored object that is not an
		/// Image comes back as null.
		/// </summary>
		public Image this[int index]
		{
			get
			{
				return base[index] as Image;
			}
		} //end of Getter

		/// <summary>
		/// Returns the index of the new entry, as ArrayList.Add does.
		/// </summary>
		public int Add(Image bm)
		{
			return(base.Add(bm));
		}//end of Add
	}//end of class List_Images
}//end of namespace CYTELOR.Drawing.GUI.ListView.TreeList
