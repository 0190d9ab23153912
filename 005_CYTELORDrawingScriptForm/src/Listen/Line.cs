/*
 * Models one row of a printable list: a header row that holds the shared font, column widths,
 * alignments and cell insets, a data row, or a group caption row when pGroup is set. Every row
 * reads its layout values from the header it links to. So the header must be filled first
 * (vTakeOver on column headers, then font and widths) before any row is filled, measured or drawn.
 * vMeasureNoWrap lets each row widen the header's unwrapped column widths, vMeasure sets iHeight,
 * and vDraw paints the row into a rectangle the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using CYTELOR.Drawing.GUI.ListView;
using CYTELOR.Drawing.GUI.ListView.ScreenList;
using System.Data.Common;

namespace CYTELOR.Drawing.ScriptForm.Listen
{
    public class Line
    {
        private int m_iHeight;

        public int iHeight
        {
            get { return m_iHeight; }
            set { m_iHeight = value; }
        }

        private Line m_pHeader = null;

        //Überschriftenzeile
        public Line pHeader
        {
            get { return m_pHeader; }
            set { m_pHeader = value; }
        }

        private Font m_pFont = null;

        public Font pFont
        {
            get { return m_pFont; }
            set { m_pFont = value; }
        }
        /// <summary>
        /// Holds one text colour per entry in pColumns. vTakeOver appends to both lists in step,
        /// and vDraw reads both by the same column index.
        /// </summary>
        private List<Color> m_colTextcolor = new List<Color>();
        private List<StringFormat> m_pFormat = null;

        public List<StringFormat> pFormat
        {
            get { return m_pFormat; }
            set { m_pFormat = value; }
        }

        /// <summary>
        /// Used as cell insets, not as a rectangle. Right and Bottom are X+Width and Y+Height, so
        /// the default gives 2 on every side, and a 30-wide column leaves 26 for text.
        /// </summary>
        private Rectangle m_rctBorder = new Rectangle(2, 2, 0, 0);

        public Rectangle rctBorder
        {
            get { return m_rctBorder; }
            set { m_rctBorder = value; }
        }

        private List<int> m_iColwidth = new List<int>();
        /// <summary>
        /// On a header, holds the widest unwrapped text of each column plus left and right insets.
        /// vMeasureNoWrap of each row raises these values, so the list needs an entry for each
        /// column in iColwidth.
        /// </summary>
        private List<int> m_iNoWrapColwidth = new List<int>();

        //siehe Listview ColumnWidth
        public List<int> iColwidth
        {
            get { return m_iColwidth; }
            set { m_iColwidth = value; }
        }

        internal List<int> iNoWrapColwidth
        {
            get { return m_iNoWrapColwidth; }
            set { m_iNoWrapColwidth = value; }
        }

        private List<string> m_pColumns = new List<string>();

        public List<string> pColumns
        {
            get { return m_pColumns; }
            set { m_pColumns = value; }
        }

        /// <summary>
        /// When set, the row is a group caption: measuring and drawing then use only the group name
        /// and ignore pColumns.
        /// </summary>
        private Group m_pGroup = null;

        internal Group pGroup
        {
            get { return m_pGroup; }
            set { m_pGroup = value; }
        }


        /// <summary>
        /// Appends the cells of c to pColumns without clearing them first, so a second call
        /// duplicates columns. Types other than the four handled add nothing.
        /// </summary>
        public void vTakeOver(object c)
        {
            if (c is ScreenRow)
            {
                ScreenRow row = (ScreenRow)c;
                // Data rows share the header's format list instead of building their own, so
                // pHeader must be set before this call.
                m_pFormat = m_pHeader.m_pFormat;
                Color colText = Color.Black;
                for (int i = 0; i < row.SubItems.Count; i++)
                {
                    this.pColumns.Add(row.SubItems[i].Text);
                    m_colTextcolor.Add(colText);
                }
            }
            if (c is ListViewItem)
            {
                ListViewItem item = (ListViewItem)c;
                m_pFormat = m_pHeader.m_pFormat;
                Color colText = item.ForeColor;
                for (int i = 0; i < item.SubItems.Count; i++)
                {
                    this.pColumns.Add(item.SubItems[i].Text);
                    // With UseItemStyleForSubItems the item's colour applies to every cell;
                    // otherwise each sub-item's own colour is taken.
                    if (!item.UseItemStyleForSubItems)
                    {
                        colText = item.SubItems[i].ForeColor;
                    }
                    m_colTextcolor.Add(colText);
                }
            }
            if (c is ListView.ColumnHeaderCollection)
            {
                ListView.ColumnHeaderCollection headers = (ListView.ColumnHeaderCollection)c;
                m_pFormat = new List<StringFormat>();
                for (int i = 0; i < headers.Count; i++)
                {
                    this.pColumns.Add(headers[i].Text);
                    m_colTextcolor.Add(Color.Black);
                    StringFormat sf = new StringFormat();
                    if (headers[i].TextAlign == HorizontalAlignment.Right) sf.Alignment = StringAlignment.Far;
                    if (headers[i].TextAlign == HorizontalAlignment.Center) sf.Alignment = StringAlignment.Center;
                    m_pFormat.Add(sf);
                }
            }
            if (c is ScreenColumnList<ScreenColumn>)
            {
                ScreenColumnList<ScreenColumn> columns = (ScreenColumnList<ScreenColumn>)c;
                m_pFormat = new List<StringFormat>();
                for (int i = 0; i < columns.Count; i++)
                {
                    this.pColumns.Add(((ScreenCell)columns[i]).Text);
                    m_colTextcolor.Add(Color.Black);
                    StringFormat sf = new StringFormat();
                    sf.Alignment = ((ScreenCell)columns[i]).TextFormat.Alignment;
                    m_pFormat.Add(sf);
                }
            }
        }


        /// <summary>
        /// Widens the header's no-wrap widths so each one holds this row's text on a single line.
        /// Group rows are skipped.
        /// </summary>
        internal void vMeasureNoWrap(Graphics g = null)
        {
            if (m_pGroup != null) return;

            // Without a Graphics from the caller, a scratch bitmap is used with millimetres as the
            // page unit, so sizes are then in millimetres.
            if (g == null)
            {
                Bitmap bmp = new Bitmap(290, 290);
                g = Graphics.FromImage(bmp);
                g.PageUnit = GraphicsUnit.Millimeter;
            }
            Font font = this.pHeader.pFont;
            int iCols = this.m_pHeader.m_iColwidth.Count;
            for (int i = 0; i < iCols; i++)
            {
                if (i >= this.m_pColumns.Count) break;
                // Using int.MaxValue as the layout width keeps the text on one line.
                int iBreit = int.MaxValue;
                SizeF sf = g.MeasureString(this.m_pColumns[i], font, iBreit);
                sf.Width += m_pHeader.rctBorder.Left + m_pHeader.rctBorder.Right;
                // Rounds up: text 17.3 wide plus 4 of insets is 21.3, stored as 22 if the current
                // entry is smaller.
                if (sf.Width > m_pHeader.iNoWrapColwidth[i]) m_pHeader.iNoWrapColwidth[i] = (int)(sf.Width + 0.99f);
            }
        }

        public void vMeasure(Graphics g=null)
        {
            if (g == null)
            {
                Bitmap bmp = new Bitmap(290, 290);
                g = Graphics.FromImage(bmp);
                g.PageUnit = GraphicsUnit.Millimeter;
            }
            // A group caption is measured in bold across the whole row. Widths 30 and 40 with
            // default insets give 66, and the height gets one extra unit.
            if (m_pGroup != null)
            {
                Font fnt = new Font(this.pHeader.pFont, FontStyle.Bold);
                int iWidth = 0;
                for (int i = 0; i < this.m_pHeader.m_iColwidth.Count; i++)
                {
                    iWidth += this.m_pHeader.m_iColwidth[i];
                }
                iWidth = iWidth - this.m_pHeader.rctBorder.Left - this.m_pHeader.rctBorder.Right;
                SizeF sf = g.MeasureString(this.m_pGroup.strName, fnt, iWidth);
                m_iHeight = (int)sf.Height + this.m_pHeader.rctBorder.Top + this.m_pHeader.rctBorder.Bottom + 1;
                return;
            }

            Font font = this.pHeader.pFont;
            int iTextHeight = 0;
            int iCols = this.m_pColumns.Count;
            // Cells beyond the header's column count are neither measured nor drawn.
            if (iCols > this.m_pHeader.m_iColwidth.Count) iCols = this.m_pHeader.m_iColwidth.Count;
            for (int i = 0; i < iCols; i++)
            {
                int iBreiteSpalte = this.m_pHeader.m_iColwidth[i]
                    - this.m_pHeader.rctBorder.Left - this.m_pHeader.rctBorder.Right;
                SizeF sf = g.MeasureString(this.m_pColumns[i], font, iBreiteSpalte);
                // The tallest wrapped cell sets the height. For example, texts 4.2 and 8.5 high
                // are truncated to 4 and 8, and 8+2+2 gives an iHeight of 12.
                if (sf.Height > iTextHeight) iTextHeight = (int)sf.Height;
            }
            m_iHeight = iTextHeight + this.m_pHeader.rctBorder.Top + this.m_pHeader.rctBorder.Bottom;
        }

        /// <summary>
        /// Fills rect white, or light gray for a header. It then draws either the group name or one
        /// cell per column with that cell's colour and alignment, and finishes with an outline of
        /// rect.
        /// </summary>
        public void vDraw(Graphics g, bool bIsHeader, Rectangle rect)
        {
            Color col = Color.White;
            if (bIsHeader)
            {
                col = Color.LightGray;
            }
            g.FillRectangle(new SolidBrush(col), rect);
            int x = rect.Left;
            int iBreiteSpalte = 0;
            Rectangle rctBorder = this.m_pHeader.m_rctBorder;
            Pen pen = Pens.Black;
            if (m_pGroup != null)
            {
                Font font = new Font(this.pHeader.pFont, FontStyle.Bold);
                Rectangle rct = rect;
                rct.Width -= rctBorder.Right - rctBorder.Left;
                rct.X += rctBorder.Left; rct.Y += rctBorder.Top;
                g.DrawString(m_pGroup.strName, font, Brushes.Black, rct);
                return;
            }

            int iCols = this.m_pColumns.Count;
            if (iCols > this.m_pHeader.m_iColwidth.Count) iCols = this.m_pHeader.m_iColwidth.Count;
            for (int i = 0; i < iCols; i++)
            {
                // x steps by the full column width, while the text rectangle is inset by the
                // border on each side.
                iBreiteSpalte = this.m_pHeader.m_iColwidth[i] - rctBorder.Right - rctBorder.Left;
                RectangleF rct = new RectangleF(
                    x + rctBorder.Left,
                    rect.Top + rctBorder.Top,
                    iBreiteSpalte,
                    rect.Height - rctBorder.Top - rctBorder.Bottom
                    );
                g.DrawString(m_pColumns[i], pGetFont(),
                    new SolidBrush(this.m_colTextcolor[i]),
                    rct, m_pFormat[i]);
                x += this.m_pHeader.m_iColwidth[i];
                // The vertical lines at both edges of each cell run from rect's top to its bottom,
                // because the insets added to rct are subtracted again. Neighbouring cells share
                // an edge line.
                g.DrawLine(pen,
                    rct.Left - rctBorder.Left,
                    rct.Top - rctBorder.Top,
                    rct.Left - rctBorder.Left,
                    rct.Bottom + rctBorder.Bottom);
                g.DrawLine(pen,
                    rct.Right + rctBorder.Right,
                    rct.Top - rctBorder.Top,
                    rct.Right + rctBorder.Right,
                    rct.Bottom + rctBorder.Bottom
                    );
            }
            g.DrawRectangle(pen, rect);
        }

        private Font pGetFont()
        {
            return m_pHeader.pFont;
        }



    }
}
