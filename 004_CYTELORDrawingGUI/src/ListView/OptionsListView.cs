using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace CYTELOR.Drawing.GUI.ListView
{
	/// <summary>
	/// List view that can change the spacing between icons through a native message.
	/// </summary>
	public class OptionsListView : System.Windows.Forms.ListView
	{
		private const int LVM_SETICONSPACING = 0x1035;

		//lParam: Lowword für Abstand nach links Highword für Abstand nach oben
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
		private int MakeLong(short lowPart, short highPart)
		{
			// Packs two 16-bit values into one 32-bit lParam: low word first, high word shifted
			// up. Example: (20, 30) gives 0x001E0014.
			return (int)(((ushort)lowPart) | (uint)(highPart << 16));
		}
		/// <summary>
		/// Needs the window handle, so calling this creates the handle if it does not exist yet.
		/// </summary>
		public void SetSpacing(short leftPadding , short topPadding)
		{
			SendMessage(this.Handle,LVM_SETICONSPACING, IntPtr.Zero,
				(IntPtr)MakeLong(leftPadding, topPadding));
		}
	}//end of class OptionsListView
}//end of namespace CYTELOR.Drawing.GUI.ListView
