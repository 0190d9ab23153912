/*
 * Creates a record object for the table named in the first argument through
 * ExoClassGenerator.pGet. It assigns each FIELD=value argument through the string indexer and
 * prints bModified before and after, showing whether the assignments mark the record as changed.
 */
using System;
using BrareVan.ExchangeObjects;

namespace Examples
{
    /// <summary>
    /// 015 Exchange objects: "exchange &lt;TABELLE&gt; [FELD=wert ...]" legt den Datensatz ueber
    /// ExoClassGenerator.pGet an, setzt die Felder per Name und gibt sie samt Modified-Flag aus.
    /// </summary>
    internal static class ExchangeExample
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Aufruf: exchange <TABELLE> [FELD=wert ...]");
                return 2;
            }
            ExoBase pRec = ExoClassGenerator.pGet(args[0], "");
            if (pRec == null)
            {
                Console.WriteLine("Unbekannte Tabelle: " + args[0]);
                return 1;
            }
            Console.WriteLine(pRec.GetType().Name + " (Tabelle " + pRec.strTable + "), bModified=" + pRec.bModified);
            // Arguments without '=' are skipped when setting but still printed below, so a bare
            // field name shows the field's current value.
            for (int i = 1; i < args.Length; i++)
            {
                int iPos = args[i].IndexOf('=');
                if (iPos < 0) continue;
                // Splits at the first '=', so "A=b=c" sets field A to "b=c".
                pRec[args[i].Substring(0, iPos)] = args[i].Substring(iPos + 1);
            }
            for (int i = 1; i < args.Length; i++)
            {
                int iPos = args[i].IndexOf('=');
                string strField = iPos < 0 ? args[i] : args[i].Substring(0, iPos);
                Console.WriteLine("  " + strField + " = " + pRec[strField]);
            }
            Console.WriteLine("bModified=" + pRec.bModified);
            return 0;
        }
    }
}
