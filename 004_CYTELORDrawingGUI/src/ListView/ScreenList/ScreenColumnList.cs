/*
 * Holds the header columns of a GUIScreenList, measures them into one header strip and draws them
 * left to right, with a sort arrow over the sort column when the owner is sortable. Each change
 * through the indexer, Add, Insert, Remove or RemoveAt hands the column its owner, re-measures the
 * whole strip with a short-lived Graphics from the owner, invalidates the owner's pCtrl and raises
 * UpdateItems. Clear re-measures and repaints but raises nothing. The non-generic IList members
 * cast to ScreenColumn and forward to the typed ones.
 */
namespace CYTELOR.Drawing.GUI.ListView.ScreenList
{
    using System;
    using System.Drawing;
    using System.Collections;
    using System.ComponentModel;
    using System.Collections.Generic;

    public class ScreenColumnList<TScreenColumn> : IList
    {
        /// <summary>
        /// Raised with null EventArgs after each column change made through the indexer, Add,
        /// Insert, Remove or RemoveAt.
        /// </summary>
        public EventHandler UpdateItems;
        private GUIScreenList m_ScreenList;
        private List<ScreenColumn> m_List = new List<ScreenColumn>();
        /// <summary>
        /// Header size from vMeasure: the sum of the column widths and the tallest column height.
        /// </summary>
        private Size m_Size = Size.Empty;

        // Sortierfelder
        private int m_iArrowHeight = 5;
        private bool m_bSortAscending = true;
        /// <summary>
        /// -1 means no sort column; vDraw then draws no arrow, and ScreenRowList.vSort returns
        /// early for any value outside 0..Count-1.
        /// </summary>
        private int m_iSortCol = -1;        // default no set
        public bool bSortAscending { get { return m_bSortAscending; } set { this.m_bSortAscending = value; } }
        public int iSortCol { get { return this.m_iSortCol; } set { this.m_iSortCol = value; } }

        public ScreenColumnList(GUIScreenList list) 
        {
            this.m_ScreenList = list;
        }

        internal GUIScreenList ScreenList { get { return this.m_ScreenList; } }

