/*
 * Holds the splash settings as designer-visible properties and shows the splash on a
 * BackgroundWorker thread. vShow starts the worker. DoWork then creates a SplashForm on that
 * thread, copies the current settings into it and runs its own message loop until the form is gone
 * or vHide requests cancellation. Because the settings are copied only when the worker starts,
 * they must be set before vShow; changes made afterwards do not reach the visible form. The timing
 * itself, show time and fade-in, is passed to the SplashForm constructor.
 */
using System.ComponentModel;
using System.Drawing;

namespace CYTELOR.Drawing.GUI.Allgemein.Splash
{
    public partial class Splash : System.ComponentModel.Component
    {
        /// <summary>
        /// Each member is a separate bit, so positions combine; the default LEFT | BOTTOM has the
        /// value 9.
        /// </summary>
        [System.Flags]
        public enum TextPosition : int
        {
            LEFT = 1,
            RIGHT = 2,
            TOP = 4,
            BOTTOM = 8,
            HCENTER = 16,
            VCENTER = 32,
            Coordinates = 64,
        }

        Image m_pImage;
        int m_iShowTime = 1000;
        int m_iFadeInTime;

        TextPosition m_iTextposition = TextPosition.LEFT | TextPosition.BOTTOM;
        /// <summary>
        /// Forwarded unchanged to SplashForm; the default is Point.Empty.
        /// </summary>
        [Browsable(true),
        Description("Gibt die Textposition an, wenn das Flag iTextposition auf 'Coordinates' steht"),
        Category("Allgemein"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Point ptTextPosition 
        { 
            get { return m_ptTextPosition; } 
            set { m_ptTextPosition = value; } 
        }

        /// <summary>
        /// Passed to the SplashForm constructor together with iShowTime.
        /// </summary>
        [Browsable(true), 
        Description("Bild, das als Splash angezeigt werden soll"),
        Category("Allgemein"), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int iFadeInTime 
        { 
            get { return m_iFadeInTime; } 
            set { m_iFadeInTime = value; } 
        }

        [Browsable(true), 
        Description("Bild, das als Splash angezeigt werden soll"), 
        Category("Allgemein"), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)] 
        public Image pImage 
        { 
            get { return m_pImage; } 
            set { m_pImage = value; } 
        }

        /// <summary>
        /// Defaults to 1000 ms.
        /// </summary>
        [Browsable(true), 
        Description("Zeit, die der Splash angezeigt werden soll in Millisekunden. Wenn 0, dann wird durch draufklicken geschlossen"), 
        Category("Allgemein"), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)] 
        public int iShowTime 
        { 
            get { return m_iShowTime; } 
            set { m_iShowTime = value; } 
        }


        [Browsable(true), 
        Description("Textposition"), 
        Category("Allgemein"), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)] 
        public TextPosition iTextposition 
        { 
            get { return m_iTextposition; } 
            set { m_iTextposition = value; } 
        }


        string m_strText = "";
        [Browsable(true), 
        Description("Dargestellter Text. \n wird durch Enter ersetzt"), 
        Category("Allgemein"), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)] 
        public string strText 
        { 
            get { return m_strText; } 
            set { m_strText = value; } 
        }


        /// <summary>
        /// Each instance creates its own Font object.
        /// </summary>
        System.Drawing.Font m_pFont = new System.Drawing.Font("Arial", 10);
        [Browsable(true), 
        Description("Zeichensatz, in dem der Text geschrieben wird"), 
        Category("Allgemein"), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)] 
        public System.Drawing.Font pFont 
        { 
            get { return m_pFont; } 
            set { m_pFont = value; } 
        }

        System.Drawing.Color m_colColor = System.Drawing.Color.White;
        [Browsable(true), 
        Description("Farbe, in der der Text dargestellt wird"), 
        Category("Allgemein"), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)] 
        public System.Drawing.Color colTextcolor 
        { 
            get { return m_colColor; } 
            set { m_colColor = value; } 
        }
        Point m_ptTextPosition = Point.Empty;

        public Splash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding to the container means the container's disposal also disposes this component.
        /// </summary>
        public Splash(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        public void vShow()
        {
            // BackgroundWorker throws InvalidOperationException when it is already busy, so
            // calling vShow again while a splash is still running fails.
            Worker.RunWorkerAsync();
        }

        private void Worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The form is created on the worker thread, so that thread owns its window and must
            // pump its messages itself in the loop below.
            SplashForm pForm = new SplashForm(m_iShowTime, m_iFadeInTime);
            pForm.BackgroundImage = m_pImage;
            // pImage must be set before vShow; the form takes exactly the image's size.
            pForm.Width = m_pImage.Width;
            pForm.Height = m_pImage.Height;
            pForm.iTextposition = this.m_iTextposition;
            pForm.strText = this.m_strText;
            pForm.colColor = m_colColor;
            pForm.pFont = m_pFont;
            pForm.ptTextPosition = ptTextPosition;
            pForm.Show();
            // Hand-made message loop: IsDisposed is checked before pumping, and IsHandleCreated
            // after it, so a form closed during DoEvents ends the loop. Sleep(0) only yields the
            // rest of the time slice.
            while (true)
            {
                if (pForm.IsDisposed)
                    break;
                System.Windows.Forms.Application.DoEvents();
                if (!pForm.IsHandleCreated)
                    break;
                if (Worker.CancellationPending)
                {
                    // Closed here because only the worker thread, which created the form, may
                    // touch it.
                    pForm.Close();
                    return;
                }
                System.Threading.Thread.Sleep(0);
            }

        }

        /// <summary>
        /// CancelAsync only sets CancellationPending; the form closes on the loop's next pass, so
        /// it may still be visible briefly after this returns.
        /// </summary>
        public void vHide()
        {
            if (!(Worker.IsBusy==true))
                return;
            Worker.CancelAsync();
        }

    }

}
