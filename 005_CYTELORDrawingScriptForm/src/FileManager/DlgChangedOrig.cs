/*
 * Shows a file's local copy next to its database original in two autozoomed script form views. On
 * OK, the checked radio button decides the outcome. It can reload the original from the database
 * into pFile, reload it and mark the local copy deleted, or write the current hash into the local
 * copy's parent hash and save it. The default choice, rb_GetMyForm, changes nothing. Callers read
 * bChanged and pFile after the dialog closes.
 */
using System;
using System.Windows.Forms;
using CYTELOR.IO.Files.Interfaces;

namespace CYTELOR.Drawing.ScriptForm.FileManager
{
    public partial class DlgChangedOrig : Form
    {
        /// <summary>
        /// Used only by the set-hash choice, where it becomes pOrigDB.strParentHash.
        /// </summary>
        String m_strCurrentHash = "";
        /// <summary>
        /// True only after a database reload succeeded, meaning pFile now holds the loaded
        /// original.
        /// </summary>
        private bool m_bChanged;
        private CYTELOR.IO.Files.Interfaces.FileHandling m_pFile;

        public bool bChanged { get { return m_bChanged; } }
        public CYTELOR.IO.Files.Interfaces.FileHandling pFile { get { return m_pFile; } }

        
        public DlgChangedOrig(CYTELOR.IO.Files.Interfaces.FileHandling file, bool bSmallDialog, string strCurrentHash)
        {
            InitializeComponent();
            m_strCurrentHash = strCurrentHash;
            m_pFile = file;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Set first, so the dialog closes with OK even when a load or save below fails;
            // failures are only reported.
            this.DialogResult = DialogResult.OK;
            CYTELOR.IO.Files.Files files = new CYTELOR.IO.Files.Files();
            if (rb_GetOriginalForm.Checked)
            {
                // If loading fails, pFile becomes null and bChanged stays false.
                m_pFile = files.pLoad(m_pFile.strPathname, SaveTarget.DB);
                if (m_pFile == null)
                {
                    MessageBox.Show("Die Originaldatei konnte nicht geladen werden\r\n" + files.strError);
                }
                else
                {
                    m_bChanged = true;
                }
            }
            else if (rb_GetOriginalFormDeleteMy.Checked)
            {
                // Keeps the local copy, because after m_pFile is replaced it must still be flagged
                // deleted and saved.
                CYTELOR.IO.Files.Interfaces.FileHandling file = m_pFile;
                m_pFile = files.pLoad(m_pFile.strPathname, SaveTarget.DB);
                if (m_pFile == null)
                {
                    String strError = "Die Originaldatei konnte nicht geladen werden\r\n" + files.strError;

                    CYTELOR.Log.Logdata.pLog.vAddLog(strError, 10, "CYTELOR.Drawing.ScriptForm.FileManager.DlgChangedOrig.btn_OK_Click");
                    MessageBox.Show(strError);
                }
                else
                {                    
                    m_bChanged = true;
                    file.pOrigDB.bDeleted = true;
                    if (!files.bSave(file))
                    {
                        String strError = "Ihre Datei konnte nicht gelöscht werden\r\n" + files.strError;
                        CYTELOR.Log.Logdata.pLog.vAddLog(strError, 10, "CYTELOR.Drawing.ScriptForm.FileManager.DlgChangedOrig.btn_OK_Click");
                        MessageBox.Show(strError);
                    }
                }

            }
            else if (rb_GetMyFormSetHash.Checked)
            {
                m_pFile.pOrigDB.strParentHash = m_strCurrentHash;
                if (!files.bSave(m_pFile)) 
                {
                    String strError = "Der Hash konnte nicht in ihre Datei geschrieben werden\r\n" + files.strError;
                    CYTELOR.Log.Logdata.pLog.vAddLog(strError, 10, "CYTELOR.Drawing.ScriptForm.FileManager.DlgChangedOrig.btn_OK_Click");
                    MessageBox.Show(strError);
                }
            }
            
        }

        private void DlgChangedOrig_Load(object sender, EventArgs e)
        {
            m_FormOriginal.bAutozoom = true;
            m_formCopy.bAutozoom = true;
            // Needs m_pFile and its pOrigDB set, since both paths are read here.
            m_FormOriginal.bLoad(m_pFile.pOrigDB.strParentPath, SaveTarget.DB);
            m_formCopy.bLoad(m_pFile.strPathname, SaveTarget.HardDrive);
            m_FormOriginal.Update();
            m_formCopy.Update();
        }
    }
}
