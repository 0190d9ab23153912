/*
 * Tints a masked text box with AutoColoredTextBox's shared focus color while it has focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.Edit
{
    /// <summary>
    /// MaskedTextBox mit der Fokusfarbe von AutoColoredTextBox.
    /// </summary>
    public class AutoColoredMaskedTextBox : MaskedTextBox
    {
        private Color m_colNormal;

        protected override void OnEnter(EventArgs e)
        {
            // Saved on every enter, so a color set while the box has focus is lost on leave.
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
