using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.Edit
{
    /// <summary>
    /// Knopf des DateMaskEdit (setzt das heutige Datum); zeigt pDefaultImage, solange ihm kein
    /// eigenes Bild gegeben wurde.
    /// </summary>
    public class DateMaskEditButton : Button
    {
        private static Image m_pDefaultImage = null;

        /// <summary>
        /// Bild für alle DateMaskEdit-Knöpfe ohne eigenes Bild.
        /// </summary>
        public static Image pDefaultImage
        {
            set { m_pDefaultImage = value; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            if (Image == null)
                Image = m_pDefaultImage;
            base.OnHandleCreated(e);
        }
    }
}
