using System;
using System.IO;
using PdfSharp.Fonts;

namespace CYTELOR.Drawing.PDF
{
    /// <summary>
    /// Minimaler Font-Resolver fuer den Core-Build von PDFsharp: jede Schriftfamilie wird auf eine
    /// serifenlose Systemschrift (Arial unter Windows, sonst DejaVu Sans oder Liberation Sans)
    /// abgebildet, mit fett/kursiv als eigener Datei.
    /// </summary>
    internal class PdfFontResolver : IFontResolver
    {
        // Regular, Bold, Italic, BoldItalic
        private static readonly string[][] m_pCandidates =
        {
            new[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf"),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arialbd.ttf"),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "ariali.ttf"),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arialbi.ttf") },
            new[] { "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf",
                    "/usr/share/fonts/truetype/dejavu/DejaVuSans-Oblique.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans-BoldOblique.ttf" },
            new[] { "/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf", "/usr/share/fonts/truetype/liberation/LiberationSans-Bold.ttf",
                    "/usr/share/fonts/truetype/liberation/LiberationSans-Italic.ttf", "/usr/share/fonts/truetype/liberation/LiberationSans-BoldItalic.ttf" },
        };

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            int iStyle = (isBold ? 1 : 0) + (isItalic ? 2 : 0);
            foreach (string[] files in m_pCandidates)
            {
                if (File.Exists(files[iStyle]))
                    return new FontResolverInfo(files[iStyle]);
                // ohne Stil-Datei bleibt es bei der normalen Schrift
                if (File.Exists(files[0]))
                    return new FontResolverInfo(files[0]);
            }
            return null;
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName);
        }
    }
}
