/*
 * Gives the combo box the shared focus colour of AutoColoredTextBox while it has focus; the colour
 * found on each entry is saved and put back on leaving.
 */
using System;
using System.Drawing;
using CYTELOR.Drawing.GUI.Edit;

namespace CYTELOR.Drawing.GUI.ComboBox
{
    /// <summary>
    /// ComboBox mit der Fokusfarbe von AutoColoredTextBox.
    /// </summary>
    public class AutoColoredComboBox : System.Windows.Forms.ComboBox
    {
        private Color m_colNormal;

        protected override void OnEnter(EventArgs e)
        {
            m_colNormal = BackColor;
            BackColor = AutoColoredTextBox.colFocus;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = m_colNormal;
            base.OnLeave(e);
        }
    }
}
