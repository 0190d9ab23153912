/*
 * Command-line demo for the barcode helpers, chosen by the first argument. "suid" creates a
 * SmallUID, encodes it as a control number, decodes it back and reports whether the round trip
 * matches. "decode" checks a given control number, and any other input is joined with spaces and
 * printed as Code 128.
 */
using System;
using CYTELOR.IO.Barcode;

namespace Examples
{
    /// <summary>
    /// 007 Barcode: "barcode &lt;text&gt;" gibt den Code-128-String aus; "barcode suid" erzeugt eine
    /// neue SmallUID, kodiert sie als Kontrollnummer und dekodiert sie wieder; "barcode decode
    /// &lt;kontrollnummer&gt;" prueft und dekodiert eine Kontrollnummer.
    /// </summary>
    internal static class BarcodeExample
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Aufruf: barcode <text> | barcode suid | barcode decode <kontrollnummer>");
                // Exit code 2 marks a usage error and 1 an invalid control number.
                return 2;
            }
            if (args[0] == "suid")
            {
                SmallUID suid = SmallUID.NewUID();
                string strControl = Barcode.strEncodeSuid(suid);
                SmallUID suidBack = Barcode.suidGetSuid(strControl);
                Console.WriteLine("SmallUID:       " + suid);
                Console.WriteLine("Code 128:       " + Barcode.strGetBarcode(suid));
                Console.WriteLine("Kontrollnummer: " + strControl);
                Console.WriteLine("Dekodiert:      " + suidBack + (suidBack == suid ? " (gleich)" : " (VERSCHIEDEN)"));
                return 0;
            }
            if (args[0] == "decode" && args.Length > 1)
            {
                SmallUID suid = Barcode.suidGetSuid(args[1]);
                // An empty SmallUID is what this code treats as a control number that failed to
                // decode.
                if (suid.IsEmpty())
                {
                    Console.WriteLine("Kontrollnummer ungueltig");
                    return 1;
                }
                Console.WriteLine(suid);
                return 0;
            }
            // Also reached by "decode" without a second argument, which then just encodes the word
            // decode.
            Console.WriteLine(Barcode.strGetBarcode(string.Join(" ", args)));
            return 0;
        }
    }
}
