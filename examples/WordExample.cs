using System;
using CYTELOR.Drawing.Word;

namespace Examples
{
    /// <summary>
    /// word &lt;in.docx&gt; &lt;von&gt; &lt;nach&gt;: oeffnet das Dokument (Word-Stand-in aus stubs/Word),
    /// ersetzt alle Vorkommen, speichert und beendet Word.
    /// </summary>
    internal static class WordExample
    {
        public static int Run(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Aufruf: Examples.exe word <in.docx> <von> <nach>");
                return 2;
            }
            WordDocument pDoc = new WordDocument();
            bool bOk = pDoc.bOpen(args[0]) && pDoc.bReplace(args[1], args[2]) && pDoc.bSave();
            if (!bOk)
            {
                Console.Error.WriteLine("Fehler: " + pDoc.strError);
                return 1;
            }
            pDoc.vClose();
            Console.WriteLine("'" + args[1] + "' -> '" + args[2] + "' ersetzt, gespeichert: " + args[0]);
            return 0;
        }
    }
}
