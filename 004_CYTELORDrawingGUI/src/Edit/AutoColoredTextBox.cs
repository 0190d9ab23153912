using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.Edit
{
    /// <summary>
    /// Textbox, die sich beim Fokus in colFocus färbt. iMaxRows und strMaxRowsReached setzen die
    /// Designer-Dateien (immer 0 bzw. ""); die Zeilenzahl wird nicht begrenzt.
    /// </summary>
    public class AutoColoredTextBox : TextBox
    {
        private static Color m_colFocus = Color.LightYellow;
        private Color m_colNormal;
        private int m_iMaxRows = 0;
        private string m_strMaxRowsReached = "";

        /// <summary>
        /// Hintergrundfarbe aller AutoColored-Felder, solange sie den Fokus haben.
        /// </summary>
        public static Color colFocus
        {
            get { return m_colFocus; }
            set { m_colFocus = value; }
        }

        /// <summary>
        /// Höchstzahl der Zeilen; 0 = unbegrenzt (wird nicht ausgewertet).
        /// </summary>
        public int iMaxRows
        {
            get { return m_iMaxRows; }
            set { m_iMaxRows = value; }
        }

        /// <summary>
        /// Meldung, wenn mehr als iMaxRows Zeilen eingegeben werden; leer = keine Meldung (wird nicht ausgewertet).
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
    }
}
