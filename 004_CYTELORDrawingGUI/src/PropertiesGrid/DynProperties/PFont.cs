/*
 * Wraps a Font with a caller-supplied category, description and ID. It is exposed both as an
 * object value and as the typed pFont property. Both read the same field, so pFont shows a font
 * set through vSetValue at once.
 */
using System.Drawing;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PFont : PropTree
    {
        private Font m_pFont;

        public PFont(string name, Font value, string kategorie, string beschreibung, string id)
        {
            m_strName = name;
            m_strCategory = kategorie;
            m_strDescription = beschreibung;
            m_strID = id;
            m_pFont = value;
            m_bIsDataProp = true;
        }

        public override object pGetValue()
        {
            return m_pFont;
        }

        public override void vSetValue(object data)
        {
            // Only the reference is kept, and this class never disposes a replaced Font.
            m_pFont = (Font)data;
        }

        public Font pFont
        {
            get
            {
                return m_pFont;
            }
        }
    }
}
