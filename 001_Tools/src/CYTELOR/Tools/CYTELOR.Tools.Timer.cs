/*
 * Keeps one shared instance, reached through pTimer, that measures wall-clock time since its
 * creation or the last vStart call and can show it in a message box.
 */
using System;
using System.Windows.Forms;

namespace CYTELOR.Tools
{
    public class Timer
    {
        static Timer m_pTimer;

        DateTime m_pTime = DateTime.Now;

        Timer()
        {

        }

        public void vStart()
        {
            m_pTime = DateTime.Now;
        }

        public string strTime
        {
            get
            {
                // Milliseconds become seconds formatted with the current culture, so 1500 ms gives
                // 1.5 or 1,5 followed by the fixed suffix Sekunden.
                return ((double)(this.dtTime.TotalMilliseconds / 1000d)).ToString() + " Sekunden";
            }
        }

        public void vShowTimebox()
        {
            MessageBox.Show(strTime);
        }

        public TimeSpan dtTime
        {
            get
            {
                return DateTime.Now - m_pTime;
            }
        }

        public static Timer pTimer
        {
            get
            {
                // Created lazily on first access; since every caller shares this instance, a
                // vStart from one place resets the time seen by all others.
                if (m_pTimer == null)
                {
                    m_pTimer = new Timer();
                }
                return m_pTimer;
            }
        }
    }
}
