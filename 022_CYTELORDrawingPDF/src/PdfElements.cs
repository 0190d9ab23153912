/*
 * Drawable page elements. Each element stores its geometry and colors when it is constructed and
 * renders only when vDraw is called with PDFsharp's XGraphics. Coordinates are in points, with the
 * origin at the top left. PdfTextArea wraps text with PdfZeilen.listUmbrechen and places each line
 * according to a ContentAlignment. PdfImage holds an XImage created by PdfDocument.NewImage, and
 * PdfImagePlacement puts it into a rectangle.
 */
using System.Collections.Generic;
using System.Drawing;
using PdfSharp.Drawing;
using CYTELOR.Drawing.PDF.Elements;
using CYTELOR.Drawing.PDF.Zeilen;

namespace CYTELOR.Drawing.PDF.Elements
{
    /// <summary>
    /// Basis aller Elemente, die auf eine PdfPage gelegt werden.
    /// </summary>
    public abstract class PdfElement
    {
        /// <summary>
        /// Draws the element in page coordinates on the given graphics.
        /// </summary>
        internal abstract void vDraw(XGraphics gfx);

        internal static XColor colGet(Color col)
        {
            // Alpha is kept, so transparent and semi-transparent colors carry over into the PDF.
            return XColor.FromArgb(col.A, col.R, col.G, col.B);
        }
    }
}

namespace CYTELOR.Drawing.PDF
{
    /// <summary>
    /// Rechteckiger Bereich in Punkten, Ursprung links oben.
    /// </summary>
    public class PdfArea
    {
        /// <summary>
        /// X and Y are the top-left corner, followed by width and height.
        /// </summary>
        internal XRect m_rct;

        public PdfArea(PdfDocument doc, double x, double y, double width, double height)
        {
            m_rct = new XRect(x, y, width, height);
        }
    }

    public class PdfRectangle : PdfElement
    {
        private PdfArea m_pArea;
        private Color m_colBorder;
        private double m_dStrokeWidth;
        private Color m_colFill;

        public PdfRectangle(PdfDocument doc, PdfArea area, Color borderColor, double strokeWidth, Color fillColor)
        {
            m_pArea = area;
            m_colBorder = borderColor;
            m_dStrokeWidth = strokeWidth;
            m_colFill = fillColor;
        }

        internal override void vDraw(XGraphics gfx)
        {
            // transparente Fuellung wird nicht gezeichnet
            XBrush brush = m_colFill.A == 0 ? null : new XSolidBrush(colGet(m_colFill));
            // With a null brush, PDFsharp draws only the outline.
            gfx.DrawRectangle(new XPen(colGet(m_colBorder), m_dStrokeWidth), brush, m_pArea.m_rct);
        }
    }

    /// <summary>
    /// Ellipse im Rechteck x, y, Breite, Hoehe (nur Umriss).
    /// </summary>
    public class PdfCircle : PdfElement
    {
        private XRect m_rct;
        private Color m_col;

        public PdfCircle(double x, double y, double width, double height, Color color)
        {
            m_rct = new XRect(x, y, width, height);
            m_col = color;
        }

        internal override void vDraw(XGraphics gfx)
        {
            // Outline only, with a fixed 1-point pen and no fill.
            gfx.DrawEllipse(new XPen(colGet(m_col), 1), m_rct);
        }
    }

    public class PdfLine : PdfElement
    {
        private PointF m_ptStart;
        private PointF m_ptEnd;
        private Color m_col;
        private double m_dWidth;

        public PdfLine(PdfDocument doc, PointF start, PointF end, Color color, double width)
        {
            m_ptStart = start;
            m_ptEnd = end;
            m_col = color;
            m_dWidth = width;
        }

        internal override void vDraw(XGraphics gfx)
        {
            // PointF floats are widened to double coordinates.
            gfx.DrawLine(new XPen(colGet(m_col), m_dWidth), m_ptStart.X, m_ptStart.Y, m_ptEnd.X, m_ptEnd.Y);
        }
    }

