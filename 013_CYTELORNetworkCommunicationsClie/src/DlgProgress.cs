/*
 * Shows a borderless tool window with a read-only log and a progress bar from 0 to maxProgress.
 * vStep and vClose may be called from any thread because they re-run themselves on the form's UI
 * thread.
 */
using System.Windows.Forms;

namespace CYTELOR.Network.Communications.Client
{
    internal partial class DlgProgress:Form
    {
        internal DlgProgress(string text, int maxProgress)
        {
            InitializeComponent();
            m_Progress.Minimum = 0;
            m_Progress.Maximum = maxProgress;

            vStep(text, 0);
        }

        private delegate void delStep(string text, int pos);

        internal void vStep(string text, int pos)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the step and returns at once, so the calling thread does not
                // wait for the UI.
                BeginInvoke(new delStep(vStep), text, pos);
                return;
            }

            if (IsDisposed)
            {
                return;
            }

            // A pos of -1, or one above Maximum, leaves the bar where it is and only appends text.
            if (pos != -1 && pos <= m_Progress.Maximum)
            {
                m_Progress.Value = pos;
            }
            // The line break goes only between entries, so the log never starts with a blank line.
            if (edt_Text.Text.Length > 0)
            {
                text = "\r\n" + text;
            }
            edt_Text.AppendText(text);
        }
        internal void vClose()
        {
            if (InvokeRequired)
            {
                // Unlike vStep, this waits until the form has closed before returning.
                Invoke((MethodInvoker)delegate
                {
                    vClose();
                });
                return;
            }

            if (IsDisposed)
            {
                return;
            }

            this.Close();
        }
    }
}
