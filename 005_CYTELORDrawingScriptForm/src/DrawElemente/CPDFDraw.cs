/*
 * Renders a script form document into a PDF. streamCreatePDF or pdfCreatePDF walks the document's
 * pages, opens a new PDF page in m_pPdfDoc for each one, and lets the document call back into the
 * overridden draw methods. Those methods add lines, rectangles, circles, images and text areas to
 * m_pCurrentPage. Positions and sizes arrive in mm, are multiplied by 100 to get 1/100 mm, and are
 * scaled to PDF page units by ptUnitToScreen against the size of pDoc's current page. A
 * list-marker rectangle is replaced by a page of the document's list table, chosen by the current
 * page number relative to the offset set in vInit.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.Remoting;
using CYTELOR.Drawing.PDF;
using CYTELOR.Drawing.ScriptForm.Listen;


namespace CYTELOR.Drawing.ScriptForm.DrawElemente
	{   
    public class CPDFDraw:CScriptDrawClass
		{              
        /// <summary>
        /// Created once per instance, and both create methods add their pages to it, so running
        /// them twice on one instance yields one document holding the pages of both runs.
        /// </summary>
        private PdfDocument m_pPdfDoc = new PdfDocument();        
        /// <summary>
        /// Page that every draw method adds its elements to; the create loops replace it for each
        /// script page, and it is null until the first one.
        /// </summary>
        private PdfPage m_pCurrentPage = null;
        /// <summary>
        /// Count of list table pages set in vInit; it stays 0 if vInit returns early, and then no
        /// page ever matches the table range in vDrawRectangle.
        /// </summary>
        private int m_iNeededPages = 0;
        /// <summary>
        /// Script page number of the first page carrying a list marker; script page iCurrentPage
        /// shows table page iCurrentPage minus this value.
        /// </summary>
        private int m_iTablePageOffset = 0;

        public override PointF ptUnitToScreen(PointF point)
        {                       
            return ptUnitToScreen(point.X, point.Y);
        }

        internal override int iNeededTablePages
        {
            get { return m_iNeededPages; }
        }

        /// <summary>
        /// konvertiert 1/100mm-Angabe in Seiteneinheiten des PDF-Dokuments
        /// </summary>
        public override PointF ptUnitToScreen(double x, double y)
        {
            // Each axis is scaled on its own: the PDF page size divided by the current script page
            // size in 1/100 mm. Example: a script page 210 wide gives dx = 21000, so x = 10500
            // maps to half the PDF page width. A zero page size gives an infinite scale, because
            // double division does not throw.
            double ax = m_pPdfDoc.PageWidth;
            double ay = m_pPdfDoc.PageHeight;
            double dx = pDoc.pCurrentPage.szPagesize.Width * 100;
            double dy = pDoc.pCurrentPage.szPagesize.Height * 100;
            double scalex = ax / dx;
            double scaley = ay / dy;

            return new PointF((float)(x * scalex), (float)(y * scaley));

        }

        public override SizeF ptUnitToScreen(SizeF size)
        {
            // A size is scaled like a point, width on the x scale and height on the y scale, with
            // no origin shift involved.
            PointF p = new PointF(size.Width, size.Height);
            return new SizeF(this.ptUnitToScreen(p));
        }

        public override void vDrawBitmap(PointF pos, SizeF size, CScriptFormObject o)
        {
            // Objects flagged invisible at print are skipped here whether or not bIsPrinting is
            // set.
            if (o.bIsObjectInvisibleAtPrint) return;
            if (this.pDoc == null) return;
            if (o.pBitmap == null) return;

            // A zero cached pixel size makes the bitmap bytes be decoded only to measure them; the
            // size is stored on the object, so later draws skip this step.
            if (o.ptBitmapSize.X == 0 || o.ptBitmapSize.Y == 0)
            {
                try
                {
                    using (MemoryStream msImg = new MemoryStream(o.pBitmap))
                    {
                        Image image = Image.FromStream(msImg);
                        if (image == null) return;
                        o.ptBitmapSize = new PointF(image.Width, image.Height);
                        image.Dispose();
                    }
                }
                catch { }
            }

            // If decoding failed, the size stays zero and nothing is drawn, which also keeps the
            // ratio below from dividing by zero.
            if (o.ptBitmapSize.X == 0 || o.ptBitmapSize.Y == 0) return;

            //proportionale Stauchung des bitmzap rein zum anzeigen
            double w = size.Width;
            double h = size.Height;
            // Fits the image into the box keeping its aspect ratio and centres it. Example: a
            // 200x100 bitmap gives a ratio of 2; in a 50x40 box, 50/2 = 25 fits under 40, so h
            // becomes 25 and y moves down by (40-25)/2 = 7.5.
            double invy = o.ptBitmapSize.X / o.ptBitmapSize.Y;
            if (w / invy > h) w = h * invy;
            else h = w / invy;
            double x = pos.X + (size.Width - w) / 2;
            double y = pos.Y + (size.Height - h) / 2;

            // Position and size are still in mm here and go to 1/100 mm before scaling.
            PointF p = ptUnitToScreen(x*100, y*100);
            PointF s = ptUnitToScreen(w*100, h*100);

            try
            {
                if ((o.pBitmap != null))
                {
                    // The bytes are decoded again for the PDF image; any failure is swallowed and
                    // the bitmap is left off the page.
                    using (MemoryStream ms = new MemoryStream(o.pBitmap))
                    {
                        Image img = Image.FromStream(ms);
                        PdfImage image = m_pPdfDoc.NewImage(img);                        
                        this.m_pCurrentPage.Add(image, p.X, p.Y, s.X, s.Y);

                    }
                }
            }
            catch { }
           
        }

        public override void vDrawLine(float x1, float y1, float x2, float y2, CScriptFormObject o)
        {
            // A null o fails this type test, so a null object skips the visibility checks and
            // still gets its line drawn.
            if (o is CScriptFormObject)
            {                
                if (o.bIsObjectInvisibleAtPrint) return;
                if (o.bIsLineInvisible) return;
            }

            Color col = Color.Black;
           
            PointF p1 = ptUnitToScreen(x1 * 100, y1 * 100);
            PointF p2 = ptUnitToScreen(x2 * 100, y2 * 100);

            // Lines are black with width 0.1 whatever the object's colours are.
            PdfLine l = new PdfLine(m_pPdfDoc, p1, p2, col, 0.1);              
            m_pCurrentPage.Add(l);   
        }

        public override void vInit()
        {
            // Without a list view, or without a page carrying a list marker, the table fields stay
            // 0 and no table is drawn.
            if (pDoc.pListView == null) return;
            CScriptFormPage p = pDoc.pGetFirstPageWithListMarker();
            if (p == null) return;
            // The PDF orientation follows the marker page: wider than high gives A4 landscape,
            // anything else A4 portrait.
            if (p.szPagesize.Width > p.szPagesize.Height)
                m_pPdfDoc.SetPageFormat(PdfDocumentFormat.A4_Horizontal);
            else
                m_pPdfDoc.SetPageFormat(PdfDocumentFormat.A4);

            pDoc.vCreateTable(this);
            // The table page count is read after vCreateTable(this) has run on the document.
            m_iNeededPages = pDoc.pListPages.Count;
            m_iTablePageOffset = p.iPagenumber;    
        }

        /// <summary>
        /// Zeichnen eines Rechtecks an der angegebenen Position
        /// Einheiten sind in mm
        /// die Konvertierung zu UnitPixel wird vollzogen
        /// </summary>
        public override void vDrawRectangle(PointF pos, SizeF size, CScriptFormObject o)
        {            
            // Hidden objects, objects invisible while printing and objects with iObjecttype2 equal
            // to 1 produce no output at all.
            if (o.bHideObject)
            {
                return;
            }

            if (o.bIsObjectInvisibleAtPrint && this.bIsPrinting)
            {
                return;
            }    
           
            if (o.iObjecttype2 == 1)    
            {
                return;
            }

            // Outside edit mode, a list marker draws a page of the list table in its place instead
            // of a rectangle.
            if (o.bIsTypeListmarker && !this.bEditMode)
            {
                pos.X = pos.X * 100;
                pos.Y = pos.Y * 100;
                size.Width = size.Width * 100;
                size.Height = size.Height * 100;

                // eigentliche Position in Pixel
                PointF endpos;
                endpos = this.ptUnitToScreen(pos);
                size = this.ptUnitToScreen(size);
                RectangleF rctScreen = new RectangleF(endpos, size);
                // The marker's PDF rectangle is recorded even when the current page shows no
                // table.
                o.rctLastDrawPosition = rctScreen;

                if (this.pDoc.pListView == null) return;
                    // Only pages from the offset up to offset plus page count draw a table.
                    // Example: offset 2 and 3 needed pages let script pages 2, 3 and 4 draw table
                    // pages 0, 1 and 2.
                    if (pDoc.iCurrentPage < this.m_iTablePageOffset)
                        return;
                    if (pDoc.iCurrentPage >= m_iTablePageOffset + m_iNeededPages)
                        return;


                    Page page = pDoc.pListPages[this.pDoc.iCurrentPage - m_iTablePageOffset];
                    double left = endpos.X;
                    double top = endpos.Y;
                    // The scaled height of 300 (3 mm in 1/100 mm) is used as the font size for
                    // header and rows; the header uses its bold variant.
                    PointF offset = ptUnitToScreen(0, 300);
                    // Cell padding comes from the header's border rectangle: left and top shift
                    // each text area, and the left plus right and top plus bottom sums shrink it.
                    PointF padding = ptUnitToScreen(page.pHeader.rctBorder.Left * 100, page.pHeader.rctBorder.Top * 100);
                    PointF padding2 = ptUnitToScreen(page.pHeader.rctBorder.Right * 100, page.pHeader.rctBorder.Bottom * 100);
                    Font f = new Font("Arial", offset.Y, GraphicsUnit.Millimeter);
                    Font fb = new Font(f, FontStyle.Bold);

                    SizeF ss = SizeF.Empty;
                    // Header row: each column gets a light gray cell with a black 0.1 border and
                    // bold text, and left moves right by that column's width.
                    for (int i = 0; i < page.pHeader.pColumns.Count; i++)
                    {
                        ss = new SizeF((page.pHeader.iColwidth[i] * 100), (page.pHeader.iHeight * 100));
                        ss = this.ptUnitToScreen(ss);

                        ContentAlignment align = ContentAlignment.BottomLeft;
                        // Far maps to bottom right and Center to bottom centre; any other
                        // alignment stays bottom left.
                        if (page.pHeader.pFormat[i].Alignment == StringAlignment.Far)
                            align = ContentAlignment.BottomRight;
                        if (page.pHeader.pFormat[i].Alignment == StringAlignment.Center)
                            align = ContentAlignment.BottomCenter;
                        PdfArea area = new PdfArea(m_pPdfDoc, left, top, ss.Width, ss.Height);
                        PdfRectangle rect = new PdfRectangle(m_pPdfDoc, area, Color.Black, 0.1, Color.LightGray);
                        this.m_pCurrentPage.Add(rect);


                        area = new PdfArea(m_pPdfDoc, left + padding.X, top + padding.Y, ss.Width - (padding.X + padding2.X), ss.Height - (padding.Y + padding2.Y));
                        PdfTextArea text = new PdfTextArea(fb, Color.Black, area, align, page.pHeader.pColumns[i]);
                        left = left + ss.Width;
                        this.m_pCurrentPage.Add(text);
                    }

                    left = endpos.X;
                    // Rows start below the header at the height of the last header cell; with no
                    // columns ss is empty, and rows start at the marker's top.
                    top = top + ss.Height;
                    for (int i = 0; i < page.pLines.Count; i++)
                    {
                        Line line = page.pLines[i];
                        SizeF lines = new SizeF((size.Width * 100), (line.iHeight * 100));
                        lines = this.ptUnitToScreen(lines);


                        // A group row shows only the group name in bold across the whole marker
                        // width, with no cell borders.
                        if (line.pGroup != null)
                        {

                            // size is already in PDF units at this point, so it is used directly
                            // as the row width.
                            lines.Width = size.Width;
                            PdfArea area = new PdfArea(m_pPdfDoc, left, top, lines.Width, lines.Height);
                            area = new PdfArea(m_pPdfDoc, left + padding.X, top + padding.Y, lines.Width - (padding.X + padding2.X), lines.Height - (padding.Y + padding2.Y));
                            PdfTextArea text = new PdfTextArea(fb, Color.Black, area, ContentAlignment.BottomLeft, line.pGroup.strName);
                            this.m_pCurrentPage.Add(text);


                        }
                        else
                        {
                            // Data row: each column gets a white bordered cell with regular text,
                            // laid out left to right by the header's column widths.
                            for (int u = 0; u < line.pColumns.Count; u++)
                            {

                                ContentAlignment align = ContentAlignment.BottomLeft;
                                if (line.pHeader.pFormat[u].Alignment == StringAlignment.Far)
                                    align = ContentAlignment.BottomRight;
                                if (line.pHeader.pFormat[u].Alignment == StringAlignment.Center)
                                    align = ContentAlignment.BottomCenter;

                                lines = ptUnitToScreen(new SizeF(line.pHeader.iColwidth[u] * 100, line.iHeight * 100));

                                PdfArea area = new PdfArea(m_pPdfDoc, left, top, lines.Width, lines.Height);
                                PdfRectangle rect = new PdfRectangle(m_pPdfDoc, area, Color.Black, 0.1, Color.White);
                                this.m_pCurrentPage.Add(rect);


                                area = new PdfArea(m_pPdfDoc, left + padding.X, top + padding.Y, lines.Width - (padding.X + padding2.X), lines.Height - (padding.Y + padding2.Y));
                                PdfTextArea text = new PdfTextArea(f, Color.Black, area, align, line.pColumns[u]);
                                left = left + lines.Width;
                                this.m_pCurrentPage.Add(text);
                            }
                        }

                        // After each row, left returns to the marker's left edge and top moves
                        // down by the row height.
                        left = endpos.X;
                        top = top + lines.Height;

                    }
                                
                
                return;
            }

            Color rectcolor = Color.Transparent;
            // Pure white (R, G and B all 255) counts as no fill and becomes transparent; alpha is
            // not checked.
            if (o.BackgroundColor.R != 255 || o.BackgroundColor.G != 255 || o.BackgroundColor.B != 255)
            {
                rectcolor = o.BackgroundColor;
            }
            
            Color col = o.ForegroundColor;
                           

            // eigentliche Position in Pixel
            PointF endpos2 = this.ptUnitToScreen(pos.X * 100, pos.Y * 100);
            size = this.ptUnitToScreen(new SizeF(size.Width * 100, size.Height * 100));

            System.Drawing.Pen pen = new System.Drawing.Pen(col);
            RectangleF rctScreen2 = new RectangleF(endpos2, size);


            // With a hidden outline while printing nothing is drawn, yet the last draw position is
            // still updated below.
            if (o.bIsLineInvisible && this.bIsPrinting)
            {
            }
            else
            {                
                if (o.bIsDrawRound)
                {
                    // Round objects become a circle in the rectangle's bounds, with the width
                    // reduced by 1 and the height by 2.
                    PdfCircle ci = new PdfCircle(rctScreen2.X, rctScreen2.Y, rctScreen2.Width - 1, rctScreen2.Height - 2, col);
                    this.m_pCurrentPage.Add(ci);   
                }
                else
                {
                    PdfArea area = new PdfArea(m_pPdfDoc, rctScreen2.Left, rctScreen2.Top, rctScreen2.Width, rctScreen2.Height);                    
                    PdfRectangle rect = new PdfRectangle(m_pPdfDoc, area, col, 0.1, rectcolor);
                    this.m_pCurrentPage.Add(rect);        
                }
                
            }
            o.rctLastDrawPosition = rctScreen2;

        }

        public override void vDrawText(PointF pos1, SizeF size, string text, CScriptFormObject o)
        {                                    
            // Only the print invisibility flag is checked here, regardless of bIsPrinting.
            if (o.bIsObjectInvisibleAtPrint) return;

            pos1.X = pos1.X * 100;
            pos1.Y = pos1.Y * 100;
            size.Width = size.Width * 100;
            size.Height = size.Height * 100;

            // Empty text returns after the scaling; a null string is not equal to string.Empty and
            // goes on.
            if (text == string.Empty)
                return;

            // Centre is tested last, so an object flagged both right and centred comes out
            // centred.
            ContentAlignment cAlign = ContentAlignment.TopLeft;
            if (o.bIsRight)
                cAlign = ContentAlignment.TopRight;
            if (o.bIsHCenter)
                cAlign = ContentAlignment.TopCenter;
            
            PointF p = ptUnitToScreen(pos1);
            // The text is shifted 50 units (0.5 mm) right and down from the object's position.
            PointF shift = ptUnitToScreen(50, 50);
            PointF p2 = new PointF(p.X + shift.X, p.Y + shift.Y);

            size = this.ptUnitToScreen(size);
            Color cTextcolor = o.ForegroundColor;

            // m_fFontsize is held in 1/100 units by vSetFont and is scaled like a y coordinate;
            // 0.85 of that height becomes the font size.
            PointF y = ptUnitToScreen(0f, m_fFontsize);
            FontStyle style = FontStyle.Regular;

            // Bold comes from CurrentObject, not from o, so CurrentObject must be set before any
            // text is drawn.
            if (this.CurrentObject.bIsBold)
            {
                style |= FontStyle.Bold;
            }

            Font f = new Font(m_strFont, (float)(y.Y * 0.85), style);

            PdfArea area = new PdfArea(m_pPdfDoc, (double)p2.X, (double)p2.Y,(double)size.Width, (double)size.Height);
            PdfTextArea t = new PdfTextArea(f, cTextcolor, area, cAlign, text);
            this.m_pCurrentPage.Add(t);            


        }

        /// <summary>
        /// Returns the whole document as a PDF in a memory stream; the table setup runs once before
        /// the page loop.
        /// </summary>
        public  MemoryStream streamCreatePDF(CScriptDocument doc)
        {      
        
            this.pDoc = doc;
            
            Graphics myGraphics = null;

            doc.vInitTable(this);

            for (int i = 0; i < doc.pPages.Count; i++)
            {
                doc.iCurrentPage = i;

                // Only landscape pages change the format here; a portrait page keeps whatever
                // format was set last.
                if (doc.pPages[i].szPagesize.Width > doc.pPages[i].szPagesize.Height)
                    m_pPdfDoc.SetPageFormat(PdfDocumentFormat.A4_Horizontal);

                int PageCount = m_pPdfDoc.PageCount;
                // The new PDF page has to exist before vCreate and vFill, because every draw
                // method adds to m_pCurrentPage.
                m_pCurrentPage = m_pPdfDoc.NewPage();

                

                // Offsets are reset per page so positions from the previous page do not carry
                // over.
                m_iOffsetX = 0;
                m_iOffsetY = 0;

                doc.vCreate(this, ref myGraphics);                
                doc.vFill(this);
                this.m_pCurrentPage.SaveToDocument();

            }
            // save it
            MemoryStream ms = new MemoryStream();
            m_pPdfDoc.SaveToStream(ms);
            return ms;  
        }

        /// <summary>
        /// Runs the same page loop as streamCreatePDF but without vInitTable and without the
        /// orientation switch, and returns the PDF document object. The table fields keep the
        /// values of any earlier vInit; at their initial 0, no table rows are drawn.
        /// </summary>
        public PdfDocument pdfCreatePDF(CScriptDocument doc)
        {                        
            Graphics myGraphics = null;
            this.pDoc = doc;

            for (int i = 0; i < doc.pPages.Count; i++)
            {
                doc.iCurrentPage = i;
                m_pCurrentPage = m_pPdfDoc.NewPage();

                m_iOffsetX = 0;
                m_iOffsetY = 0;
               

                doc.vCreate(this, ref myGraphics);
                doc.vFill(this);
                this.m_pCurrentPage.SaveToDocument();

            }            

            return m_pPdfDoc;           
        }       
    }
}
