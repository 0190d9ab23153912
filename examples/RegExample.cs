/*
 * Runs one read, write or list command against the shared Reg.pReg instance. With --file, that
 * file is loaded into the instance first and saved again only after a successful write. Reads and
 * "list" return at once without saving, while the write commands fall through to the shared change
 * check and the optional save.
 */
using System;
using System.Collections;
using System.Linq;
using CYTELOR.IO;

namespace Examples
{
    /// <summary>
    /// reg [--file &lt;einstellungen&gt;] get|geti &lt;key&gt; &lt;name&gt; | set|seti &lt;key&gt; &lt;name&gt; &lt;wert&gt; |
    /// delete &lt;key&gt; | deletevalue &lt;key\name&gt; | list &lt;key&gt;: liest und schreibt die Registry
    /// (unter Mono deren Nachbildung) mit dem HKLM/HKCU-Rueckfall; mit --file gehen dieselben Aufrufe
    /// in die Einstellungsdatei, die danach wieder gespeichert wird.
    /// </summary>
    internal static class RegExample
    {
        public static int Run(string[] args)
        {
            string strFile = null;
            // --file is recognised only as the first argument and must be followed by a path; both
            // are removed before the command is parsed.
            if (args.Length >= 2 && args[0] == "--file")
            {
                strFile = args[1];
                args = args.Skip(2).ToArray();
                // Eine fehlende Datei ergibt einen leeren Baum, der beim Speichern neu angelegt wird.
                if (!Reg.pReg.bLoadRegistryObject(strFile))
                    Console.Error.WriteLine("Einstellungsdatei nicht geladen, beginne leer: " + strFile);
            }
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Aufruf: Examples.exe reg [--file <datei>] get|geti <key> <name> | set|seti <key> <name> <wert> | delete <key> | deletevalue <key\\name> | list <key>");
                return 2;
            }
            Reg pReg = Reg.pReg;
            bool bChanged = false;
            // The when guards require exact argument counts. For example, "get key" with no name
            // matches no case and ends in default with exit code 2.
            switch (args[0])
            {
                case "get" when args.Length == 3:
                    Console.WriteLine(pReg.strGet(args[1], args[2], "(nicht gesetzt)"));
                    return 0;
                case "geti" when args.Length == 3:
                    Console.WriteLine(pReg.iGet(args[1], args[2], -1));
                    return 0;
                case "set" when args.Length == 4:
                    bChanged = pReg.bSet(args[1], args[2], args[3]);
                    break;
                case "seti" when args.Length == 4:
                    // A non-numeric value makes int.Parse throw, and Program.Main reports the
                    // exception.
                    bChanged = pReg.bSet(args[1], args[2], int.Parse(args[3]));
                    break;
                case "delete":
                    pReg.vRegDeleteKey(args[1]);
                    // delete and deletevalue return no result, so they always count as a change
                    // and go on to the save step.
                    bChanged = true;
                    break;
                case "deletevalue":
                    pReg.vRegDeleteValue(args[1]);
                    bChanged = true;
                    break;
                case "list":
                    ArrayList pFolder = new ArrayList(), pValues = new ArrayList();
                    if (!pReg.bGetEntryList(args[1], pFolder, pValues))
                    {
                        Console.Error.WriteLine("Schluessel nicht gefunden: " + args[1]);
                        return 1;
                    }
                    // Subkeys are printed with a trailing backslash to set them apart from value
                    // names.
                    foreach (string s in pFolder) Console.WriteLine(s + "\\");
                    foreach (string s in pValues) Console.WriteLine(s);
                    return 0;
                default:
                    Console.Error.WriteLine("Unbekannter Befehl: " + string.Join(" ", args));
                    return 2;
            }
            // bChanged is false only when bSet reported a failed write.
            if (!bChanged)
            {
                Console.Error.WriteLine("Schreiben fehlgeschlagen: " + args[1]);
                return 1;
            }
            // The save step runs only with --file; without it nothing further is written here.
            if (strFile != null && !pReg.bSaveRegistryObject(strFile))
            {
                Console.Error.WriteLine("Einstellungsdatei nicht gespeichert: " + strFile);
                return 1;
            }
            Console.WriteLine("ok");
            return 0;
        }
    }
}
