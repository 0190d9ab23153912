using System.Drawing;
using System.IO;
using System.Text;
using CYTELOR.Drawing.PDF;
using PdfSharp.Pdf.IO;
using Xunit;

namespace Tests
{
    public class PdfTests
    {
        [Fact]
        public void Document_WithElements_SavesValidPdf()
        {
            PdfDocument doc = new PdfDocument();
            PdfPage page = doc.NewPage();
            PdfArea area = new PdfArea(doc, 50, 50, 200, 40);
            page.Add(new PdfRectangle(doc, area, Color.Black, 0.1, Color.LightGray));
            page.Add(new PdfTextArea(new Font("Arial", 10, FontStyle.Bold), Color.Black, area, ContentAlignment.BottomRight, "Hallo Welt"));
            page.Add(new PdfLine(doc, new PointF(50, 100), new PointF(250, 100), Color.Black, 0.1));
            page.Add(new PdfCircle(50, 120, 40, 20, Color.Red));
            using (Bitmap bmp = new Bitmap(4, 4))
                page.Add(doc.NewImage(bmp), 50, 150, 40, 40);
            page.SaveToDocument();
            doc.SetPageFormat(PdfDocumentFormat.A4_Horizontal);
            doc.NewPage().SaveToDocument();

            MemoryStream ms = new MemoryStream();
            doc.SaveToStream(ms);
            byte[] data = ms.ToArray();
            Assert.Equal("%PDF", Encoding.ASCII.GetString(data, 0, 4));
            var pdf = PdfReader.Open(new MemoryStream(data), PdfDocumentOpenMode.Import);
            Assert.Equal(2, pdf.PageCount);
            Assert.Equal(842, pdf.Pages[1].Width.Point, 0);
        }
    }
}
