/*
 * One list row: a ScreenCellList of cells, the row's colors, a selection flag, a pItemData payload
 * and the rectangle where the row was last drawn. vMeasure fits each cell to its column's width
 * and evens their heights. vDraw paints the cells left to right in colors chosen from the
 * selection and hover state. The recorded rectangle then drives bIsAtPos hit tests and the repaint
 * area when the selection changes. Setting ScreenList passes the owner down to the cell list and
 * to every cell.
 */
namespace CYTELOR.Drawing.GUI.ListView.ScreenList
{
    using System.Drawing;

    public class ScreenRow
    {
        private GUIScreenList m_ScreenList;
        private ScreenCellList m_SubItems = new ScreenCellList();
        private Size m_Size = Size.Empty;
        private Color m_colBackColor = Color.White;
        private Color m_colTextColor = Color.Black;
        private Rectangle m_rctLastDrawPos = Rectangle.Empty;
        private bool m_bIsSelected = false;
        private object m_pItemData = null;
        /// <summary>
        /// Caller data carried with the row; no code here reads it.
        /// </summary>
        public object pItemData { get { return this.m_pItemData; } set { this.m_pItemData = value; } }

        /// <summary>
        /// Empty until the row is first drawn; ScreenRowList.vDraw also updates its Y and Height
        /// for rows it skips.
        /// </summary>
        public Rectangle rctLastDrawPos { get { return this.m_rctLastDrawPos; } set { this.m_rctLastDrawPos = value; } }

        /// <summary>
        /// Gibt den Index des Items zurück
        /// </summary>
        public int iIndex
        {
            get 
            {
                if (this.m_ScreenList == null)
                {
                    return -1;
                }

                // Position in the owner control's Items, or -1 if the row is not found there.
                return this.m_ScreenList.pCtrl.Items.iGetIndexOf(this);
            }
        }

        public bool bIsSelected 
        {
            get { return this.m_bIsSelected; }
            set
            {
                // Repaint and event happen only when the value changes, an owner exists and the
                // row has been drawn (rctLastDrawPos not empty); otherwise the flag is just
                // stored.
                bool bRepaint = false;

                // Invalidate if selection changes
                if (this.m_bIsSelected != value && !this.m_rctLastDrawPos.IsEmpty && this.m_ScreenList != null)
                {
                    bRepaint = true;
                }

                // Stored before the event fires, so handlers read the new state.
                this.m_bIsSelected = value;

                if (bRepaint)
                {
                    // Only the row's last drawn area is repainted.
                    this.m_ScreenList.pCtrl.Invalidate(this.m_rctLastDrawPos);

                    // Event fire 
                    this.m_ScreenList.vFireSelectionChanged(this.iIndex, this.m_bIsSelected, this);
                }
            }
        }

        /// <summary>Setzen der Text-grund Farbe</summary>
        public Color colTextColor { get { return this.m_colTextColor; } set { this.m_colTextColor = value; } }

        public Color BackColor { get { return this.m_colBackColor; } set { this.m_colBackColor = value; } }

        public ScreenRow()
        {
            // One empty cell is created so that Text, which uses SubItems[0], works on a new row.
            this.SubItems.Add("");
        }

        public string Text { get { return this.m_SubItems[0].Text; } set { this.m_SubItems[0].Text = value; } }

        public Size Size { get { return this.m_Size; } set { this.m_Size = value; } }

        public GUIScreenList ScreenList
        {
            get { return this.m_ScreenList; }
            set
            {
                this.m_ScreenList = value;
                this.m_SubItems.ScreenList = this.m_ScreenList;
                // Each cell receives the owner, including cells added before the row joined a
                // list.
                for (int i = 0; i < this.m_SubItems.Count; i++)
                {
                    this.m_SubItems[i].ScreenList = value;
                }
            }
        }

        public ScreenCellList SubItems
        {
            get { return this.m_SubItems; }
            set
            {
                value.ScreenList = this.m_ScreenList;
                this.m_SubItems = value;
            }
        }

        /// <summary>
        /// Example: with columns 80 and 120 wide and cell heights 16 and 32, both cells become 32
        /// high and the row becomes 200x32. Without an owner, nothing is measured.
        /// </summary>
        internal void vMeasure(DrawData data)
        {
            // Dont draw if no_items are set!
            if (this.m_ScreenList == null) return;

            int width = 0;
            int height = 0;
            // Requires at least as many cells as columns; the width always comes from the column,
            // not from the text.
            for (int i = 0; i < this.m_ScreenList.Columns.Count; i++)
            {
                Size cellSize = this.m_SubItems[i].Size;

                cellSize.Width = this.m_ScreenList.Columns[i].Size.Width;
                this.m_SubItems[i].Size = cellSize;

                this.m_SubItems[i].vMeasureHeight(data);
                cellSize = this.m_SubItems[i].Size;

                if (cellSize.Height > height)
                {
                    height = cellSize.Height;
                }
                width += cellSize.Width;
            }

            // jedes Element der Liste gleich hoch
            for (int i = 0; i < this.m_SubItems.Count; i++)
            {
                // Every cell, including any beyond the column count, takes the row height.
                Size cellSize = this.m_SubItems[i].Size;

                cellSize.Height = height;
                this.m_SubItems[i].Size = cellSize;
            }

            this.m_Size.Width = width;
            this.m_Size.Height = height;
        }

        internal void vDraw(DrawData data, Rectangle viewRect)
        {
            Color colBackColor = this.m_colBackColor;
            Color colTA = this.m_colTextColor;
            // Selection colors replace the row's own colors, except when printing.
            if (this.m_bIsSelected && !data.bIsPrinting)
            {
                colBackColor = this.m_ScreenList.colSelectionBackground;
                colTA = this.m_ScreenList.colSelectionText;
            }
            // Falls das Element angewählt ist dann Farben ändern
            if (this.m_ScreenList.pCtrl.pHoverRow == this && !data.bIsPrinting)
            {
                // Hover colors are applied last, so a hovered row shows focus colors even when it
                // is selected.
                colBackColor = this.m_ScreenList.colFocusBackground;
                colTA = this.m_ScreenList.colFocusText;
            }

            // Cells read their colors from data instead of from the row.
            data.colText = colTA;
            data.colBackground = colBackColor;
            Rectangle curRect = new Rectangle(viewRect.Location, Size.Empty);
            // Starts as an empty rectangle at the row's origin; its width and height are set after
            // the loop.
            this.m_rctLastDrawPos = curRect;

            for (int i = 0; i < this.m_ScreenList.Columns.Count; i++)
            {
                curRect.Size = this.m_SubItems[i].Size;
                this.m_SubItems[i].vDraw(data, curRect);
                curRect.Offset(curRect.Size.Width, 0);
            }

            // The height is the last cell's, which vMeasure made equal for all cells. The width is
            // how far x advanced, e.g. 80+120 gives 200. With no columns the rectangle stays
            // empty.
            this.m_rctLastDrawPos.Height = curRect.Height;
            this.m_rctLastDrawPos.Width = (curRect.X - this.m_rctLastDrawPos.X);
        }

        /// <summary>
        /// Prüft ob die Position innerhalb des Items ist
        /// </summary>
        internal bool bIsAtPos(Point pos)
        {
            // Uses the last drawn rectangle, so a row that was never drawn or positioned matches
            // no point.
            return this.m_rctLastDrawPos.Contains(pos);
        }
    }

} // end of namespace CYTELOR.Drawing.GUI.ListView.ScreenList
