namespace CYTELOR.Network.Communications.Client
{
    partial class DlgProgress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ProgressBar m_Progress;
        private System.Windows.Forms.TextBox edt_Text;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.m_Progress = new System.Windows.Forms.ProgressBar();
            this.edt_Text = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // m_Progress
            // 
            this.m_Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_Progress.Location = new System.Drawing.Point(12, 227);
            this.m_Progress.Name = "m_Progress";
            this.m_Progress.Size = new System.Drawing.Size(493, 23);
            this.m_Progress.TabIndex = 1;
            // 
            // edt_Text
            // 
            this.edt_Text.AcceptsReturn = true;
            this.edt_Text.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edt_Text.Location = new System.Drawing.Point(12, 12);
            this.edt_Text.Multiline = true;
            this.edt_Text.Name = "edt_Text";
            this.edt_Text.ReadOnly = true;
            this.edt_Text.Size = new System.Drawing.Size(493, 209);
            this.edt_Text.TabIndex = 2;
            // 
            // DlgProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 262);
            this.ControlBox = false;
            this.Controls.Add(this.edt_Text);
            this.Controls.Add(this.m_Progress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgProgress";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Starting...";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
