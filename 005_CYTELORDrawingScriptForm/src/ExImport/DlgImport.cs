using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrareVan.Export.ScriptExport;
using CYTELOR.IO.ScriptSave;
using CYTELOR.Language.TextTranslator;

namespace CYTELOR.Drawing.ScriptForm.ExImport
{
	/// <summary>
	/// Benutzeroberflöche zum Import von Straptopaßvorlagen.
	/// </summary>
	public partial class DlgImport : UserControl
	{
		/// <summary>
		/// Der Exporter.
		/// </summary>
		ExImport m_pExport = new ExImport();

		/// <summary>
		/// Erzeugt eine neue Instanz.
		/// </summary>
		public DlgImport()
		{
			// The designer sets bAutozoom to false, so it has to be switched on after
			// InitializeComponent.
			InitializeComponent();
			m_Preview.bAutozoom = true;
		}

		/// <summary>
		/// Liefert die Rückgabe, ob die Checkbox zum markieren aller Importvorlagen markiert ist.
		/// </summary>
		public bool bCheck { get { return chk_CheckAll.Checked; } set { chk_CheckAll.Checked = value; } }


		/// <summary>
		/// Läd die Vorlagen aus der der Datei
		/// </summary>
		/// <param name="filename"></param>
		public bool bLoad(string filename)
		{
			List<string> Files = new List<string>();
			Files.Add(filename);
			return bLoad(Files);
		}

		/// <summary>
		/// Fügt eine Straptopaßvorlage zum Export hinzu.
		/// </summary>
		/// <param name="form"></param>
		public void vAddScript(ExportScriptForm form)
		{
			LV_Import Item = new LV_Import(form);
            m_List.Items.Add(Item);
        }

		/// <summary>
		/// Läd die Vorlagen aus den in der Liste angegebenen Dateien.
		/// </summary>
		/// <param name="filenames"></param>
        public bool bLoad(List<string> filenames)
        {
            // On failure the list keeps its current items, because it is only cleared after a
            // successful load.
            if (!m_pExport.bLoad(filenames, ""))
            {
                return false;
            }

            // Clearing first makes a repeated load replace the list, while vAddScript appends to
            // it.
            m_List.Items.Clear();
			for (int i = 0; i < m_pExport.pScripForms.Count; i++)
			{
				LV_Import Item = new LV_Import(m_pExport.pScripForms[i]);
				m_List.Items.Add(Item);
			}
			m_List.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            if (m_List.Items.Count > 0)
            {
                // Selecting the first item raises SelectedIndexChanged, which fills the preview.
                m_List.Items[0].Selected = true;
                // This checks every item through CheckedChanged, but only if the box was unchecked
                // before.
                chk_CheckAll.Checked = true;
            }
            return true;
        }


		/// <summary>
		/// Markiert bzw. deaktiviert alle Straptopaßvorlagen.
		/// </summary>
		/// <param name="enable"></param>
		private void vCheck(bool enable)
		{
			for (int i = 0; i < m_List.Items.Count; i++)
				m_List.Items[i].Checked = enable;
		}

		/// <summary>
		/// Wird die Markierung für alle Einträge geändert, muß die Liste geändert werden.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chk_CheckAll_CheckedChanged(object sender, EventArgs e)
		{
			vCheck(chk_CheckAll.Checked);
		}

		/// <summary>
		/// Wird ein anderer Eintrag gewählt, muß der Printpreview geändert werden.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_List_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Clearing a selection also raises this event with no selected item, so the preview is
            // emptied.
            if (m_List.SelectedItems.Count == 0)
            {
                m_Preview.pDocument = null;
                m_Preview.vInvalidate();
                return;
            }

			LV_Import Item = m_List.SelectedItems[0] as LV_Import;
			SSO Save = new SSO("");
			// If either load fails, the previous preview stays on screen.
			if (Save.bLoad(Item.pForm.pForm))
			{
				CScriptDocument Document = new CScriptDocument();
				if (Document.bLoad(Save))
				{
                    m_Preview.pDocument = Document;
                    m_Preview.vZoomFullPage();
                    m_Preview.vInvalidate();
                }
			}
		}

		/// <summary>
		/// Liefert die Straptopaßvorlagen zurück, die für den Export markiert wurden.
		/// </summary>
		/// <returns></returns>
		public List<ExportScriptForm> pGetChecked()
		{
			List<ExportScriptForm> Checked = new List<ExportScriptForm>();
			for (int i = 0; i < m_List.Items.Count; i++)
			{
				LV_Import Item = m_List.Items[i] as LV_Import;
				if (Item.Checked)
					Checked.Add(Item.pForm);
			}
			return Checked;
		}

		/// <summary>
		/// Markiert eine angegebene Straptopaßvorlage.
		/// </summary>
		/// <param name="form"></param>
		/// <param name="check"></param>
		public void vSetCheck(ExportScriptForm form,bool check)
		{
			for (int i = 0; i < m_List.Items.Count; i++)
			{
				LV_Import Item = m_List.Items[i] as LV_Import;
				// Items are matched by script path, and only the first match is changed.
				if (Item.pForm.strScriptPath.Equals(form.strScriptPath))
				{
					Item.Checked = check;
					break;
				}
			}
		}


		/// <summary>
		/// Importiert mehrere Straptopaßvorlagen.
		/// </summary>
		/// <param name="username"></param>
		/// <returns></returns>
		public bool bImport(string username)
		{
			List<ExportScriptForm> Checked = pGetChecked();
			for (int i = 0; i < Checked.Count; i++)
			{
				// Stops at the first failed save; templates saved before it stay saved.
				if (!m_pExport.bSaveScript(Checked[i], username))
					return false;
			}
			return true;
		}

        /// <summary>
        /// Behandelt das Umbennnen der Straptopaßvorlage im Import Dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_List_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Label is null when the edit was cancelled, so the item text is kept.
            if (e.Label == null)
            {
                e.CancelEdit = true;
                return;
            }

            // A blank or whitespace-only name is rejected and the old text comes back.
            if (e.Label.Trim() == String.Empty)
            {
                e.CancelEdit = true;
                return;
            }

            // A name of 256 or more characters is rejected.
            if (e.Label.Length > 0 && e.Label.Length > 255)
            {
                MessageBox.Show(Trans.strTrans("Bitte geben Sie nicht mehr als 255 Zeichen ein.d611d56a-fcd1-48a1-ae3f-e09f077546c8"), "FenviVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.CancelEdit = true;
                return;
            }

            LV_Import Item = m_List.Items[e.Item] as LV_Import;
            if (Item == null)
                return;

  
			// A change of case only, such as "Form" to "FORM", keeps the stored name and path.
			if (!e.Label.Equals(Item.pForm.strScriptName, StringComparison.CurrentCultureIgnoreCase))
			{
				Item.pForm.strScriptName = e.Label;
				string oldFilename = System.IO.Path.GetFileNameWithoutExtension(Item.pForm.strScriptPath);
				// The file name becomes a new GUID and the extension is kept, so a rename does not
				// keep the old file name.
				Item.pForm.strScriptPath = Item.pForm.strScriptPath.Replace(oldFilename, System.Guid.NewGuid().ToString());
			}
		}


	}
}
