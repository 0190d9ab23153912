/*
 * Queues drawing elements for one PDFsharp page and draws nothing until SaveToDocument. That call
 * opens an XGraphics on the wrapped page and calls vDraw on each element in the order they were
 * added, so later elements paint over earlier ones.
 */
using System.Collections.Generic;
using PdfSharp.Drawing;
using CYTELOR.Drawing.PDF.Elements;

namespace CYTELOR.Drawing.PDF
{
    /// <summary>
    /// Eine Seite sammelt ihre Elemente; SaveToDocument zeichnet sie auf die PDF-Seite.
    /// </summary>
    public class PdfPage
    {
        private PdfSharp.Pdf.PdfPage m_pPage;
        private List<PdfElement> m_pElements = new List<PdfElement>();

        internal PdfPage(PdfSharp.Pdf.PdfPage page)
        {
            m_pPage = page;
        }

        public void Add(PdfElement element)
        {
            m_pElements.Add(element);
        }

        public void Add(PdfImage image, double x, double y, double width, double height)
        {
            m_pElements.Add(new PdfImagePlacement(image, x, y, width, height));
        }

        public void SaveToDocument()
        {
            using (XGraphics gfx = XGraphics.FromPdfPage(m_pPage))
            {
                foreach (PdfElement e in m_pElements)
                    e.vDraw(gfx);
            }
            // Emptying the queue keeps a second SaveToDocument from drawing the same elements onto
            // the page again.
            m_pElements.Clear();
        }
    }
}
