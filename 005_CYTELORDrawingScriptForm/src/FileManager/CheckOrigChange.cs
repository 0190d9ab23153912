using System;
using System.Security.Cryptography;
using CYTELOR.IO.CacheManagement;
using CYTELOR.IO.ScriptSave;
using CYTELOR.IO.Files.Interfaces;
using BrareVan.Export.Interfaces;
using CYTELOR.Log;
using System.Windows.Forms;
using System.Web;
using CYTELOR.Database.DynDB;
using System.Data.Common;
using CYTELOR.Language.TextTranslator;
using System.Drawing.Printing;
using CYTELOR.Database;
using CYTELOR.Drawing.GUI.Print;
using CYTELOR.Drawing.GUI;
using CYTELOR.IO.Barcode;
using CYTELOR.Drawing.PDF;
using CYTELOR.Drawing.PDF.Zeilen;
using CYTELOR.Drawing.PDF.Elements;

namespace CYTELOR.Drawing.ScriptForm.FileManager
{
    public class CheckOrigChange
    {

        /// <summary>
        /// Prüft ob die Originaldatei geändert worden ist. Wenn ja, gibt es eine Dialogbox,
        /// mit der der Anwender das weitere Vorgehen bestimmt.
        /// </summary>
        /// <param name="file">Die zu prüfende Datei, Originaldatei muss gesetzt sein.</param>
        /// <param name="parentHash">Die Prüfsumme der neuen Originaldatei</param>
        /// <param name="changed">Rückgabe true = Datei wurde geändert.</param>
        /// <returns>Datei zum weiteren Bearbeiten, wenn null wurde der Vorgang abgebrochen.</returns>
        public static FileHandling pCheckOrigChanged(FileHandling file, string parentHash, ref bool changed, bool bSmallDialog = true)
        {
            changed = false;
            if (file.pOrigDB.strParentHash == string.Empty) return file; // kein Original vorhanden

            // Paths are compared ignoring case, as Windows paths are.
            if (!file.strPathname.ToUpper().Equals(file.pOrigDB.strParentPath.ToUpper()))
            {
                // Anderes Original, eine Prüfung macht keinen Sinn
                return file;
            }

            if (file.pOrigDB.strParentHash.Equals(parentHash)) return file; // Hash-Wert gleich.
            // An empty new hash counts as unknown rather than changed, so no dialog is shown.
            if (parentHash == string.Empty) return file; // Hash-Wert des Originals fehlt.

            // Originaldatei hat sich geändert
            DlgChangedOrig dlg = new DlgChangedOrig(file, bSmallDialog, parentHash);
            // Any result other than OK cancels, signalled by null; changed is set only after
            // OK.
            if (dlg.ShowDialog() != DialogResult.OK) return null;

            changed = true;
            file = dlg.pFile;
            return file;
        }
    }
}
