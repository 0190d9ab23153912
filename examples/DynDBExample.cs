using System;
using CYTELOR.IO.ScriptSave;
using CYTELOR.Database.DynDB;

namespace Examples
{
    /// <summary>
    /// dyndb &lt;config&gt; query "&lt;select&gt;" [abschnitt]  gibt die Zeilen aus;
    /// dyndb &lt;config&gt; exec "&lt;sql&gt;" [abschnitt]     führt die Anweisung aus.
    /// Die Verbindung steht im Abschnitt (Vorgabe [Database]) der Konfigurationsdatei (INI-Form, z.B. tests/mariadb.cfg).
    /// </summary>
    internal static class DynDBExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 3 || (args[1] != "query" && args[1] != "exec"))
            {
                Console.Error.WriteLine("Aufruf: dyndb <config> query|exec \"<sql>\" [abschnitt]");
                return 2;
            }
            // Fehler aus dem Log (z.B. beim Öffnen der Verbindung) mit ausgeben
            CYTELOR.Log.Logdata.pLog.OnLog += (dt, text, level, kategorie) => { if (level <= 10) Console.Error.WriteLine("Log: " + text); };
            SSO o = new SSO("Config");
            o.bIni = true;
            if (!o.bLoad(args[0]))
            {
                Console.Error.WriteLine("Konfiguration nicht lesbar: " + o.strError);
                return 1;
            }
            ConObjectGenerator gen = ConObjectGenerator.pGen;
            // Unter Mono ist der Prozesspfad der von mono: die Schnittstellen-DLL liegt neben Examples.exe
            gen.strInterfacePath = AppDomain.CurrentDomain.BaseDirectory;
            if (!gen.bLoad(o, args.Length > 3 ? args[3] : "Database"))
            {
                Console.Error.WriteLine("Abschnitt nicht gefunden");
                return 1;
            }
            if (gen.strCreateConnectionString("", "") == "")
            {
                Console.Error.WriteLine("Keine Verbindung konfiguriert");
                return 1;
            }
            using (DynDataset ds = new DynDataset(gen))
            {
                if (args[1] == "exec")
                {
                    if (!ds.bExecuteSQL(args[2]))
                    {
                        Console.Error.WriteLine(ds.strError);
                        return 1;
                    }
                    Console.WriteLine("OK");
                    return 0;
                }
                if (!ds.bInit(args[2]))
                {
                    Console.Error.WriteLine(ds.strError);
                    return 1;
                }
                string[] cols = new string[ds.iColcount];
                for (int i = 0; i < cols.Length; i++)
                    cols[i] = ds.strGetColname(i);
                Console.WriteLine(string.Join("\t", cols));
                while (!ds.bEOF)
                {
                    for (int i = 0; i < cols.Length; i++)
                        cols[i] = ds.strGet(i);
                    Console.WriteLine(string.Join("\t", cols));
                    ds.vMoveNext();
                }
                Console.WriteLine("(" + ds.iRowcount + " Zeilen)");
            }
            return 0;
        }
    }
}
