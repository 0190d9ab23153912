/*
 * Prints or edits entries of a translation file from the command line. In edit mode ("new" or
 * "set") it works on its own Translator instance and saves the file afterwards. Otherwise it
 * separates the --lang and --merge options from the positional arguments and loads the file into
 * the static Trans. It then merges the second file if one is given, sets the language only after
 * loading and merging, and prints one text with up to four parameters. Exit codes are 0 for
 * success, 1 for a failed load, merge or save, and 2 for wrong usage.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CYTELOR.Language.TextTranslator;

namespace Examples
{
    /// <summary>
    /// translate &lt;datei&gt; &lt;id&gt; [p1..p4] [--lang de|en] [--merge &lt;datei2&gt;]: laedt die
    /// Uebersetzungsdatei und gibt den Text mit %1..%4 gefuellt aus, auf Wunsch in einer anderen
    /// Sprache (auch die Thread-Kultur wechselt) oder mit einer zweiten Datei zusammengefuehrt.
    /// translate new &lt;datei&gt; de|en &lt;text&gt; legt einen Text an, translate set &lt;datei&gt; de|en
    /// &lt;id&gt; &lt;text&gt; setzt ihn (Bearbeiten mit Translator); beide speichern die Datei.
    /// </summary>
    internal static class TranslateExample
    {
        public static int Run(string[] args)
        {
            // Edit mode needs at least four arguments, so a shorter call falls through to display
            // mode; for example {"new","a","b"} loads a file named "new", looks up id "a" and
            // passes "b" as p1.
            if (args.Length >= 4 && (args[0] == "new" || args[0] == "set"))
                return iEdit(args);

            List<string> pArgs = new List<string>();
            string strLang = null, strMerge = null;
            for (int i = 0; i < args.Length; i++)
            {
                // An option takes the following argument by advancing i; a trailing "--lang" or
                // "--merge" without a value stays a positional argument.
                if (args[i] == "--lang" && i + 1 < args.Length) strLang = args[++i];
                else if (args[i] == "--merge" && i + 1 < args.Length) strMerge = args[++i];
                else pArgs.Add(args[i]);
            }
            // The positional arguments are the file, the id and zero to four parameters, so only
            // counts 2 to 6 are accepted.
            if (pArgs.Count < 2 || pArgs.Count > 6)
            {
                Console.Error.WriteLine("Aufruf: Examples.exe translate <datei> <id> [p1..p4] [--lang de|en] [--merge <datei2>]\n" +
                    "        Examples.exe translate new <datei> de|en <text> | set <datei> de|en <id> <text>");
                return 2;
            }
            if (!Trans.bLoad(pArgs[0]))
            {
                Console.Error.WriteLine("Uebersetzungsdatei nicht geladen: " + pArgs[0]);
                return 1;
            }
            if (strMerge != null && !Trans.bMerge(strMerge))
            {
                Console.Error.WriteLine("Uebersetzungsdatei nicht zusammengefuehrt: " + strMerge);
                return 1;
            }
            // Nach Laden und Zusammenfuehren die gewaehlte Sprache setzen.
            Trans.iLanguage = (int)eGetLanguage(strLang);
            // The status line appears only when --lang was given. It shows the thread culture at
            // this point and a fixed date in that culture's short format, so the effect of setting
            // iLanguage is visible.
            if (strLang != null)
            {
                Console.WriteLine("Sprache: " + Trans.strLanguage + ", Kultur " + Thread.CurrentThread.CurrentCulture.Name +
                    ", LCID " + Trans.iLCID + ", Datum " + new DateTime(2024, 3, 5).ToShortDateString());
            }
            string strID = pArgs[1];
            // The count picks the strTrans overload; for example "f id a b" has count 4 and calls
            // strTrans(id, "a", "b"). The default branch can only be count 6 because of the check
            // above.
            switch (pArgs.Count)
            {
                case 2: Console.WriteLine(Trans.strTrans(strID)); break;
                case 3: Console.WriteLine(Trans.strTrans(strID, pArgs[2])); break;
                case 4: Console.WriteLine(Trans.strTrans(strID, pArgs[2], pArgs[3])); break;
                case 5: Console.WriteLine(Trans.strTrans(strID, pArgs[2], pArgs[3], pArgs[4])); break;
                default: Console.WriteLine(Trans.strTrans(strID, pArgs[2], pArgs[3], pArgs[4], pArgs[5])); break;
            }
            return 0;
        }

        /// <summary>
        /// Only the exact string "en" gives English; null (no --lang), "de", "EN" and any other
        /// value give German.
        /// </summary>
        private static Translator.LANGUAGES eGetLanguage(string strLang)
        {
            return strLang == "en" ? Translator.LANGUAGES.L_ENGLISH : Translator.LANGUAGES.L_GERMAN;
        }

        /// <summary>
        /// Eine fehlende Datei wird neu angelegt (der Translator hat dann nur Deutsch).
        /// </summary>
        private static int iEdit(string[] args)
        {
            Translator pTrans = new Translator();
            // A failed load is only reported; editing goes on with the empty translator, and the
            // save at the end then writes the file.
            if (!pTrans.bLoadLanguageFile(args[1]))
                Console.Error.WriteLine("Uebersetzungsdatei nicht geladen, beginne leer: " + args[1]);
            Translator.LANGUAGES eLang = eGetLanguage(args[2]);
            // English must be added as a language before it can be made current; German needs no
            // such step here.
            if (eLang == Translator.LANGUAGES.L_ENGLISH)
                pTrans.vAddLanguage(eLang, "English");
            pTrans.bSetCurrent(eLang);
            // args[3] is the new text for "new" but the id for "set". "set" needs exactly five
            // arguments, while "new" ignores anything after args[3].
            if (args[0] == "new")
            {
                Console.WriteLine(pTrans.strCreateNewText(args[3]));
            }
            else if (args.Length == 5)
            {
                pTrans.vSetText(args[3], args[4]);
                // Reading the entry back after setting it shows what is stored for the current
                // language.
                Console.WriteLine(pTrans.strGet(args[3]));
            }
            else
            {
                Console.Error.WriteLine("Aufruf: Examples.exe translate set <datei> de|en <id> <text>");
                return 2;
            }
            // The file is saved only after a successful "new" or "set"; the usage error above
            // returns before this point, so nothing is written then.
            if (!pTrans.bSaveLanguageFile(args[1]))
            {
                Console.Error.WriteLine("Speichern fehlgeschlagen: " + args[1]);
                return 1;
            }
            return 0;
        }
    }
}
