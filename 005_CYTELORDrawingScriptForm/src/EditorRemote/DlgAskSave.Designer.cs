namespace CYTELOR.Drawing.ScriptForm.EditorRemote
{
	partial class DlgAskSave
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAskSave));
			this.label_Text = new System.Windows.Forms.Label();
			this.btn_Save = new System.Windows.Forms.Button();
			this.btn_NoSave = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.pic_Image = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pic_Image)).BeginInit();
			this.SuspendLayout();
			// 
			// label_Text
			// 
			resources.ApplyResources(this.label_Text, "label_Text");
			this.label_Text.Name = "label_Text";
			// 
			// btn_Save
			// 
			resources.ApplyResources(this.btn_Save, "btn_Save");
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.UseVisualStyleBackColor = true;
			this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
			// 
			// btn_NoSave
			// 
			resources.ApplyResources(this.btn_NoSave, "btn_NoSave");
			this.btn_NoSave.Name = "btn_NoSave";
			this.btn_NoSave.UseVisualStyleBackColor = true;
			this.btn_NoSave.Click += new System.EventHandler(this.btn_NoSave_Click);
			// 
			// btn_Cancel
			// 
			resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// pic_Image
			// 
			resources.ApplyResources(this.pic_Image, "pic_Image");
			this.pic_Image.Name = "pic_Image";
			this.pic_Image.TabStop = false;
			// 
			// DlgAskSave
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Cancel;
			this.Controls.Add(this.pic_Image);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_NoSave);
			this.Controls.Add(this.btn_Save);
			this.Controls.Add(this.label_Text);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgAskSave";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.pic_Image)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label label_Text;
		private System.Windows.Forms.Button btn_Save;
		private System.Windows.Forms.Button btn_NoSave;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.PictureBox pic_Image;

	}
}