        public ScreenColumn this[int index]
        {
            get { return m_List[index]; }
            set
            {
                // The owner is set before measuring, so the new column measures inside this list's
                // owner.
                value.ScreenList = this.m_ScreenList;
                m_List[index] = value;

                // Temporary Graphics used only for measuring; it is disposed right after, so
                // vMeasure must not keep a reference to it.
                DrawData data = new DrawData();
                data.Graphics = this.m_ScreenList.CreateGraphics();
                this.vMeasure(data);
                data.Graphics.Dispose();

                // The whole control is invalidated because a column change can shift every cell.
                this.m_ScreenList.pCtrl.Invalidate();

                if (this.UpdateItems != null)
                {
                    this.UpdateItems(this, null);
                }
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        public int Add(ScreenColumn cell)
        {
            cell.ScreenList = this.m_ScreenList;
            m_List.Add(cell);

            DrawData data = new DrawData();
            data.Graphics = this.m_ScreenList.CreateGraphics();
            this.vMeasure(data);
            data.Graphics.Dispose();

            this.m_ScreenList.pCtrl.Invalidate();

            if (this.UpdateItems != null)
            {
                this.UpdateItems(this, null);
            }

            // Columns are always appended, so the new one sits at Count - 1.
            return m_List.Count - 1;
        }

        public int Add(string text, StringAlignment align)
        {
            int index = Add(text);
            // TextFormat is never null here, because the ScreenColumn constructor creates one.
            this.m_List[index].TextFormat.Alignment = align;
            return index;
        }

        public void Add(ScreenColumn[] cells)
        {
            // Each element goes through Add(ScreenColumn), so the strip is re-measured and
            // UpdateItems raised once per column.
            for (int j = 0; j < cells.Length; j++)
            {
                Add(cells[j]);
            }
        }

        public void Add(string[] cells)
        {
            // Each string becomes a new ScreenColumn via Add(string), one re-measure per entry.
            for (int j = 0; j < cells.Length; j++)
            {
                Add(cells[j]);
            }
        }

        public bool Contains(ScreenColumn value)
        {
            return m_List.Contains(value);
        }

        public int Add(string text)
        {
            ScreenColumn cell = new ScreenColumn();
            cell.Text = text;
            return Add(cell);
        }

        public void RemoveAt(int index)
        {
            m_List.RemoveAt(index);

            DrawData data = new DrawData();
            data.Graphics = this.m_ScreenList.CreateGraphics();
            this.vMeasure(data);
            data.Graphics.Dispose();

            this.m_ScreenList.pCtrl.Invalidate();

            if (this.UpdateItems != null)
            {
                this.UpdateItems(this, null);
            }
        }

        public int Count { get { return m_List.Count; } }

        /// <summary>
        /// Leaves Size at 0x0 after re-measuring the empty list.
        /// </summary>
        public void Clear()
        {
            m_List.Clear();

            DrawData data = new DrawData();
            data.Graphics = this.m_ScreenList.CreateGraphics();
            this.vMeasure(data);
            data.Graphics.Dispose();

            this.m_ScreenList.pCtrl.Invalidate();
        }

        public Size Size { get { return this.m_Size; } set { this.m_Size = value; } }

        /// <summary>
        /// Lets each column measure its own width; columns with bFixedWidth keep theirs.
        /// </summary>
        internal void vMeasureWidth(DrawData data)
        {
            for (int i = 0; i < this.m_List.Count; i++)
            {
                this.m_List[i].vMeasureWidth(data);
            }
        }

        /// <summary>
        /// Evens heights only and leaves widths as they are. Example: columns 80 and 120 wide with
        /// measured heights 18 and 23 give Size 200x23, and both columns end up 23 high.
        /// </summary>
        internal void vMeasure(DrawData data)
        {
            int w = 0;
            int h = 0;
            for (int i = 0; i < this.m_List.Count; i++)
            {
                // A sortable list gives every column a top offset of the arrow height (5), so the
                // text stays clear of the arrow drawn at the top.
                if (this.m_ScreenList != null && this.m_ScreenList.bIsSortable)
                {
                    this[i].iTopOffset = this.m_iArrowHeight;
                }

                this[i].vMeasureHeight(data);
                w += this[i].Size.Width;
                if (this[i].Size.Height > h)
                {
                    h = this[i].Size.Height;
                }
            }

            this.m_Size.Width = w;
            this.m_Size.Height = h;

            // Second pass: every column takes the tallest height, so the header forms one even
            // strip.
            for (int k = 0; k < this.Count; k++)
            {
                Size cellSize = this[k].Size;

                cellSize.Height = h;
                this.m_List[k].Size = cellSize;
            }
        }

        /// <summary>
        /// Draws columns left to right from viewRect's top left corner, each at its measured size;
        /// viewRect's own size is not used.
        /// </summary>
        internal void vDraw(DrawData data, Rectangle viewRect)
        {
            Rectangle curRect = new Rectangle(viewRect.Location, Size.Empty);
            for (int i = 0; i < this.m_List.Count; i++)
            {
                ScreenCell cell = this.m_List[i];
                curRect.Size = cell.Size;
                cell.vDraw(data, curRect);

                // Zeichne Sortierpfeil
                if (this.m_ScreenList != null && this.m_ScreenList.bIsSortable
                    && this.m_iSortCol == i)
                {
                    Point[] pPoints = new Point[3];

                    // The arrow is centered horizontally: a column at X=100 with Width=80 gives
                    // x=140.
                    int x = curRect.X + curRect.Width / 2;

                    if (this.m_bSortAscending)
                    {
                        // Ascending points up: apex (x, Y+2), base at Y+7 from x-5 to x+5, e.g.
                        // (140,Y+2), (145,Y+7), (135,Y+7).
                        pPoints[0] = new Point(x, curRect.Y + 2);
                        pPoints[1] = new Point(x + this.m_iArrowHeight, curRect.Y + 2 + this.m_iArrowHeight);
                        pPoints[2] = new Point(x - this.m_iArrowHeight, curRect.Y + 2 + this.m_iArrowHeight);
                    }
                    else
                    {
                        // Descending points down: apex (x, Y+6), base at Y+2 from x-4 to x+5.
                        pPoints[0] = new Point(x, curRect.Y + this.m_iArrowHeight + 1);
                        pPoints[1] = new Point(x - (this.m_iArrowHeight - 1), curRect.Y + 2);
                        pPoints[2] = new Point(x + this.m_iArrowHeight, curRect.Y + 2);
                    }

                    data.Graphics.FillPolygon(Brushes.Black, pPoints);
                }

                // The next column starts where this one ends.
                curRect.Offset(cell.Size.Width, 0);
            }
        }
        #region IList Member

        public int Add(object value)
        {
            // A value of any other type fails the cast with InvalidCastException; the same holds
            // for the other object overloads.
            return Add((ScreenColumn)value);
        }

        public bool Contains(object value)
        {
            return Contains((ScreenColumn)value);
        }

        public int IndexOf(object value)
        {
            return IndexOf((ScreenColumn)value);
        }

        public void Insert(int index, object value)
        {
            Insert(index, (ScreenColumn)value);
        }

        public bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public void Remove(object value)
        {
            Remove((ScreenColumn)value);
        }

        /// <summary>
        /// Setting through the non-generic IList indexer throws NotSupportedException; assignments
        /// must use the typed indexer.
        /// </summary>
        object IList.this[int index]
        {
            get
            {
                return m_List[index];
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        #endregion

        #region ICollection Member

        public void CopyTo(Array array, int index)
        {
            // Only a ScreenColumn[] works as the target array; any other array fails the cast.
            m_List.CopyTo((ScreenColumn[])array, index);
        }

        public bool IsSynchronized
        {
            get
            {
                return true;
            }
        }

        public object SyncRoot
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        #endregion
        #region IEnumerable Member

        public IEnumerator GetEnumerator()
        {
            return m_List.GetEnumerator();
        }
        #endregion

        /// <summary>
        /// An index past Count appends instead of throwing; a negative index still throws from
        /// List.Insert.
        /// </summary>
        public void Insert(int index, ScreenColumn value)
        {
            if (index > this.m_List.Count)
            {
                this.m_List.Add(value);
            }
            else
            {
                this.m_List.Insert(index, value);
            }

            // The owner is set after inserting, but before measuring, which is the step that needs
            // it.
            value.ScreenList = this.m_ScreenList;

            DrawData data = new DrawData();
            data.Graphics = this.m_ScreenList.CreateGraphics();
            this.vMeasure(data);
            data.Graphics.Dispose();

            this.m_ScreenList.pCtrl.Invalidate();

            if (this.UpdateItems != null)
            {
                this.UpdateItems(this, null);
            }
        }

        public int IndexOf(ScreenColumn value)
        {
            return this.m_List.IndexOf(value);
        }

        /// <summary>
        /// A column that is not in the list is ignored by List.Remove, yet the list is still
        /// re-measured, repainted and UpdateItems raised.
        /// </summary>
        public void Remove(ScreenColumn value)
        {
            this.m_List.Remove(value);

            DrawData data = new DrawData();
            data.Graphics = this.m_ScreenList.CreateGraphics();
            this.vMeasure(data);
            data.Graphics.Dispose();

            this.m_ScreenList.pCtrl.Invalidate();

            if (this.UpdateItems != null)
            {
                this.UpdateItems(this, null);
            }
        }
    }

} // end of namespace CYTELOR.Drawing.GUI.ListView.ScreenList
