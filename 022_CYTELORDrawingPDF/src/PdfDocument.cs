using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace CYTELOR.Drawing.PDF
{
    /// <summary>
    /// Seitenformat in PDF-Punkten (1/72 Zoll).
    /// </summary>
    public class PdfDocumentFormat
    {
        public static readonly PdfDocumentFormat A4 = new PdfDocumentFormat(595, 842);
        public static readonly PdfDocumentFormat A4_Horizontal = new PdfDocumentFormat(842, 595);

        internal double m_dWidth;
        internal double m_dHeight;

        private PdfDocumentFormat(double width, double height)
        {
            m_dWidth = width;
            m_dHeight = height;
        }
    }

    /// <summary>
    /// PDF-Dokument: Seiten werden mit NewPage angelegt, mit Elementen gefuellt und mit
    /// PdfPage.SaveToDocument geschrieben. Das eigentliche Schreiben macht PDFsharp.
    /// Koordinaten in Punkten, Ursprung links oben.
    /// </summary>
    public class PdfDocument
    {
        internal PdfSharp.Pdf.PdfDocument m_pDoc = new PdfSharp.Pdf.PdfDocument();
        private PdfDocumentFormat m_pFormat = PdfDocumentFormat.A4;

        static PdfDocument()
        {
            // PDFsharp (Core-Build) braucht ausserhalb von Windows einen Font-Resolver
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new PdfFontResolver();
        }

        public double PageWidth
        {
            get { return m_pFormat.m_dWidth; }
        }

        public double PageHeight
        {
            get { return m_pFormat.m_dHeight; }
        }

        public int PageCount
        {
            get { return m_pDoc.PageCount; }
        }

        /// <summary>
        /// gilt fuer alle danach angelegten Seiten
        /// </summary>
        public void SetPageFormat(PdfDocumentFormat format)
        {
            m_pFormat = format;
        }

        public PdfPage NewPage()
        {
            PdfSharp.Pdf.PdfPage page = m_pDoc.AddPage();
            page.Width = XUnit.FromPoint(m_pFormat.m_dWidth);
            page.Height = XUnit.FromPoint(m_pFormat.m_dHeight);
            return new PdfPage(page);
        }

        /// <summary>
        /// Das Bild wird sofort als PNG kopiert, der Aufrufer darf es danach freigeben.
        /// </summary>
        public PdfImage NewImage(Image image)
        {
            MemoryStream ms = new MemoryStream();
            image.Save(ms, ImageFormat.Png);
            ms.Position = 0;
            return new PdfImage(XImage.FromStream(ms));
        }

        public void SaveToStream(Stream stream)
        {
            m_pDoc.Save(stream, false);
        }
    }
}
