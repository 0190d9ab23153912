/*
 * Holds the rows of a GUIScreenList and lays them out top to bottom. vMeasureWidth widens each
 * column to its widest cell, vMeasure sizes each row against the columns and sums their heights,
 * and vDraw paints only rows that meet data.rctVisible while keeping each row's last drawn
 * position current for hit tests. vSort reorders the rows by the text of the owner's sort column.
 * Add and the indexer give rows their owner; row changes here start no measuring or repainting.
 */
namespace CYTELOR.Drawing.GUI.ListView.ScreenList
{
    using System.Drawing;
    using System.Collections;
    using System.Collections.Generic;
    using CYTELOR.Tools;

    /// <summary>
    /// Rows live in m_pRows; no member here fills the inherited CollectionBase storage.
    /// </summary>
    public class ScreenRowList<TScreenRow> : CollectionBase
    {
        private GUIScreenList m_ScreenList;
        private List<ScreenRow> m_pRows = new List<ScreenRow>();
        private Size m_Size = Size.Empty;

        internal int iGetIndexOf(ScreenRow row)
        {
            // -1 when the row is not in this list; ScreenRow.iIndex relies on this.
            return this.m_pRows.IndexOf(row);
        }

        public ScreenRowList(GUIScreenList list)
        {
            this.m_ScreenList = list;
        }

        public GUIScreenList ScreenList { get { return this.m_ScreenList; } }

        public ScreenRow this[int index]
        {
            get { return m_pRows[index]; }
            set
            {
                value.ScreenList = this.m_ScreenList;
                m_pRows[index] = value;
            }
        }

        public int Add(ScreenRow cell)
        {
            // The owner reaches the row's cells through ScreenRow.ScreenList, and the row's index
            // is returned.
            cell.ScreenList = this.m_ScreenList;
            m_pRows.Add(cell);

            return m_pRows.Count - 1;
        }

        public void RemoveAt(int index)
        {
            m_pRows.RemoveAt(index);
        }

        public int Count { get { return m_pRows.Count; } }

        public Size Size { get { return this.m_Size; } set { this.m_Size = value; } }

        /// <summary>
        /// Widens columns and never narrows them. Example: a column 80 wide with cells measuring 60
        /// and 120 becomes 120; cells of 50 and 70 leave it at 80.
        /// </summary>
        internal void vMeasureWidth(DrawData data)
        {
            // Dont draw if no_items are set!
            if (this.m_ScreenList == null) return;

            ScreenColumnList<ScreenColumn> cols = this.m_ScreenList.Columns;

            for (int i = 0; i < cols.Count; i++)
            {
                int maxWidth = 0;
                
                for (int j = 0; j < this.m_pRows.Count; j++)
                {
                    // Requires every row to have a cell for every column.
                    ScreenCell cell = this.m_pRows[j].SubItems[i];

                    cell.vMeasureWidth(data);

                    if (cell.Size.Width > maxWidth)
                    {
                        maxWidth = cell.Size.Width;
                    }
                }

                if (maxWidth > cols[i].Size.Width)
                {
                    Size colSize = cols[i].Size;

                    colSize.Width = maxWidth;
                    cols[i].Size = colSize;
                }
            }
        }

        /// <summary>
        /// Empty list gives 0x0. Width is taken from each row in turn; each row sums the same
        /// column widths, so the last one gives the list width.
        /// </summary>
        internal void vMeasure(DrawData data)
        {
            this.m_Size = Size.Empty;

            int height = 0;

            for (int i = 0; i < this.m_pRows.Count; i++)
            {
                this.m_pRows[i].vMeasure(data);
                this.m_Size.Width = this.m_pRows[i].Size.Width;
                height += this.m_pRows[i].Size.Height;
            }
            this.m_Size.Height = height;
        }

        // höhe neu berechnen
        internal void vRecalcHeight()
        {
            // Sums the current row heights without re-measuring any row.
            int height = 0;

            for (int i = 0; i < this.m_pRows.Count; i++)
            {
                height += this.m_pRows[i].Size.Height;
            }

            this.m_Size.Height = height;
        }

