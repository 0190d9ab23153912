using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using CYTELOR.Database.DynDB;
using System.ComponentModel.Design;

namespace CYTELOR.Drawing.GUI.Edit
{
    // Panel combining a masked date textbox with a button that sets the current date
    public class DateMaskEdit : Panel
    {
        // Member variables
        private DateMaskEditButton m_Button = new DateMaskEditButton();
        private AutoColoredMaskedTextBox m_Textbox = new AutoColoredMaskedTextBox();

        // Constructor
        public DateMaskEdit()
        {
            m_Button.Text = "";

            // Registers the SizeChanged handler before the sizes below are set, so later resizes
            // rerun the layout.
            InitializeComponent();

            // Config textbox
            m_Textbox.Mask = "00/00/0000";
            m_Textbox.Text = "  .  .";
            m_Textbox.ValidatingType = typeof(DateTime);
            m_Textbox.ReadOnlyChanged += new EventHandler(m_Textbox_ReadOnlyChanged);

            // Do the recalc size of the button and the textbox
            m_Button.Width = 24;
            // Button is two pixels taller than the panel and starts one pixel above it, so it
            // overlaps the top and bottom edges.
            m_Button.Height = this.Height + 2;
            m_Button.Top = -1;
            // Button sits flush against the right edge; this layout is repeated in vRecalcSize and
            // must match it.
            m_Button.Left = this.Size.Width - 24;
            m_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            m_Button.VisibleChanged += new EventHandler(this.DateMaskEditButton_VisibleChanged);
            // Check the visibility of the button and act consequently
            if (m_Button.Visible) {
                // Textbox leaves the 24 pixel button strip free only while the button is visible.
                m_Textbox.Width = this.Size.Width - 24;
            } else {
                m_Textbox.Width = this.Size.Width;
            }
            m_Textbox.Left = 0;

            // Add children controls
            this.Controls.Add(m_Textbox);
            this.Controls.Add(m_Button);

            // Add acceptable limits on size
            this.MaximumSize = new System.Drawing.Size(200, 20);

            // Config textbox anchor
            m_Textbox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // Register button click event
            m_Button.Click += new EventHandler(this.OnButtonClick);
        }

        void m_Textbox_ReadOnlyChanged(object sender, EventArgs e) {
            // Synchronize button enabled with readonly property
            if (m_Button == null) {
                return;
            }
            // ReadOnly can change after the button is disposed; Enabled is only synced before
            // that.
            if (!m_Button.IsDisposed) {
                m_Button.Enabled = !m_Textbox.ReadOnly;
            }
        }

        private void InitializeComponent() {
            // Set minimum size to normal default date size
            this.SuspendLayout();
            this.MinimumSize = new Size(30, 20);
            this.SizeChanged += new System.EventHandler(this.DateMaskEdit_SizeChanged);
            this.ResumeLayout(false);
        }

        // Size has changed for the control, resize the childs
        private void DateMaskEdit_SizeChanged(object sender, EventArgs e) {
            // With MinimumSize 30 and MaximumSize 200, the textbox width stays between 6 and 176
            // pixels while the button is visible.
            this.vRecalcSize();
        }

        private void vRecalcSize() {
            // Do the recalc size of the button and the textbox
            m_Button.Width = 24;
            m_Button.Height = this.Height + 2;
            m_Button.Top = -1;
            m_Button.Left = this.Size.Width - 24;

            // Check the visibility of the button and act consequently
            if (m_Button.Visible) {
                m_Textbox.Width = this.Size.Width - 24;
            } else {
                m_Textbox.Width = this.Size.Width;
            }
            m_Textbox.Left = 0;
            // Refresh control
            this.Refresh();
        }

        #region Property implementation

        // Get the button childs control
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Button pButton {
            get {
                return m_Button;
            }
        }

        // Get the textbox control
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MaskedTextBox pTextbox {
            get {
                return m_Textbox;
            }
        }
        #endregion

        /// <summary>
        //   Allow check for emptyness
        ///</summary>
        public Boolean bIsEmpty() {
            // Strips the culture date separator, mask prompt underscores and spaces, so an
            // untouched mask such as "  /  /" counts as empty.
            return this.pTextbox.Text.Replace(Thread.CurrentThread.CurrentCulture.DateTimeFormat.DateSeparator, "").Replace("_", "").Trim() == String.Empty;
        }

        /// <summary>
        ///   Date property
        ///</summary>
        public CDateTime dtDate {
            get {
                // Parses whatever the textbox currently shows, including a partly filled mask.
                return new CDateTime(m_Textbox.Text);
            }
            set {
                    CDateTime val = value;
                    if (val.bIsNull) {
                        // A null date clears the textbox rather than writing a formatted value.
                        m_Textbox.Text = "";
                        return;
                    }
                    m_Textbox.Text = val.strDate;
            }
        }

        private void OnButtonClick(object sender, EventArgs e){
            CDateTime dt = new CDateTime(DateTime.Now);
            // Goes through dtDate so the button uses the same formatting path as any other
            // assigned date.
            this.dtDate = dt;
        }

        /// <summary>
        ///   Set the image for the button
        ///</summary>
        ///<param name="im">Image shown on the button</param>
        public void vSetButtonImage(Image im) {
            m_Button.Image = im;
        }

        public override string Text {
            get {
                // A text that does not parse to a date is reported as empty, even if digits were
                // typed.
                if (this.dtDate.bIsNull) {
                    return "";
                }
                return m_Textbox.Text;
            }
            set {
                m_Textbox.Text = value;
            }
        }

        public Image pDefaultImage {
            set {
                // Static on the button class, so it changes the default image for every
                // DateMaskEdit button.
                DateMaskEditButton.pDefaultImage = value;
            }
        }

        private void DateMaskEditButton_VisibleChanged(Object sender, EventArgs e) {
            this.vRecalcSize();
        }
    }   // End of DateMaskEdit class
}
