/*
 * Shows a borderless, top-most window centred on screen. A 20 ms timer, started when the window
 * first appears, raises Opacity over the fade-in time and closes the window once fade-in plus show
 * time have passed. With a show time of 0 the timer never closes it, and only a click does.
 * OnPaint writes strText in colColor and pFont, placed by the TextPosition flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.Allgemein.Splash
{
    /// <summary>
    /// Fenster des Splash: randlos, mittig, blendet in iFadeInTime ms ein, schreibt strText an
    /// iTextposition und schließt sich nach weiteren iShowTime ms; bei iShowTime 0 schließt ein
    /// Klick.
    /// </summary>
    public class SplashForm : Form
    {
        private int m_iShowTime;
        private int m_iFadeInTime;
        private DateTime m_dtStart;
        private Timer m_pTimer = new Timer();

        /// <summary>
        /// Drawing settings that OnPaint reads each time it runs.
        /// </summary>
        public Splash.TextPosition iTextposition = Splash.TextPosition.LEFT | Splash.TextPosition.BOTTOM;
        public string strText = "";
        public Color colColor = Color.White;
        public Font pFont = null;
        public Point ptTextPosition = Point.Empty;

        public SplashForm(int iShowTime, int iFadeInTime)
        {
            m_iShowTime = iShowTime;
            m_iFadeInTime = iFadeInTime;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackgroundImageLayout = ImageLayout.None;
            // Without a fade-in the window appears fully opaque at once.
            if (m_iFadeInTime > 0)
                Opacity = 0;
            m_pTimer.Interval = 20;
            m_pTimer.Tick += new EventHandler(m_pTimer_Tick);
            Click += new EventHandler(SplashForm_Click);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The clock starts when the window is shown, not when it is built, so the whole fade
            // is visible.
            m_dtStart = DateTime.Now;
            m_pTimer.Start();
        }

        private void m_pTimer_Tick(object sender, EventArgs e)
        {
            double dElapsed = (DateTime.Now - m_dtStart).TotalMilliseconds;
            // Example: with a 500 ms fade-in, the tick at 250 ms sets Opacity 0.5; with a 2000 ms
            // show time the window closes at the first tick at or after 2500 ms.
            if (m_iFadeInTime > 0)
                Opacity = Math.Min(1.0, dElapsed / m_iFadeInTime);
            if (m_iShowTime > 0 && dElapsed >= m_iFadeInTime + m_iShowTime)
            {
                m_pTimer.Stop();
                Close();
            }
        }

        private void SplashForm_Click(object sender, EventArgs e)
        {
            // A click is ignored while the timer closes the window by itself.
            if (m_iShowTime == 0)
                Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            m_pTimer.Stop();
            m_pTimer.Dispose();
            base.OnFormClosed(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // "\n" im Text steht für einen Zeilenumbruch.
            string strDraw = strText.Replace("\\n", "\n");
            if (strDraw == "")
                return;
            Font pDrawFont = pFont ?? Font;
            using (SolidBrush pBrush = new SolidBrush(colColor))
            {
                // The Coordinates flag overrides all alignment flags and draws from
                // ptTextPosition.
                if ((iTextposition & Splash.TextPosition.Coordinates) != 0)
                {
                    e.Graphics.DrawString(strDraw, pDrawFont, pBrush, ptTextPosition);
                    return;
                }
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Near;
                    if ((iTextposition & Splash.TextPosition.RIGHT) != 0)
                        sf.Alignment = StringAlignment.Far;
                    // HCENTER is tested after RIGHT, so it wins when both are set; VCENTER
                    // likewise wins over BOTTOM, and no flag means top-left.
                    if ((iTextposition & Splash.TextPosition.HCENTER) != 0)
                        sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Near;
                    if ((iTextposition & Splash.TextPosition.BOTTOM) != 0)
                        sf.LineAlignment = StringAlignment.Far;
                    if ((iTextposition & Splash.TextPosition.VCENTER) != 0)
                        sf.LineAlignment = StringAlignment.Center;
                    Rectangle rct = ClientRectangle;
                    // Aligned text keeps an 8 px gap to each window edge.
                    rct.Inflate(-8, -8);
                    e.Graphics.DrawString(strDraw, pDrawFont, pBrush, rct, sf);
                }
            }
        }
    }
}
