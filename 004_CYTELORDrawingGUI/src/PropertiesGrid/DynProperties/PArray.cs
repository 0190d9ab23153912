/*
 * Grid entry exposing a string array as a data property under category "Stringarray"; vSetValue
 * casts the new value to string[], throwing for non-null values of other types.
 */
namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PArray : PropTree
    {
        private string[] m_aData;

        public PArray(string[] data, string name)
        {
            m_strName = name;
            m_strCategory = "Stringarray";
            m_strDescription = "Keine Beschreibung ausgedacht";

            m_bIsDataProp = true;

            m_aData = data;
        }

        public override object pGetValue()
        {
            return m_aData;
        }

        public override void vSetValue(object data)
        {
            m_aData = (string[])data;
        }
    }
}
