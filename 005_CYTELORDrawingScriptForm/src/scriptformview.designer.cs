namespace CYTELOR.Drawing.ScriptForm
{
    partial class ScriptFormView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ScriptFormView
            // 
            this.Name = "ScriptFormView";
            this.SizeChanged += new System.EventHandler(this.ScriptFormView_SizeChanged);
            this.Click += new System.EventHandler(this.ScriptFormView_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScriptView_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScriptFormView_MouseDown);
            this.MouseLeave += new System.EventHandler(this.ScriptFormView_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScriptFormView_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScriptFormView_MouseUp);
            this.Resize += new System.EventHandler(this.ScriptFormView_Resize);
            this.ResumeLayout(false);
        }
    }
}