        internal void vDraw(DrawData data, Rectangle viewRect)
        {
            // Rows stack downward from viewRect's top left corner, each at its measured size.
            Rectangle curRect = new Rectangle(viewRect.Location, Size.Empty);

            for (int i = 0; i < this.m_pRows.Count; i++)
            {
                curRect.Size = this.m_pRows[i].Size;

                // Don't Draw unvisible rows

                // Row is before
                if (curRect.Y + curRect.Height < data.rctVisible.Top)
                {
                    // Set Position
                    Rectangle rctDraw = m_pRows[i].rctLastDrawPos;
                    // Only Y and Height are refreshed for a row above the visible area; X and
                    // Width stay from its last real draw, so bIsAtPos still matches its current
                    // place.
                    rctDraw.Y = curRect.Top;
                    rctDraw.Height = curRect.Height;
                    m_pRows[i].rctLastDrawPos = rctDraw;
                    // Example: rows 20 high from y=0 with a visible Top of 50: rows 0 and 1 end at
                    // 20 and 40 and are skipped, while row 2 spans 40 to 60 and is drawn.
                    curRect.Offset(0, curRect.Height);

                    continue;
                }

                // Row is after
                if (curRect.Y > data.rctVisible.Bottom)
                {
                    // Set Position
                    Rectangle rctDraw = m_pRows[i].rctLastDrawPos;
                    // Rows starting below the visible Bottom are positioned the same way without
                    // drawing.
                    rctDraw.Y = curRect.Top;
                    rctDraw.Height = curRect.Height;
                    m_pRows[i].rctLastDrawPos = rctDraw;
                    curRect.Offset(0, curRect.Height);

                    continue;
                }

                // Row is visible
                this.m_pRows[i].vDraw(data, curRect);
                // Each drawn row also sets its own full rctLastDrawPos in ScreenRow.vDraw.
                curRect.Offset(0, curRect.Height);
            }
        }

        /// <summary>
        /// Alle Zeilen löschen -> Hard Clear
        /// </summary>
        public void Clear()
        {
            // The owner's pFilterRows is also cleared (with false) when an owner exists.
            this.m_pRows.Clear();

            if (this.m_ScreenList != null)
            {
                this.m_ScreenList.pFilterRows.Clear(false);
            }
        }

        public void Clear(bool withFilter)
        {
            // Same as Clear(), except pFilterRows is cleared only when withFilter is true.
            this.m_pRows.Clear();

            if (this.m_ScreenList != null
                & withFilter == true)
            {
                this.m_ScreenList.pFilterRows.Clear(false);
            }
        }

        internal void vSort()
        {
            // Kann nur innerhalb einer Gui-Liste geschehen
            if (this.m_ScreenList == null) return;

            // Sort column and direction come from the owner's Columns; nothing happens without an
            // owner or with an index outside 0..Count-1.
            int iCol = this.m_ScreenList.Columns.iSortCol;
            bool bAscending = this.m_ScreenList.Columns.bSortAscending;

            if (iCol < 0
                || iCol >= this.m_ScreenList.Columns.Count) return;

            // Wir sortieren Rows per MultiSortList
            MultiSortList<string, ScreenRow> list = new MultiSortList<string, ScreenRow>();
            // Rows are collected as string key and row pairs, with natural sorting switched on.
            list.bSortNatural = true;

            // Rows durchlaufen und in MultiSortList eintragen
            for (int i = 0; i < this.m_pRows.Count; i++)
            {
                // Stays empty for date cells whose parsed value is null.
                string strVal = "";

                // It's a date column!
                if (this.m_ScreenList.Columns[iCol].iColType == ScreenColumn.ColTypes.DATE)
                {
                    // Date cells are parsed into a CDateTime and keyed by its strGetSortString
                    // value instead of the raw cell text.
                    CYTELOR.Database.DynDB.CDateTime time = new CYTELOR.Database.DynDB.CDateTime(this.m_pRows[i].SubItems[iCol].Text);
                    if (!time.bIsNull)
                        strVal = time.strGetSortString();
                }
                else
                {
                    // Other column types, INT included, are keyed by the cell text as shown.
                    strVal = this.m_pRows[i].SubItems[iCol].Text;
                }

                list.Add(strVal, this.m_pRows[i]);
            }

            // Jetzt sortieren wir die Rows in der MultiSortList, befüllen wir this.Rows wieder
            List<ScreenRow> pRows = list.Values;

            // Alte Zeilen löschen
            this.m_pRows.Clear();
            
            // Für absteigende Reihenfolge entsprechend drehen, da hier aufsteigende sortiert wird
            if (bAscending == false)
                pRows.Reverse();

            // Wir bauen unsere Vorhandenen Rows auf
            this.m_pRows = pRows;
        }
    }

} // end of namespace CYTELOR.Drawing.GUI.ListView.ScreenList
