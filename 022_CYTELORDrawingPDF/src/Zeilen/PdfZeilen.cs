using System.Collections.Generic;
using PdfSharp.Drawing;

namespace CYTELOR.Drawing.PDF.Zeilen
{
    /// <summary>
    /// Zerlegt einen Text in Zeilen, die in die gegebene Breite passen.
    /// </summary>
    public static class PdfZeilen
    {
        /// <summary>
        /// Umbruch an Zeilenenden und zwischen Woertern; ein einzelnes zu langes Wort bleibt
        /// eine eigene Zeile.
        /// </summary>
        public static List<string> listUmbrechen(XGraphics gfx, XFont font, string text, double width)
        {
            List<string> lines = new List<string>();
            foreach (string para in text.Replace("\r\n", "\n").Split('\n'))
            {
                string strLine = "";
                foreach (string word in para.Split(' '))
                {
                    string strTry = strLine.Length == 0 ? word : strLine + " " + word;
                    if (strLine.Length > 0 && gfx.MeasureString(strTry, font).Width > width)
                    {
                        lines.Add(strLine);
                        strLine = word;
                    }
                    else
                        strLine = strTry;
                }
                lines.Add(strLine);
            }
            return lines;
        }
    }
}
