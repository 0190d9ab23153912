/*
 * Makes a grid row that also serves as a filterable combo box entry, holding one sub item per
 * column plus an arbitrary attached data object. The constructors seed the row with a single text
 * sub item, and callers can add further sub items through pSubItems. vCreateFromParent must run
 * before the row is shown: it builds the cells from the grid and binds each sub item to the cell
 * at the same index. Filtering, text lookup and copying all work on the sub item list rather than
 * on the cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.ComboBox.FilterColumnCombo
{
    public class FilterColumnComboItem
        : DataGridViewRow
    {
        private Object m_pItemData;
        private DataGridView m_pParent;
        /// <summary>
        /// Index a of this list corresponds to grid column a once vCreateFromParent has bound the
        /// cells.
        /// </summary>
        private List<FilterColumnComboSubItem> m_pSubItems = new List<FilterColumnComboSubItem>();

        public FilterColumnComboItem()
            : this("", null)
        {

        }

        public FilterColumnComboItem(String text)
            : this(text, null)
        {

        }

        public List<FilterColumnComboSubItem> pSubItems
        {
            get
            {
                return this.m_pSubItems;
            }
        }

        public FilterColumnComboItem(String text, Object itemData)
            : this(new FilterColumnComboSubItem_Text(text), itemData)
        {

        }

        public FilterColumnComboItem(FilterColumnComboSubItem item, Object itemData)
        {
            this.pSubItems.Add(item);

            this.pItemData = itemData;
        }

        public String strText
        {
            get
            {
                if (this.pSubItems.Count == 0)
                {
                    throw new Exception("Keine Spalte 0 vorhanden");
                }

                // Returns the first text sub item found, so a row whose column 0 is not text still
                // yields text from a later column.
                for (int a = 0; a < this.pSubItems.Count; a++)
                {
                    if (this.pSubItems[a] is FilterColumnComboSubItem_Text)
                    {
                        return (this.pSubItems[a] as FilterColumnComboSubItem_Text).strText;
                    }
                }

                throw new Exception("Keine Textspalte vorhanden");
            }
            set
            {
                // With an empty list a text sub item is added first, so the loop below always
                // finds one and sets it.
                if(this.pSubItems.Count == 0)
                {
                    this.pSubItems.Add(new FilterColumnComboSubItem_Text(value));
                }

                for (int a = 0; a < this.pSubItems.Count; a++)
                {
                    if (this.pSubItems[a] is FilterColumnComboSubItem_Text)
                    {
                        (this.pSubItems[a] as FilterColumnComboSubItem_Text).strText = value;
                        return;
                    }
                }

                throw new Exception("Keine Textspalte vorhanden");
            }
        }

        public Object pItemData
        {
            get
            {
                return this.m_pItemData;
            }
            set
            {
                this.m_pItemData = value;
            }
        }

        internal void vCreateFromParent(DataGridView parent)
        {
            this.CreateCells(parent);

            // Sub items beyond the cell count are allowed but get no cell, for example 3 sub items
            // against 2 columns.
            if (this.m_pSubItems.Count < this.Cells.Count)
            {
                throw new Exception("Nicht genug Spalten in der Zeile");
            }

            this.m_pParent = parent;
            for (int a = 0; a < this.Cells.Count; a++)
            {
                m_pSubItems[a].pCell = this.Cells[a];
            }
        }

        internal FilterColumnComboItem pGetCopy()
        {
            FilterColumnComboItem r = new FilterColumnComboItem();
            // The parameterless constructor already added an empty text sub item; without clearing
            // it, a copy of a 2-column item would have 3 sub items.
            r.pSubItems.Clear();
            r.m_pItemData = this.m_pItemData;

            for(int a = 0; a < this.m_pSubItems.Count; a++)
            {
                r.m_pSubItems.Add(this.m_pSubItems[a].pGetCopy());
            }

            return r;
        }

        internal bool bIsInFilter(String text, FilterColumnCombo.Filtermodes mode)
        {
            // The item matches if any one column matches; an item without sub items never matches.
            for (int a = 0; a < this.m_pSubItems.Count; a++)
            {
                if(this.m_pSubItems[a].bIsInFilter(text, mode))
                {
                    return true;
                }
            }

            return false;
        }

        internal String strGetText(int col)
        {
            // A column index past the last sub item yields an empty string rather than an
            // exception.
            if (this.m_pSubItems.Count <= col)
            {
                return "";
            }

            return this.m_pSubItems[col].strText;
        }
    }
}
