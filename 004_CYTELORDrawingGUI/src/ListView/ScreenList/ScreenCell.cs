/*
 * Describes one cell of a screen list row and paints it. A cell belongs to a ScreenCellList row,
 * and its position in that row picks the header column whose fixed width and default text format
 * it falls back on. The measure passes come before drawing: vMeasureWidth sets the width, then
 * vMeasureHeight wraps the text into that width. vDraw then paints background, images, text and
 * outline into the rectangle it is given. The last drawn rectangle is kept for hit testing and for
 * repainting when Text changes, and a DrawData object carries the Graphics and default colors
 * through all of these calls.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace CYTELOR.Drawing.GUI.ListView.ScreenList
{
    /// <summary>
    /// Context for one measure or draw pass: the Graphics to use, the default text and background
    /// colors a cell falls back on when it has none of its own, the visible area and whether output
    /// goes to a printer.
    /// </summary>
    internal class DrawData
    {
        private Graphics m_Graphics = null;
        private Color m_colText = Color.Black;
        private Color m_colBackground = Color.White;
        private Rectangle m_rctVisible = Rectangle.Empty;
        private bool m_bIsPrinting = false;
        public Rectangle rctVisible 
        {
            get
            {
                return m_rctVisible;
            }
            set
            {
                m_rctVisible = value;
            }
        }
        public bool bIsPrinting
        {
            get
            {
                return m_bIsPrinting;
            }
            set
            {
                m_bIsPrinting = value;
            }
        }
        internal Color colBackground
        {
            get
            {
                return m_colBackground;
            }
            set
            {
                m_colBackground = value;
            }
        }
        internal Color colText
        {
            get
            {
                return m_colText;
            }

            set
            {
                m_colText = value;
            }
        }
        internal Graphics Graphics
        {
            get
            {
                return m_Graphics;
            }
            set
            {
                m_Graphics = value;
            }
        }

    }
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ScreenCell
    {
        #region Member access
        private GUIScreenList m_ScreenList = null;
        private Brush m_TextBrush = null;
        private StringFormat m_pTextFormat = null;
        /// <summary>
        /// Row that owns this cell; ScreenCellList sets it when the cell is added, and it is needed
        /// to find the matching header column.
        /// </summary>
        private ScreenCellList m_pParentColumnList = null;
        #endregion

        #region Members
        private Size m_Size = new Size(100, 20);
        private string m_Text = "";
        private Font m_Font = new Font("Arial", 2.8f, GraphicsUnit.Millimeter);
        private Size m_Border = new Size(2, 2);
        /// <summary>
        /// Color.Empty means the cell has no color of its own, so vDraw fills with
        /// DrawData.colBackground instead.
        /// </summary>
        private Color m_colBkColor = Color.Empty;
        private ScreenImageList<Image> m_pImages = new ScreenImageList<Image>();
        /// <summary>
        /// Rectangle from the last vDraw call. It stays empty until the first draw, so before then
        /// bIsAtPos returns false and a Text change repaints nothing.
        /// </summary>
        private Rectangle m_rctLastDrawPosition = Rectangle.Empty;
        /// <summary>
        /// Extra pixels above the text: vMeasureHeight adds it to the height and vDraw moves the
        /// text down by it.
        /// </summary>
        private int m_iTopOffset = 0;
        #endregion

        #region Public Properties
        public int iTopOffset
        {
            get
            {
                return m_iTopOffset;
            }
            set
            {
                m_iTopOffset = value;
            }
        }
        public ScreenCellList pParentColumnList
        {
            get
            {
                return m_pParentColumnList;
            }
            set
            {
                m_pParentColumnList = value;
            }
        }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public StringFormat TextFormat
        {
            get
            {
                return m_pTextFormat;
            }
            set
            {
                m_pTextFormat = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ScreenImageList<Image> Images
        {
            get
            {
                return m_pImages;
            }
        }
        public Size Border
        {
            get
            {
                return m_Border;
            }
            set
            {
                m_Border = value;
            }
        }
        public Color BackColor
        {
            get
            {
                return m_colBkColor;
            }
            set
            {
                m_colBkColor = value;
            }
        }
        public Font Font
        {
            get
            {
                return m_Font;
            }
            set
            {
                m_Font = value;
            }
        }
        public string Text
        {
            get
            {
                return m_Text;
            }
            set
            {
                m_Text = value;
                // Only a cell attached to a list can repaint; it invalidates the place where it
                // was last drawn.
                if (m_ScreenList != null)
                {
                    m_ScreenList.pCtrl.Invalidate(m_rctLastDrawPosition);
                }
            }
        }
        internal GUIScreenList ScreenList
        {
            get
            {
                return m_ScreenList;
            }
            set
            {
                m_ScreenList = value;
            }
        }
        #endregion
        #region internal
        internal virtual void vMeasureWidth(DrawData data)
        {
            SizeF sf;
            // A cell in a fixed-width column takes the column's width and skips text measuring.
            if (m_pParentColumnList != null)
            {
                ScreenColumn sfc = m_pParentColumnList.pHeaderColumns[m_pParentColumnList.iGetIndexOf(this)];
                if (sfc.bFixedWidth == true)
                {
                    m_Size.Width = sfc.Size.Width;
                    return;
                }
            }
            // Empty text keeps a default width of 50. Otherwise the width is the measured text
            // plus one pixel, both borders and the image strip, e.g. text 60 wide, border 2 and
            // one 16-pixel image at distance 2 give 61 + 4 + 20 = 85. An empty image list still
            // adds its distance of 2.
            m_Size.Width = 50;
            if (m_Text == string.Empty)
            {
                return;
            }
            sf = data.Graphics.MeasureString(m_Text, m_Font);
            m_Size.Width = sf.ToSize().Width + 1;
            m_Size.Width += m_Border.Width * 2 + m_pImages.iGetWidth();
        }
        internal virtual void vMeasureHeight(DrawData data)
        {
            // Needs the width first: the text wraps inside the width left after borders and
            // images, or inside the full width when that would be negative. The height then adds
            // one pixel, both borders and iTopOffset; empty text keeps 20.
            m_Size.Height = 20;
            if (m_Text == string.Empty)
            {
                return;
            }
            int width = m_Size.Width - (m_Border.Width * 2 + m_pImages.iGetWidth());
            if (width < 0)
            {
                width = m_Size.Width;
            }
            SizeF sf = data.Graphics.MeasureString(m_Text, m_Font, width);
            m_Size.Height = sf.ToSize().Height + 1;
            m_Size.Height += m_Border.Height * 2 + iTopOffset;
        }
        #endregion
        #region Public Properties
        public Size Size
        {
            get
            {
                return m_Size;
            }
            set
            {
                m_Size = value;
            }
        }
        #endregion
        internal virtual void vDraw(DrawData data, Rectangle viewRect)
        {
            Rectangle rct = new Rectangle(viewRect.Location, viewRect.Size);
            Rectangle orgViewRect = rct;
            // Text and images go into the area inside the border. A border larger than the
            // rectangle leaves nothing to draw, so the method returns without painting or
            // recording a position.
            rct.Offset(m_Border.Width, m_Border.Height);
            rct.Width -= m_Border.Width * 2;
            rct.Height -= m_Border.Height * 2;
            if (rct.Width < 0)
            {
                return;
            }
            if (rct.Height < 0)
            {
                return;
            }
            RectangleF rctF = new RectangleF((float)rct.X, (float)rct.Y, (float)rct.Width , (float)rct.Height );
            // The background covers the whole rectangle, border included.
            if (BackColor != Color.Empty)
            {
                data.Graphics.FillRectangle(new SolidBrush(BackColor), viewRect);
            }
            else
            {
                data.Graphics.FillRectangle(new SolidBrush(data.colBackground), viewRect);
        
            }
            // Images are drawn at the left of the inner area, and the text area starts after them.
            if (m_pImages != null)
            {
                m_pImages.vDraw(data, rct);
                int width = m_pImages.iGetWidth();
                rctF.X += width;
                rctF.Width -= width;
            }
            rctF.Y += iTopOffset;
            Brush br = m_TextBrush;
            if (br == null)
                br = new SolidBrush(data.colText );
            StringFormat sef = m_pTextFormat;
            // Without a format of its own, the cell uses the format of the header column at its
            // own index in the row, so here the cell must be in a row attached to a list.
            if (sef == null)
                sef = m_pParentColumnList.pHeaderColumns[m_pParentColumnList.iGetIndexOf(this )].TextFormat ;
            data.Graphics.DrawString(m_Text, Font, br , rctF, sef );
            // The outline uses the full rectangle, which is stored for bIsAtPos and for Text
            // invalidation.
            data.Graphics.DrawRectangle(m_ScreenList.pCtrl.LinePen, orgViewRect);
            m_rctLastDrawPosition = orgViewRect;
            
        }
    
        internal bool bIsAtPos(Point pos)
        {
            return m_rctLastDrawPosition.Contains(pos);
        }
    }
}
