/*
 * Parses the listdesc command line, loads a list description from up to three files and prints its
 * header values and one line per column. The language code from --lcid is passed to
 * vSetEnvironment before bLoad and used again for the column names. An optional --order is applied
 * between vBeginSort and vEndSort before anything is printed, and an optional --save writes the
 * list after that reordering. Exit code 0 means success, 1 a load or save failure, and 2 a usage
 * error.
 */
using System;
using CYTELOR.IO.ScriptListDescription;

namespace Examples
{
    /// <summary>
    /// listdesc &lt;original&gt; [&lt;benutzer&gt; [&lt;rechte&gt;]] [--lcid N] [--order ID,ID,...] [--save &lt;datei&gt;]:
    /// laedt das Listenlayout zusammengefuehrt mit den Benutzereinstellungen und gefiltert durch die
    /// Rechteliste und gibt die Spalten aus; --order sortiert die Spalten um, --save speichert das
    /// Ergebnis als Benutzereinstellungen.
    /// </summary>
    internal static class ListDescExample
    {
        public static int Run(string[] args)
        {
            // Positional paths fill strFiles in order (original, user, rights); any slot left
            // unfilled stays null and is passed to bLoad as null.
            string[] strFiles = new string[3];
            int iFiles = 0, iLCID = 0;
            string strOrder = null, strSave = null;
            for (int i = 0; i < args.Length; i++)
            {
                // int.Parse throws on a non-numeric value; the exception reaches Program.Main,
                // which prints its message and returns 1.
                if (args[i] == "--lcid" && i + 1 < args.Length) iLCID = int.Parse(args[++i]);
                else if (args[i] == "--order" && i + 1 < args.Length) strOrder = args[++i];
                else if (args[i] == "--save" && i + 1 < args.Length) strSave = args[++i];
                else if (iFiles < 3 && !args[i].StartsWith("--")) strFiles[iFiles++] = args[i];
                else iFiles = -9;
            }
            if (iFiles < 1)
            {
                Console.Error.WriteLine("Aufruf: Examples.exe listdesc <original> [<benutzer> [<rechte>]] [--lcid N] [--order ID,ID,...] [--save <datei>]");
                return 2;
            }
            ListDescription pList = new ListDescription();
            pList.vSetEnvironment(iLCID, false);
            if (!pList.bLoad(strFiles[0], strFiles[1], strFiles[2]))
            {
                Console.Error.WriteLine("Listenbeschreibung nicht geladen: " + strFiles[0]);
                return 1;
            }
            if (strOrder != null)
            {
                string[] strIDs = strOrder.Split(',');
                pList.vBeginSort();
                // Only as many IDs as there are columns are applied, and extra IDs are ignored.
                // For example, with 5 columns "--order A,B" sets positions 0 and 1 only.
                for (int i = 0; i < strIDs.Length && i < pList.Spalten.Count; i++)
                    pList.vSetSortID(i, strIDs[i]);
                pList.vEndSort();
            }

            Console.WriteLine("Beschreibung: " + pList.strListDescription + "  SQL: " + pList.strSQL);
            Console.WriteLine("Sortierung: " + pList.Order.ColumnID + " " + pList.Order.Direction + "  Filter: " + pList.Filter.Filter);
            for (int i = 0; i < pList.Spalten.Count; i++)
            {
                ColumnDescription pCol = pList.Spalten[i];
                // One line per column: index, ID padded to 36, DB name to 12, the name for the
                // chosen language to 16, width right-aligned in 4, visibility, alignment, field
                // type and a "fest" marker for locked columns.
                Console.WriteLine(string.Format("{0}  {1,-36}  {2,-12}  {3,-16}  Breite {4,4}  {5,-8}  {6,-6}  {7}{8}",
                    i, pCol.ID, pCol.DBName, pCol.strGetColname(iLCID), pCol.Width,
                    pCol.Sichtbar ? "sichtbar" : "versteckt", pCol.Textausrichtung, pCol.Feldtyp,
                    pCol.LockedColumn ? "  fest" : ""));
            }

            // Saving comes after the optional reorder, so the saved settings are taken from the
            // list in its reordered state.
            if (strSave != null)
            {
                if (!pList.bSave(strSave))
                {
                    Console.Error.WriteLine("Speichern fehlgeschlagen: " + strSave);
                    return 1;
                }
                Console.WriteLine("gespeichert: " + strSave);
            }
            return 0;
        }
    }
}
