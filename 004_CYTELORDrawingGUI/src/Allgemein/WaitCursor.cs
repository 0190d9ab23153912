/*
 * Scope object for the wait cursor. Constructing it turns on the application-wide wait cursor
 * through Enabled. The control overload also sets that control's own cursor, and Dispose reverts
 * both.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.Allgemein
{
    public class WaitCursor : System.IDisposable
    {
        Control m_pParent;

        private delegate void delSetWait(bool enable);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        public WaitCursor()
        {
            Enabled = true;
        }

        public WaitCursor(Control c)
            : this()
        {
            m_pParent = c;
            vSetWait(true);
        }

        private void vSetWait(bool enable)
        {
            if (m_pParent == null)
                return;

            if (m_pParent.InvokeRequired)
            {
                // BeginInvoke returns at once and re-enters vSetWait on the control's UI thread,
                // so the change may take effect after the constructor or Dispose has returned.
                m_pParent.BeginInvoke(new delSetWait(vSetWait), new object[] { enable });
                return;
            }

            if (enable)
            {
                m_pParent.UseWaitCursor = true;
                m_pParent.Cursor = Cursors.WaitCursor;
            }
            else
            {
                m_pParent.UseWaitCursor = false;
                m_pParent.Cursor = Cursors.Default;
            }
        }

        public void Dispose()
        {
            vSetWait(false);
            Enabled = false;
        }

        /// <summary>
        /// The setter also changes Cursor.Current, so the cursor switches immediately instead of
        /// waiting for the next mouse move.
        /// </summary>
        public static bool Enabled
        {
            get { return Application.UseWaitCursor; }
            set
            {
                Application.UseWaitCursor = value;
                if (value)
                    Cursor.Current = Cursors.WaitCursor;
                else
                    Cursor.Current = Cursors.Default;
            }
        }
    }
}
