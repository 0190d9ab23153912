using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.Edit
{
    /// <summary>
    /// Textbox, die sich beim Fokus in colFocus färbt und bei iMaxRows &gt; 0 nicht mehr Zeilen
    /// annimmt (dann erscheint strMaxRowsReached, wenn gesetzt).
    /// </summary>
    public class AutoColoredTextBox : TextBox
    {
        private static Color m_colFocus = Color.LightYellow;
        private Color m_colNormal;
        private int m_iMaxRows = 0;
        private string m_strMaxRowsReached = "";
        private string m_strLastText = "";

        /// <summary>
        /// Hintergrundfarbe aller AutoColored-Felder, solange sie den Fokus haben.
        /// </summary>
        public static Color colFocus
        {
            get { return m_colFocus; }
            set { m_colFocus = value; }
        }

        /// <summary>
        /// Höchstzahl der Zeilen; 0 = unbegrenzt.
        /// </summary>
        public int iMaxRows
        {
            get { return m_iMaxRows; }
            set { m_iMaxRows = value; }
        }

        /// <summary>
        /// Meldung, wenn mehr als iMaxRows Zeilen eingegeben werden; leer = keine Meldung.
        /// </summary>
        public string strMaxRowsReached
        {
            get { return m_strMaxRowsReached; }
            set { m_strMaxRowsReached = value; }
        }

        protected override void OnEnter(EventArgs e)
        {
            m_colNormal = BackColor;
            BackColor = m_colFocus;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = m_colNormal;
            base.OnLeave(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Zu viele Zeilen: der letzte gültige Text kommt zurück.
            if (m_iMaxRows > 0 && Lines.Length > m_iMaxRows)
            {
                base.Text = m_strLastText;
                SelectionStart = base.Text.Length;
                if (m_strMaxRowsReached != "")
                    MessageBox.Show(m_strMaxRowsReached);
                return;
            }
            m_strLastText = base.Text;
            base.OnTextChanged(e);
        }
    }
}
