using System.Collections.Generic;
using BrareVan.Export;
using BrareVan.Export.ScriptExport;
using CYTELOR.IO.Files.Interfaces;

namespace CYTELOR.Drawing.ScriptForm.ExImport
{
    /// <summary>
    /// Liest Formularvorlagen (ExportScriptForm) aus Exportdateien und legt sie in der
    /// Dateiablage ab.
    /// </summary>
    public class ExImport
    {
        private List<ExportScriptForm> m_pScriptForms = new List<ExportScriptForm>();

        /// <summary>
        /// Die gelesenen Vorlagen aus allen Dateien.
        /// </summary>
        public List<ExportScriptForm> pScripForms
        {
            get { return m_pScriptForms; }
        }

        /// <summary>
        /// Liest alle Vorlagen aus allen Bänden der Dateien. RSA-verschlüsselte Exporte lassen
        /// sich ohne privaten Schlüssel nicht öffnen.
        /// </summary>
        public bool bLoad(List<string> filenames, string key)
        {
            m_pScriptForms.Clear();
            for (int i = 0; i < filenames.Count; i++)
            {
                ExportMain m = new ExportMain();
                m.vSetFilename(filenames[i], key);
                if (!m.bLoad(filenames[i]))
                {
                    vAddLog("Die Exportdatei '" + filenames[i] + "' konnte nicht gelesen werden.");
                    return false;
                }
                if (m.pRSAHeader != null)
                {
                    vAddLog("Die Exportdatei '" + filenames[i] + "' ist verschlüsselt und kann nicht importiert werden.");
                    return false;
                }
                for (int v = 0; v < m.Count; v++)
                {
                    if (!m.bSetVolume(v))
                        return false;
                    for (int h = 0; h < m.pVolume.pHeader.Count; h++)
                    {
                        List<ExportData> elements = m.pVolume.pHeader[h].pMainElements;
                        for (int e = 0; e < elements.Count; e++)
                        {
                            if (elements[e] is ExportScriptForm)
                                m_pScriptForms.Add((ExportScriptForm)elements[e]);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Speichert die Vorlage unter ihrem Pfad in der Dateiablage, mit bImportToHDD im
        /// Dateisystem, sonst in der Datenbank.
        /// </summary>
        public bool bSaveScript(ExportScriptForm form, string username)
        {
            SaveTarget target = form.bImportToHDD ? SaveTarget.HardDrive : SaveTarget.DB;
            FileHandling file = new FileHandling(form.pForm, form.strScriptPath, target, 0, username);
            CYTELOR.IO.Files.Files files = new CYTELOR.IO.Files.Files();
            if (!files.bSave(file))
            {
                vAddLog("Die Vorlage '" + form.strScriptName + "' konnte nicht gespeichert werden.\r\n" + files.strError);
                return false;
            }
            return true;
        }

        private void vAddLog(string text)
        {
            CYTELOR.Log.Logdata.pLog.vAddLog(text, 10, "CYTELOR.Drawing.ScriptForm.ExImport.ExImport");
        }
    }
}
