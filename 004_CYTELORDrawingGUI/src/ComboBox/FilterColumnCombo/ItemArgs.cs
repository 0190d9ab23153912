using System;

namespace CYTELOR.Drawing.GUI.ComboBox.FilterColumnCombo
{
    /// <summary>
    /// Argumente von FilterColumnCombo.SelectedIndexChanged: das neu gewählte Item (null = keins).
    /// </summary>
    public class ItemArgs : EventArgs
    {
        public FilterColumnComboItem pItem;
    }
}
