/*
 * Grid entry holding a Color as a data property with caller-given name, category, description and
 * ID; the value is read through pGetValue or colColor and replaced by vSetValue.
 */
using System.Drawing;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PColor : PropTree
    {
        private Color m_colColor = Color.Black;

        public PColor(string name, Color value, string kategorie, string beschreibung, string id)
        {
            m_strName = name;
            m_strCategory = kategorie;
            m_strDescription = beschreibung;
            m_strID = id;

            m_colColor = value;
            m_bIsDataProp = true;
        }

        public override object pGetValue()
        {
            return m_colColor;
        }

        public override void vSetValue(object data)
        {
            // Unboxing cast, so a null or non-Color value throws.
            m_colColor = (Color)data;
        }

        public Color colColor
        {
            get { return m_colColor; }
        }
    }
}
