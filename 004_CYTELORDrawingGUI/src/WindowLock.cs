using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI
{
    /// <summary>
    /// Stellt Methoden zur Arretierung/Sperrung eines einzelnen Controls bereit.
    ///
    /// Für die Windows API Aufrufe ist System.Windows.Forms und System.Drawing nötig.
    /// </summary>
    public class WindowLock
    {
        /// <summary>
        /// Zu verwendende Swin32-API Funktion
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, Int32 lParam);

        /// <summary>
        /// Setzt die Flagge für das Zeichnen.
        /// 11 = WM_SETREDRAW
        /// </summary>
        public static UInt32 WM_SETREDRAW = 11;

        /// <summary>
        /// Unterbindet das Neuzeichnen eines definierten Controls.
        /// </summary>
        /// <param name="control"></param>
        public static void LockWindow(Control control)
        {
            // Any failure, such as a disposed control whose handle cannot be made, is swallowed
            // and redrawing is left unchanged.
            try
            {
                // call the Win32-API since .NET Framework does not delivery an definition
                SendMessage(control.Handle, WM_SETREDRAW, 0, 0);
            }
            catch { }
        }

        /// <summary>
        /// Call after LockWindow; invalidating with true repaints the child controls as well, since
        /// nothing was drawn while the lock was held.
        /// </summary>
        public static void UnlockWindow(Control control)
        {
            try
            {
                // call API first
                SendMessage(control.Handle, WM_SETREDRAW, 1, 0);
                // change the control
                control.Invalidate(true);
            }
            catch { }
        }
    }
}
