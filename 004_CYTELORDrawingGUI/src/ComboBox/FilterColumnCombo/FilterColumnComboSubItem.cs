/*
 * Models one column value of a drop-down item. Subclasses supply its text and the object shown in
 * a grid cell. Once pCell binds the item to a cell, the value is written there at once and, for
 * the text kind, again on every change. bIsInFilter compares the text with a filter for the list's
 * search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.ComboBox.FilterColumnCombo
{
    /// <summary>
    /// Eine Spalte eines FilterColumnComboItem; ist sie an eine Zelle der Liste gebunden (pCell),
    /// zeigt die Zelle ihren Wert.
    /// </summary>
    public abstract class FilterColumnComboSubItem
    {
        private DataGridViewCell m_pCell;

        /// <summary>
        /// Assigning a cell writes the current value into it right away; null unbinds, and later
        /// updates then do nothing.
        /// </summary>
        internal DataGridViewCell pCell
        {
            get { return m_pCell; }
            set
            {
                m_pCell = value;
                vUpdateCell();
            }
        }

        /// <summary>
        /// Text der Spalte; "" für Spalten ohne Text.
        /// </summary>
        public string strText
        {
            // Goes through the virtual strGetText, so filtering sees the subclass text even though
            // the text subclass hides this property with its own.
            get { return strGetText(); }
        }

        protected abstract string strGetText();

        internal abstract object pValue { get; }

        internal abstract FilterColumnComboSubItem pGetCopy();

        protected void vUpdateCell()
        {
            if (m_pCell != null)
                m_pCell.Value = pValue;
        }

        /// <summary>
        /// Exact: ganzer Text gleich, Search: Text enthält den Filter, Append: Text beginnt mit dem
        /// Filter; Groß-/Kleinschreibung zählt nicht.
        /// </summary>
        internal bool bIsInFilter(string text, FilterColumnCombo.Filtermodes mode)
        {
            // Example for the text Berlin: the filter ber matches under Append and Search but not
            // Exact, and lin only under Search. An empty filter matches every item under Append
            // and Search. Any mode other than Exact and Append searches.
            string strOwn = strText;
            switch (mode)
            {
                case FilterColumnCombo.Filtermodes.Exact:
                    return string.Equals(strOwn, text, StringComparison.CurrentCultureIgnoreCase);
                case FilterColumnCombo.Filtermodes.Append:
                    return strOwn.StartsWith(text, StringComparison.CurrentCultureIgnoreCase);
                default:
                    return strOwn.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
            }
        }
    }

    public class FilterColumnComboSubItem_Text : FilterColumnComboSubItem
    {
        private string m_strText = "";

        public FilterColumnComboSubItem_Text()
        {
        }

        public FilterColumnComboSubItem_Text(string text)
        {
            // Null is stored as an empty string, so comparisons and cells never see null.
            m_strText = text ?? "";
        }

        public new string strText
        {
            get { return m_strText; }
            set
            {
                m_strText = value ?? "";
                vUpdateCell();
            }
        }

        protected override string strGetText()
        {
            return m_strText;
        }

        internal override object pValue
        {
            get { return m_strText; }
        }

        internal override FilterColumnComboSubItem pGetCopy()
        {
            return new FilterColumnComboSubItem_Text(m_strText);
        }
    }

    public class FilterColumnComboSubItem_Image : FilterColumnComboSubItem
    {
        private Image m_pImage;

        public FilterColumnComboSubItem_Image()
        {
        }

        public FilterColumnComboSubItem_Image(Image image)
        {
            m_pImage = image;
        }

        protected override string strGetText()
        {
            // Image columns have no text, so they match only an empty filter.
            return "";
        }

        internal override object pValue
        {
            get { return m_pImage; }
        }

        internal override FilterColumnComboSubItem pGetCopy()
        {
            // The copy shares the same Image instance.
            return new FilterColumnComboSubItem_Image(m_pImage);
        }
    }
}
