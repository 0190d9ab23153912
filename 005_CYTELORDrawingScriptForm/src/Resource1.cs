using System.Drawing;

namespace CYTELOR.Drawing.ScriptForm
{
    /// <summary>
    /// Symbole der Bearbeitungspunkte. Die Bilddateien fehlen: leere 16x16-Symbole als Platzhalter.
    /// </summary>
    internal static class Resource1
    {
        internal static readonly Icon styles_formatting16_h = pBlankIcon();
        internal static readonly Icon MOVE = pBlankIcon();

        private static Icon pBlankIcon()
        {
            using (Bitmap bmp = new Bitmap(16, 16))
            {
                return Icon.FromHandle(bmp.GetHicon());
            }
        }
    }
}
