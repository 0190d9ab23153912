/*
 * Draws script form objects with GDI+ for an editing view: each draw call skips hidden objects
 * and, while printing, objects marked invisible at print, multiplies unit coordinates by a zoom
 * factor to get pixels, paints onto the Graphics given through vSetGraphics and stores the
 * resulting screen rectangle on the object in rctLastDrawPosition. When bSelected is set, the draw
 * methods hand the object to vDrawSelection instead of or after normal drawing, which paints a
 * tinted red box and rebuilds the object's handle list: a move handle for the first entry of
 * pSelectedObjects and resize handles only when exactly one object is selected. The Graphics must
 * be assigned before any draw call, and text drawing can write a measured size back into the
 * object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using CYTELOR.Log.Logdata;

namespace CYTELOR.Drawing.ScriptForm.DrawElemente
{
    public class CScriptFormEditDraw : CScriptDrawClass
    {
        /// <summary>
        /// When true, vDrawText outlines every text object's rectangle in aqua, which shows the
        /// area each field occupies.
        /// </summary>
        bool m_bMarkTextfields = false;
        /// <summary>
        /// Element 0 of this list gets the move handle and its count decides whether resize handles
        /// are added; while it is null vDrawSelection draws nothing.
        /// </summary>
        private List<CScriptFormObject> m_pSelectedObjects;
        public List<CScriptFormObject> pSelectedObjects
        {
            get { return m_pSelectedObjects; }
            set { m_pSelectedObjects = value; }
        }
        public bool bMarkTextfields
        {
            get { return m_bMarkTextfields; }
            set { m_bMarkTextfields = value; }
        }
        /// <summary>
        /// Pixels per unit; with a zoom of 2.0 the unit point (10, 5) becomes screen point (20,
        /// 10).
        /// </summary>
        private double m_fZoom = 1.0;

        public CScriptFormEditDraw()
        {

        }
        public double dZoom
        {
            get { return m_fZoom; }
            set { m_fZoom = value; }
        }
        public override PointF ptUnitToScreen(PointF point)
        {
            return new PointF((float)(point.X * m_fZoom), (float)(point.Y * m_fZoom));
        }

        /// <summary>
        /// Inverse of ptUnitToScreen; with zoom 2.0 the screen point (20, 10) returns to (10, 5).
        /// </summary>
        public override PointF ptScreenToUnit(PointF point)
        {
            return new PointF((float)(point.X / m_fZoom), (float)(point.Y / m_fZoom));
        }
        
        public override SizeF ptScreenToUnit(SizeF point)
        {
            return new SizeF((float)(point.Width / m_fZoom), (float)(point.Height / m_fZoom));
        }

        public override PointF ptUnitToScreen(double x, double y)
        {
            return ptUnitToScreen(new PointF((float)x, (float)y));
        }

        /// <summary>
        /// Sizes go through the point conversion, so width and height scale exactly like positions.
        /// </summary>
        public override SizeF ptUnitToScreen(SizeF size)
        {
            PointF pt = new PointF(size.Width, size.Height);
            return new SizeF(ptUnitToScreen(pt));
        }

        public override void vDrawLine(float x1,float y1, float x2,float y2, CScriptFormObject o)
        {
            if (o.bHideObject == true)
                return;
            if (o.bIsObjectInvisibleAtPrint == true && bIsPrinting == true)
                return;
            Color col = o.ForegroundColor;
            PointF pt1 = ptUnitToScreen(x1, y1);
            PointF pt2 = ptUnitToScreen(x2, y2);
            int iLineThickness = o.iLinesize;
            // Clamps the pen width to 1..30 pixels: an iLinesize of 0 draws 1 pixel wide, 45 draws
            // 30.
            if (iLineThickness < 1) iLineThickness = 1;
            if (iLineThickness > 30) iLineThickness = 30;
            Pen p = new Pen(col, iLineThickness);
            // Only a line object takes its line's rectangle for hit testing; the cross of a ticked
            // box keeps the box's own rectangle.
            if (o.iObjecttype == CScriptFormObject.objecttype.LINE)
                o.rctLastDrawPosition = new RectangleF(pt1.X, pt1.Y, pt2.X - pt1.X, pt2.Y - pt1.Y);
            // Invisible lines are left out only when printing; on screen they are still drawn.
            if( o.bIsLineInvisible == false || bIsPrinting == false)
            {
                pGraphics.DrawLine(p, pt1, pt2);
                // Passes unit values because vDrawSelection converts them itself; the size is
                // negative for a line running left or up.
                if (bSelected == true)
                    vDrawSelection(new PointF(x1, y1), new SizeF(x2 - x1, y2 - y1), ref o);
            }
        }

        public override void vDrawRectangle(PointF pos,SizeF size, CScriptFormObject o)
        {
            if (o.bHideObject == true)
                return;
            if (o.bIsObjectInvisibleAtPrint == true && bIsPrinting == true)
                return;
            // Objects with iObjecttype2 of 1 first give their screen rectangle to the document
            // through vFire_OnSpecialSubtype, then get only an outline, with no background fill
            // and no selection overlay; any exception is logged and the object is skipped.
            if (o.iObjecttype2 == 1)
            {
                try
                {
                    PointF pt = ptUnitToScreen(pos);
                    size = ptUnitToScreen(size);
                    RectangleF rct2 = new RectangleF(pt, size);
                    o.rctLastDrawPosition = rct2;
                    pDoc.vFire_OnSpecialSubtype(pGraphics, rct2, o.strDBID);

                    Pen p = new Pen(o.ForegroundColor);
                    if( o.bIsLineInvisible == false || bIsPrinting == false)
                    {
                        // The ellipse is drawn one pixel narrower and two pixels shorter than the
                        // stored rectangle.
                        if (o.bIsDrawRound)
                            pGraphics.DrawEllipse(p, rct2.X, rct2.Y, rct2.Width - 1, rct2.Height - 2);
                        else
                            pGraphics.DrawRectangle(p, rct2.X, rct2.Y, rct2.Width, rct2.Height);
                    }
                    o.rctLastDrawPosition = rct2;
                }
                catch (Exception ex)
                {
                    pLog.vAddLog("Exception:\r\n" + ex.Message, 10, "CYTELOR.Drawing.ScriptForm.DrawElemente.CScriptFormEditDraw.vDrawRectangle");
                }
                return;
            }

            // List markers outside edit mode draw nothing but still record their screen rectangle.
            if (o.bIsTypeListmarker == true && bEditMode == false)
            {
                PointF pt = ptUnitToScreen(pos);
                size = ptUnitToScreen(size);
                RectangleF rct2 = new RectangleF(pt, size);
                o.rctLastDrawPosition = rct2;
                return;
            }
            // A selected rectangle shows only the selection overlay, not its fill or outline.
            if (bSelected == true)
                vDrawSelection(pos,size, ref o);
            else
            {
                // Only pure white skips the fill, whatever the alpha; a background of (255, 255,
                // 240) is filled.
                if ( (o.BackgroundColor.R != 255) || (o.BackgroundColor.G != 255) ||
                    (o.BackgroundColor.B != 255))
                    vFillRect(pos, size, o.BackgroundColor);
                
                Color col = o.ForegroundColor;
                PointF pt = ptUnitToScreen(pos);
                size = ptUnitToScreen(size);
                Pen p = new Pen(col);
                RectangleF rct2 = new RectangleF(pt, size);
                if( o.bIsLineInvisible == false || bIsPrinting == false )
                {
                    if (o.bIsDrawRound)
                        pGraphics.DrawEllipse(p, rct2.X, rct2.Y, rct2.Width - 1, rct2.Height - 2);
                    else
                        pGraphics.DrawRectangle(p, rct2.X, rct2.Y, rct2.Width, rct2.Height);
                }
                o.rctLastDrawPosition = rct2;
            }
        }
        /// <summary>
        /// Takes unit position and size, which may be negative, and clears and refills the object's
        /// handle list on every call so the handles follow the current position.
        /// </summary>
        private void vDrawSelection(PointF pos, SizeF size, ref CScriptFormObject o)
        {
            if (m_pSelectedObjects == null)
                return;
            if( o.pSelectPointList == null )
                o.pSelectPointList = new SelectPointList();
            o.pSelectPointList.Clear();
                
            size = ptUnitToScreen(size);
            pos = ptUnitToScreen(pos);

            float iLeft = pos.X;
            float iRight = pos.X + size.Width;
            float iTop = pos.Y;
            float iBottom = pos.Y + size.Height;
            float left = iLeft;
            float right = iRight;
            float top = iTop;
            float bottom = iBottom;

            // Sorts the edges for painting: pos.X 100 with width -40 gives left 60 and right 100,
            // while iLeft and iRight keep the raw ends.
            if (left > right)
            {
                left = pos.X + size.Width;
                right = pos.X;
            }
            if (top > bottom)
            {
                top = bottom;
                bottom = pos.Y;
            }
            pGraphics.FillRectangle(new SolidBrush(Color.FromArgb(150,255,220,220)), left, top, Math.Abs(size.Width), Math.Abs(size.Height));
            pGraphics.DrawRectangle(new Pen(Color.Red, 1), left, top, Math.Abs(size.Width), Math.Abs(size.Height));

            // The move handle sits at the centre; for lines its offset is taken from the raw ends
            // and turns negative when the line runs left or up, while other objects get a positive
            // half-size offset.
            if( m_pSelectedObjects[0] == o)
            {
                if (o.bIsLine == true)
                {
                    PointF offset = new PointF((iRight - iLeft) / 2f, (iBottom - iTop) / 2f);
                    SelectPoint sp = new SelectPoint(offset.X + iLeft, offset.Y + iTop, SelectPoint.TYPES.Move);
                    sp.ptOffset = offset;
                    o.pSelectPointList.Add(sp);
                }
                else
                {
                    PointF offset = new PointF((right - left) / 2f, (bottom - top) / 2f);
                    SelectPoint sp = new SelectPoint(offset.X + left, offset.Y + top, SelectPoint.TYPES.Move);
                    sp.ptOffset = offset;
                    o.pSelectPointList.Add(sp);
                }
            }

            // Resize handles appear only for a single selection; rectangles and text get four
            // corners plus a settings point at the top right, lines get handles on their two raw
            // ends so each handle stays on its endpoint.
            if( m_pSelectedObjects.Count == 1)
            {
                if (o.bIsRect || o.iObjecttype == CScriptFormObject.objecttype.TEXT)
                {
                    o.pSelectPointList.Add(new SelectPoint(iLeft, iTop, SelectPoint.TYPES.SizeLT));
                    o.pSelectPointList.Add(new SelectPoint(iLeft, iBottom, SelectPoint.TYPES.SizeLB));
                    o.pSelectPointList.Add(new SelectPoint(iRight, iTop, SelectPoint.TYPES.SizeRT));
                    o.pSelectPointList.Add(new SelectPoint(iRight, iBottom, SelectPoint.TYPES.SizeRB));
                    o.pSettingsPoint = new SettingsPoint(iRight, iTop);
                }
                if (o.bIsLine == true)
                {
                    o.pSelectPointList.Add(new SelectPoint(iLeft, iTop, SelectPoint.TYPES.SizeLT));
                    o.pSelectPointList.Add(new SelectPoint(iRight, iBottom, SelectPoint.TYPES.SizeRB));
                }
            }

            o.pSelectPointList.vDraw(pGraphics);
            if (o.pSettingsPoint != null)
                o.pSettingsPoint.vDraw(pGraphics);
        }
        /// <summary>
        /// Converts to screen units and fills with no outline; used for non-white rectangle
        /// backgrounds.
        /// </summary>
        public override void vFillRect(PointF pos, SizeF size, Color col)
        {
            pos = ptUnitToScreen(pos);
            size = ptUnitToScreen(size);
            Brush b = new SolidBrush(col);
            RectangleF rctF = new RectangleF(pos, size);
            pGraphics.FillRectangle(b, rctF);
        }

        public override void vDrawText(PointF pos1,SizeF size, string text, CScriptFormObject o)
        {
            if (o.bHideObject == true)
                return;
            if (o.bIsObjectInvisibleAtPrint == true && bIsPrinting == true)
                return;
            // Empty text draws nothing and leaves rctLastDrawPosition unchanged.
            if (text == string.Empty)
                return;

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.FormatFlags = StringFormatFlags.NoClip;
            if (o.bIsRight)
                sf.Alignment = StringAlignment.Far;
            if (o.bIsHCenter)
                sf.Alignment = StringAlignment.Center;
            if (o.bIsVCenter)
                sf.LineAlignment = StringAlignment.Center;

            PointF pos = ptUnitToScreen(pos1);
            size = ptUnitToScreen(size);

            // The font size is the zoomed fFontheight times 0.6 in points: fFontheight 10 at zoom
            // 1.0 gives a 6 point font.
            PointF ptTextsize = ptUnitToScreen(0.0f, o.fFontheight);
            FontStyle fs = FontStyle.Regular;
            // Style flags and the brush colour are read from CurrentObject, while font name, size
            // and alignment come from o.
            if (CurrentObject.bIsBold == true)
                fs |= FontStyle.Bold;;
            if (CurrentObject.bIsItalic == true)
                fs |= FontStyle.Italic;
            if (CurrentObject.bIsStrikeout == true)
                fs |= FontStyle.Strikeout;
            if (CurrentObject.bIsUnderline == true)
                fs |= FontStyle.Underline;

            Font f = new Font(o.strFontname, (float)(ptTextsize.Y * 0.6), fs);

            RectangleF rctF = new RectangleF(pos, size);

            Brush b = new SolidBrush(CurrentObject.ForegroundColor);
            // The font name is compared case-insensitively; the barcode branch draws through the
            // helper, builds a selection box as tall as the two measured text heights, and records
            // the full object rectangle as the draw position.
            if (o.strFontname.ToUpper().Equals("CODE 128"))
            {
                float left = rctF.X;
                float top = rctF.Y;
                PointF pt = ptUnitToScreen(0, 3);
                // One sixth of three zoomed units, in millimetres: 0.5 mm at zoom 1.0; zero or
                // less becomes 1.
                float h = (float)(pt.Y / 6);
                if (h <= 0)
                    h = 1;
                Font fTemp = new Font("Arial", h, System.Drawing.GraphicsUnit.Millimeter);

                SizeF szTemp = SizeF.Empty;
                string strToUse = "";
                // Only the last seven characters are measured; shorter text leaves szTemp empty
                // and adds nothing to the height.
                if (text.Length >= 7)
                {
                    strToUse = text.Substring(text.Length - 7);
                }
                if(strToUse != string.Empty)
                    szTemp = pGraphics.MeasureString(strToUse, fTemp);

                pt = ptUnitToScreen(0, 16);
                // Half of sixteen zoomed units, truncated, in pixels: 8 at zoom 1.0.
                h = (int)(pt.Y / 2);
                if (h <= 0)
                    h = 1;
                FontFamily ff = CYTELOR.IO.CacheManagement.TempFont.pGetFontFamily("code 128");
                // Without the barcode font family nothing is drawn and no draw position is
                // recorded.
                if (ff == null) return;
                Font f2 = new Font(ff, h, System.Drawing.GraphicsUnit.Pixel);

                CYTELOR.IO.CacheManagement.CppDrawingHelper.vDrawBarcode(pGraphics, "code 128", (double)h, text, rctF, (int)o.iBarcodeType);

                string strNum = CYTELOR.IO.Barcode.Barcode.strGetBarcodeFromSuid(text);
                SizeF szTemp2 = pGraphics.MeasureString(strNum, f2);
                RectangleF rctF2 = new RectangleF();
                rctF2.X = left;
                rctF2.Y = top;
                rctF2.Width = rctF.Width;
                rctF2.Height = szTemp2.Height + szTemp.Height;
                if (bSelected == true)
                    vDrawSelection(ptScreenToUnit(rctF2.Location), ptScreenToUnit(rctF2.Size), ref o);
                o.rctLastDrawPosition = rctF;
                return;
            }
            Rectangle rct;
            // Auto-sizing applies only to left-aligned, top-aligned text objects: the text is
            // measured inside a 300 by 300 unit area and the result is stored back into o.Size in
            // units.
            if (m_bRecalcTextrects == true && o.iObjecttype == CScriptFormObject.objecttype.TEXT && !o.bIsRight && !o.bIsHCenter && !o.bIsVCenter)
            {
                SizeF tempSize = ptUnitToScreen(new SizeF(300, 300));
                tempSize = pGraphics.MeasureString(text, f, tempSize, sf);
                rctF.Size = tempSize;
                o.Size = ptScreenToUnit(tempSize);
            }

            if (o.bIsHCenter)
            {
                rctF.X += ((float)(size.Width - rctF.Width)) / 2;
            }
            if (o.bIsVCenter)
            {
                rctF.Y += ((float)(size.Height - rctF.Height)) / 2;
            }
            if (o.bIsRight)
                rctF.X = (float)(pos.X + size.Width) - rctF.Width;
            
            

            // Truncated to whole pixels; this integer rectangle is used for the aqua marker and
            // becomes the recorded draw position.
            rct = new Rectangle((int)rctF.X, (int)rctF.Y, (int)rctF.Width, (int)rctF.Height);
            if( o.iObjecttype == CScriptFormObject.objecttype.TEXT)
            {
                if( m_bMarkTextfields == true)
                    pGraphics.DrawRectangle(new Pen(Color.Aqua), rct);
            }
            pGraphics.DrawString(text, f, b, rctF, sf);

            // The measured screen rectangle is turned back into units because vDrawSelection
            // expects unit values.
            if (bSelected == true)
                vDrawSelection(ptScreenToUnit(rctF.Location), ptScreenToUnit(rctF.Size), ref o);
            o.rctLastDrawPosition = rct;
        }
        /// <summary>
        /// Only records font name, size and style in inherited fields; nothing is drawn and the
        /// object is not used.
        /// </summary>
        public override void vSetFont(string font, float size, int style, CScriptFormObject o)
        {
            m_strFont = font;
            m_fFontsize = size;
            m_iFontstyle = style;
        }

        public override void vDrawBitmap(PointF pos,SizeF size, CScriptFormObject o)
        {
            if (o.bHideObject == true)
                return;
            if (o.bIsObjectInvisibleAtPrint == true && bIsPrinting == true)
                return;
            // A selected bitmap shows only the selection overlay, not the image.
            if (bSelected == true)
                vDrawSelection(pos, size, ref o);
            else
            {
                try
                {
                    if (o.pBitmap == null)
                        return;
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(o.pBitmap))
                    {
                        Image im = Image.FromStream(ms);
                        size = ptUnitToScreen(size);
                        pos = ptUnitToScreen(pos);
                        RectangleF rctF;
                        rctF = new RectangleF();
                        // Fits the image into the box keeping its aspect: a 400x400 image in a
                        // 200x100 box first gets height 200, which is too tall, so it becomes
                        // 100x100 centred 50 pixels in from the left.
                        float factor = (float)im.Height / (float)im.Width;
                        rctF.X = 0;
                        rctF.Width = size.Width;
                        rctF.Y = 0;
                        rctF.Height = size.Width * factor;
                        if( rctF.Height > size.Height)
                        {
                            rctF.Height = size.Height;
                            rctF.Width = size.Height / factor;
                        }
                        
                        rctF.X = (size.Width - rctF.Width) / 2 + pos.X;
                        rctF.Y = (size.Height - rctF.Height) / 2 + pos.Y;
                        
                        pGraphics.DrawImage(im, rctF);
                        im.Dispose();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public override void vInit()
        {
        }

        /// <summary>
        /// Must be called before any draw method, since all of them paint through pGraphics.
        /// </summary>
        public void vSetGraphics(Graphics g)
        {
            pGraphics = g;
        }
    }
}
