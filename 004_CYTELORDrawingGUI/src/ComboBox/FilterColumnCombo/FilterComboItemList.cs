/*
 * Holds the items of a combo list. Each item added or replaced through the Collection base is
 * first passed to the owner's vCheckColumns, so the owner given to the constructor must already
 * exist.
 */
using System.Collections.ObjectModel;

namespace CYTELOR.Drawing.GUI.ComboBox.FilterColumnCombo
{
    /// <summary>
    /// Die Items eines FilterColumnCombo; jedes neue Item legt fehlende Spalten der Liste an.
    /// </summary>
    public class FilterComboItemList : Collection<FilterColumnComboItem>
    {
        private FilterColumnComboList m_pOwner;

        internal FilterComboItemList(FilterColumnComboList owner)
        {
            m_pOwner = owner;
        }

        protected override void InsertItem(int index, FilterColumnComboItem item)
        {
            // Runs before the base call, so the owner sees each item before the list stores it.
            m_pOwner.vCheckColumns(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, FilterColumnComboItem item)
        {
            m_pOwner.vCheckColumns(item);
            base.SetItem(index, item);
        }
    }
}
