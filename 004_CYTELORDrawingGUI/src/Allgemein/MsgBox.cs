/*
 * Builds a message window by hand. The constructor sets the caption, icon and text, and SetButtons
 * and SetCheckbox add controls. Each of these calls ends in vLayout, which measures the text,
 * places the optional check box under it, right-aligns the buttons in a bottom row and sizes the
 * window to fit. The icon is not a control; OnPaint draws it into the space vLayout keeps free.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.Allgemein
{
    /// <summary>
    /// Meldungsfenster für MessageBoxOwn: Symbol, Text, frei beschriftete Knöpfe mit je einem
    /// DialogResult und auf Wunsch ein Kästchen "Meldung nicht wieder anzeigen".
    /// </summary>
    public class MsgBox : Form
    {
        private const int MARGIN = 12;
        private Icon m_pIcon = null;
        private Label m_Text = new Label();
        private CheckBox m_Checkbox = null;
        private List<Button> m_pButtons = new List<Button>();

        public MsgBox(string titel, string header, MessageBoxIcon icon)
        {
            Text = titel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            // Only these four icon kinds get a picture; any other value, such as None, leaves
            // m_pIcon null and the text starts at the left margin.
            switch (icon)
            {
                case MessageBoxIcon.Question: m_pIcon = SystemIcons.Question; break;
                case MessageBoxIcon.Error: m_pIcon = SystemIcons.Error; break;
                case MessageBoxIcon.Warning: m_pIcon = SystemIcons.Warning; break;
                case MessageBoxIcon.Information: m_pIcon = SystemIcons.Information; break;
            }

            m_Text.Text = header;
            m_Text.UseMnemonic = false;
            Controls.Add(m_Text);
            vLayout();
        }

        /// <summary>
        /// Knöpfe mit den Texten buttons; ein Klick schließt mit result am selben Index. defBtn
        /// ist der Knopf für Enter und den ersten Fokus.
        /// </summary>
        public void SetButtons(string[] buttons, DialogResult[] result, int defBtn)
        {
            // Old buttons are removed first, so a second call replaces the row instead of adding
            // to it.
            for (int i = 0; i < m_pButtons.Count; i++)
                Controls.Remove(m_pButtons[i]);
            m_pButtons.Clear();
            CancelButton = null;
            for (int i = 0; i < buttons.Length; i++)
            {
                Button pButton = new Button();
                pButton.Text = buttons[i];
                // result needs at least as many entries as buttons, or this index throws.
                pButton.DialogResult = result[i];
                pButton.UseVisualStyleBackColor = true;
                pButton.TabIndex = i;
                m_pButtons.Add(pButton);
                Controls.Add(pButton);
                // The last Cancel button, or the only button when there is just one, answers
                // Escape.
                if (result[i] == DialogResult.Cancel || buttons.Length == 1)
                    CancelButton = pButton;
            }
            // Ohne Abbrechen-Knopf lässt sich das Fenster nur über die Knöpfe schließen.
            ControlBox = CancelButton != null;
            // An out-of-range defBtn such as -1 leaves Enter and the first focus unassigned.
            if (defBtn >= 0 && defBtn < m_pButtons.Count)
            {
                AcceptButton = m_pButtons[defBtn];
                ActiveControl = m_pButtons[defBtn];
            }
            vLayout();
        }

        /// <summary>
        /// Zeigt ein Kästchen mit dem Text text unter der Meldung.
        /// </summary>
        public void SetCheckbox(string text)
        {
            // Created once; later calls only change its text, and it cannot be removed again.
            if (m_Checkbox == null)
            {
                m_Checkbox = new CheckBox();
                m_Checkbox.AutoSize = true;
                m_Checkbox.TabIndex = 100;
                Controls.Add(m_Checkbox);
            }
            m_Checkbox.Text = text;
            vLayout();
        }

        /// <summary>
        /// True, wenn das Kästchen angezeigt und angehakt ist.
        /// </summary>
        public bool CheckboxChecked
        {
            get { return m_Checkbox != null && m_Checkbox.Checked; }
        }

        private void vLayout()
        {
            // With an icon the text starts at 12 + 32 + 12 = 56 px, leaving room for the 32 px
            // icon.
            int iTextX = m_pIcon != null ? MARGIN + 32 + MARGIN : MARGIN;
            // Width is capped at 400 px and the text wraps, so long messages grow in height.
            Size szText = TextRenderer.MeasureText(m_Text.Text, Font, new Size(400, 0), TextFormatFlags.WordBreak);
            m_Text.SetBounds(iTextX, MARGIN, szText.Width + 4, szText.Height);
            int iWidth = iTextX + szText.Width + 4 + MARGIN;
            // Example: text measured as 300 x 45 beside an icon gives a 304 px label at (56, 12),
            // iWidth 372 and the next row at 12 + 45 + 12 = 69.
            int iY = MARGIN + Math.Max(m_pIcon != null ? 32 : 0, szText.Height) + MARGIN;

            if (m_Checkbox != null)
            {
                m_Checkbox.Location = new Point(iTextX, iY);
                Size szCheck = m_Checkbox.GetPreferredSize(Size.Empty);
                iWidth = Math.Max(iWidth, iTextX + szCheck.Width + MARGIN);
                iY += szCheck.Height + MARGIN;
            }

            int iButtonsWidth = 0;
            for (int i = 0; i < m_pButtons.Count; i++)
            {
                // At least 75 px, or the caption width plus 20; each width is counted with a 6 px
                // gap after it.
                int iButtonWidth = Math.Max(75, TextRenderer.MeasureText(m_pButtons[i].Text, Font).Width + 20);
                m_pButtons[i].Size = new Size(iButtonWidth, 23);
                iButtonsWidth += iButtonWidth + 6;
            }
            iWidth = Math.Max(iWidth, iButtonsWidth + 2 * MARGIN);

            // Knöpfe rechtsbündig in ihrer Reihenfolge.
            int iX = iWidth - MARGIN - iButtonsWidth + 6;
            // iButtonsWidth counts a gap after the last button, so adding 6 back ends that button
            // at the right margin: two 75 px buttons in a 372 px window start at 204 and 285.
            for (int i = 0; i < m_pButtons.Count; i++)
            {
                m_pButtons[i].Location = new Point(iX, iY);
                iX += m_pButtons[i].Width + 6;
            }
            if (m_pButtons.Count > 0)
                iY += 23 + MARGIN;
            ClientSize = new Size(iWidth, iY);
        }

        /// <summary>
        /// Draws the icon at the top-left margin, in the space vLayout keeps free.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_pIcon != null)
                e.Graphics.DrawIcon(m_pIcon, MARGIN, MARGIN);
        }
    }
}