    /// <summary>
    /// Text im Bereich, am Bereichsrand umgebrochen und nach ContentAlignment ausgerichtet.
    /// Font.Size ist die Groesse in Punkten (die Einheit des Fonts wird nicht beachtet).
    /// </summary>
    public class PdfTextArea : PdfElement
    {
        private Font m_pFont;
        private Color m_col;
        private PdfArea m_pArea;
        private ContentAlignment m_align;
        private string m_strText;

        public PdfTextArea(Font font, Color color, PdfArea area, ContentAlignment alignment, string text)
        {
            m_pFont = font;
            m_col = color;
            m_pArea = area;
            m_align = alignment;
            m_strText = text;
        }

        internal override void vDraw(XGraphics gfx)
        {
            // Null or empty text draws nothing.
            if (string.IsNullOrEmpty(m_strText)) return;
            XFontStyleEx style = XFontStyleEx.Regular;
            if (m_pFont.Bold) style |= XFontStyleEx.Bold;
            if (m_pFont.Italic) style |= XFontStyleEx.Italic;
            // Font.Size is taken directly as points, so a font of size 10 in any unit becomes a
            // 10-point XFont.
            XFont font = new XFont(m_pFont.Name, m_pFont.Size, style);
            XRect rct = m_pArea.m_rct;

            // Splits the text into lines that fit the area width.
            List<string> lines = PdfZeilen.listUmbrechen(gfx, font, m_strText, rct.Width);
            // Every line uses the same height, taken from the font.
            double dLineHeight = font.GetHeight();
            double dTextHeight = dLineHeight * lines.Count;

            double y = rct.Top;
            // Middle alignments center the text block vertically: an area 100 high with 3 lines of
            // 12 starts at Top + (100 - 36) / 2 = Top + 32. Bottom alignments end the last line at
            // the bottom edge, and text taller than the area starts above Top.
            if (m_align == ContentAlignment.MiddleLeft || m_align == ContentAlignment.MiddleCenter || m_align == ContentAlignment.MiddleRight)
                y = rct.Top + (rct.Height - dTextHeight) / 2;
            else if (m_align == ContentAlignment.BottomLeft || m_align == ContentAlignment.BottomCenter || m_align == ContentAlignment.BottomRight)
                y = rct.Bottom - dTextHeight;

            XBrush brush = new XSolidBrush(colGet(m_col));
            foreach (string line in lines)
            {
                double w = gfx.MeasureString(line, font).Width;
                double x = rct.Left;
                // Each line is aligned on its own: in an area 200 wide, a 50-wide centered line
                // starts at Left + 75.
                if (m_align == ContentAlignment.TopCenter || m_align == ContentAlignment.MiddleCenter || m_align == ContentAlignment.BottomCenter)
                    x = rct.Left + (rct.Width - w) / 2;
                else if (m_align == ContentAlignment.TopRight || m_align == ContentAlignment.MiddleRight || m_align == ContentAlignment.BottomRight)
                    x = rct.Right - w;
                // The rectangle is exactly the line's size and the format is TopLeft, so x and y
                // alone decide where the line goes.
                gfx.DrawString(line, font, brush, new XRect(x, y, w, dLineHeight), XStringFormats.TopLeft);
                y += dLineHeight;
            }
        }
    }

    /// <summary>
    /// Bild, das mit PdfDocument.NewImage angelegt wurde.
    /// </summary>
    public class PdfImage
    {
        internal XImage m_pImage;

        internal PdfImage(XImage image)
        {
            // The constructor is internal, so instances come only from code in this assembly, such
            // as PdfDocument.NewImage.
            m_pImage = image;
        }
    }

    internal class PdfImagePlacement : PdfElement
    {
        private PdfImage m_pImage;
        private XRect m_rct;

        internal PdfImagePlacement(PdfImage image, double x, double y, double width, double height)
        {
            m_pImage = image;
            m_rct = new XRect(x, y, width, height);
        }

        internal override void vDraw(XGraphics gfx)
        {
            // The image is scaled to fill the rectangle.
            gfx.DrawImage(m_pImage.m_pImage, m_rct);
        }
    }
}
