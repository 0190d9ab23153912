namespace CYTELOR.Drawing.ScriptForm.ExImport
{
    partial class DlgImport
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgImport));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_List = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.m_Panel = new System.Windows.Forms.Panel();
            this.m_Preview = new CYTELOR.Drawing.ScriptForm.ScriptFormView();
            this.chk_CheckAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.m_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.m_List);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.m_Panel);
            // 
            // m_List
            // 
            this.m_List.CheckBoxes = true;
            this.m_List.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            resources.ApplyResources(this.m_List, "m_List");
            this.m_List.FullRowSelect = true;
            this.m_List.GridLines = true;
            this.m_List.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_List.HideSelection = false;
            this.m_List.LabelEdit = true;
            this.m_List.MultiSelect = false;
            this.m_List.Name = "m_List";
            this.m_List.UseCompatibleStateImageBehavior = false;
            this.m_List.View = System.Windows.Forms.View.Details;
            this.m_List.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.m_List_AfterLabelEdit);
            this.m_List.SelectedIndexChanged += new System.EventHandler(this.m_List_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // m_Panel
            // 
            this.m_Panel.Controls.Add(this.m_Preview);
            resources.ApplyResources(this.m_Panel, "m_Panel");
            this.m_Panel.Name = "m_Panel";
            // 
            // m_Preview
            // 
            this.m_Preview.bAutozoom = false;
            this.m_Preview.bEditMode = false;
            this.m_Preview.bMarkTextfields = false;
            this.m_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_Preview.bRectSelection = false;
            resources.ApplyResources(this.m_Preview, "m_Preview");
            this.m_Preview.Name = "m_Preview";
            this.m_Preview.pDocument = null;
            this.m_Preview.pSelectedObjects = null;
            this.m_Preview.rctSelection = ((System.Drawing.RectangleF)(resources.GetObject("m_Preview.rctSelection")));
            // 
            // chk_CheckAll
            // 
            resources.ApplyResources(this.chk_CheckAll, "chk_CheckAll");
            this.chk_CheckAll.Name = "chk_CheckAll";
            this.chk_CheckAll.UseVisualStyleBackColor = true;
            this.chk_CheckAll.CheckedChanged += new System.EventHandler(this.chk_CheckAll_CheckedChanged);
            // 
            // DlgImport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_CheckAll);
            this.Controls.Add(this.splitContainer1);
            this.Name = "DlgImport";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.m_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView m_List;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.CheckBox chk_CheckAll;
        private System.Windows.Forms.Panel m_Panel;
        private ScriptFormView m_Preview;





    }
}
