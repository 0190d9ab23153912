namespace CYTELOR.Drawing.ScriptForm.FileManager
{
    partial class DlgChangedOrig
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgChangedOrig));
            this.m_Splitter = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_formCopy = new CYTELOR.Drawing.ScriptForm.ScriptFormView();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.m_FormOriginal = new CYTELOR.Drawing.ScriptForm.ScriptFormView();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rb_GetMyForm = new System.Windows.Forms.RadioButton();
            this.rb_GetOriginalForm = new System.Windows.Forms.RadioButton();
            this.rb_GetMyFormSetHash = new System.Windows.Forms.RadioButton();
            this.rb_GetOriginalFormDeleteMy = new System.Windows.Forms.RadioButton();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_Splitter)).BeginInit();
            this.m_Splitter.Panel1.SuspendLayout();
            this.m_Splitter.Panel2.SuspendLayout();
            this.m_Splitter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_Splitter
            // 
            resources.ApplyResources(this.m_Splitter, "m_Splitter");
            this.m_Splitter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_Splitter.Name = "m_Splitter";
            // 
            // m_Splitter.Panel1
            // 
            resources.ApplyResources(this.m_Splitter.Panel1, "m_Splitter.Panel1");
            this.m_Splitter.Panel1.Controls.Add(this.panel1);
            this.m_Splitter.Panel1.Controls.Add(this.label2);
            // 
            // m_Splitter.Panel2
            // 
            resources.ApplyResources(this.m_Splitter.Panel2, "m_Splitter.Panel2");
            this.m_Splitter.Panel2.Controls.Add(this.panel2);
            this.m_Splitter.Panel2.Controls.Add(this.label3);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.m_formCopy);
            this.panel1.Name = "panel1";
            // 
            // m_formCopy
            // 
            resources.ApplyResources(this.m_formCopy, "m_formCopy");
            this.m_formCopy.bAutozoom = false;
            this.m_formCopy.bEditMode = false;
            this.m_formCopy.bMarkTextfields = false;
            this.m_formCopy.bRectSelection = false;
            this.m_formCopy.Name = "m_formCopy";
            this.m_formCopy.pDocument = null;
            this.m_formCopy.pSelectedObjects = null;
            this.m_formCopy.rctSelection = ((System.Drawing.RectangleF)(resources.GetObject("m_formCopy.rctSelection")));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.m_FormOriginal);
            this.panel2.Name = "panel2";
            // 
            // m_FormOriginal
            // 
            resources.ApplyResources(this.m_FormOriginal, "m_FormOriginal");
            this.m_FormOriginal.bAutozoom = false;
            this.m_FormOriginal.bEditMode = false;
            this.m_FormOriginal.bMarkTextfields = false;
            this.m_FormOriginal.bRectSelection = false;
            this.m_FormOriginal.Name = "m_FormOriginal";
            this.m_FormOriginal.pDocument = null;
            this.m_FormOriginal.pSelectedObjects = null;
            this.m_FormOriginal.rctSelection = ((System.Drawing.RectangleF)(resources.GetObject("m_FormOriginal.rctSelection")));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rb_GetMyForm
            // 
            resources.ApplyResources(this.rb_GetMyForm, "rb_GetMyForm");
            this.rb_GetMyForm.Checked = true;
            this.rb_GetMyForm.Name = "rb_GetMyForm";
            this.rb_GetMyForm.TabStop = true;
            this.rb_GetMyForm.UseVisualStyleBackColor = true;
            // 
            // rb_GetOriginalForm
            // 
            resources.ApplyResources(this.rb_GetOriginalForm, "rb_GetOriginalForm");
            this.rb_GetOriginalForm.Name = "rb_GetOriginalForm";
            this.rb_GetOriginalForm.TabStop = true;
            this.rb_GetOriginalForm.UseVisualStyleBackColor = true;
            // 
            // rb_GetMyFormSetHash
            // 
            resources.ApplyResources(this.rb_GetMyFormSetHash, "rb_GetMyFormSetHash");
            this.rb_GetMyFormSetHash.Name = "rb_GetMyFormSetHash";
            this.rb_GetMyFormSetHash.TabStop = true;
            this.rb_GetMyFormSetHash.UseVisualStyleBackColor = true;
            // 
            // rb_GetOriginalFormDeleteMy
            // 
            resources.ApplyResources(this.rb_GetOriginalFormDeleteMy, "rb_GetOriginalFormDeleteMy");
            this.rb_GetOriginalFormDeleteMy.Name = "rb_GetOriginalFormDeleteMy";
            this.rb_GetOriginalFormDeleteMy.TabStop = true;
            this.rb_GetOriginalFormDeleteMy.UseVisualStyleBackColor = true;
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // DlgChangedOrig
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.btn_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.rb_GetOriginalFormDeleteMy);
            this.Controls.Add(this.rb_GetMyFormSetHash);
            this.Controls.Add(this.rb_GetOriginalForm);
            this.Controls.Add(this.rb_GetMyForm);
            this.Controls.Add(this.m_Splitter);
            this.Controls.Add(this.label1);
            this.MinimizeBox = false;
            this.Name = "DlgChangedOrig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DlgChangedOrig_Load);
            this.m_Splitter.Panel1.ResumeLayout(false);
            this.m_Splitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_Splitter)).EndInit();
            this.m_Splitter.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer m_Splitter;
        private System.Windows.Forms.Label label2;
        private ScriptFormView m_formCopy;
        private System.Windows.Forms.Label label3;
        private ScriptFormView m_FormOriginal;
        private System.Windows.Forms.RadioButton rb_GetMyForm;
        private System.Windows.Forms.RadioButton rb_GetOriginalForm;
        private System.Windows.Forms.RadioButton rb_GetMyFormSetHash;
        private System.Windows.Forms.RadioButton rb_GetOriginalFormDeleteMy;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
