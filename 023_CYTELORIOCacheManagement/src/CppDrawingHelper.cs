using System;
using System.Collections.Generic;
using System.Drawing;
using CYTELOR.IO.Barcode;
using ZXing;
using ZXing.Common;

namespace CYTELOR.IO.CacheManagement
{
    /// <summary>
    /// Zeichnet Barcodes direkt als Balken/Module (ZXing.Net erzeugt das Muster), daher wird die
    /// Barcode-Schrift selbst nicht gebraucht.
    /// </summary>
    public static class CppDrawingHelper
    {
        /// <summary>
        /// Zeichnet text als Barcode in rct.
        /// iType 0 (Standard der Anwendung) und 1: Kontrollnummer - text ist eine SmallUID (20 Hex-Zeichen),
        /// gezeichnet wird deren Code 128 aus CYTELOR.IO.Barcode, darunter die letzten 7 Zeichen als Klartext.
        /// iType 2: text als Code 128. iType 3: text als QR-Code (quadratisch, so gross wie rct erlaubt).
        /// dHeight ist die Balkenhoehe in Pixeln (hoechstens die Hoehe von rct); strFont wird nicht benutzt.
        /// </summary>
        public static void vDrawBarcode(Graphics g, string strFont, double dHeight, string text, RectangleF rct, int iType)
        {
            if (string.IsNullOrEmpty(text)) return;
            float fHeight = Math.Min((float)dHeight, rct.Height);

            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.MARGIN] = 0;
            MultiFormatWriter writer = new MultiFormatWriter();

            if (iType == 3)
            {
                BitMatrix qr = writer.encode(text, BarcodeFormat.QR_CODE, 0, 0, hints);
                float fModule = Math.Min(rct.Width, rct.Height) / qr.Width;
                for (int y = 0; y < qr.Height; y++)
                    for (int x = 0; x < qr.Width; x++)
                        if (qr[x, y])
                            g.FillRectangle(Brushes.Black, rct.X + x * fModule, rct.Y + y * fModule, fModule, fModule);
                return;
            }

            string strContent = text;
            if (iType != 2)
            {
                // gleiche Symbole wie Barcode.strGetBarcode(SmallUID): Start B, 14 Ziffern,
                // Pruefzeichen mod 95 (alles in Zeichensatz B), Pruefzeichen mod 103, Stop
                strContent = CYTELOR.IO.Barcode.Barcode.strEncodeSuid(new SmallUID(text));
                hints[EncodeHintType.CODE128_FORCE_CODESET_B] = true;
            }
            BitMatrix bars = writer.encode(strContent, BarcodeFormat.CODE_128, 0, 1, hints);
            float fBar = rct.Width / bars.Width;
            for (int x = 0; x < bars.Width; x++)
                if (bars[x, 0])
                    g.FillRectangle(Brushes.Black, rct.X + x * fBar, rct.Y, fBar, fHeight);

            if (iType != 2 && text.Length >= 7)
            {
                using (Font f = new Font("Arial", Math.Max(fHeight / 3, 1), GraphicsUnit.Pixel))
                {
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    g.DrawString(text.Substring(text.Length - 7), f, Brushes.Black,
                        new RectangleF(rct.X, rct.Y + fHeight, rct.Width, Math.Max(rct.Height - fHeight, 0)), sf);
                }
            }
        }
    }
}
