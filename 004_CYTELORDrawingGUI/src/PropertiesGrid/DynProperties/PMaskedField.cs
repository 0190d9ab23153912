/*
 * Holds a string value for a grid entry, together with an input mask and a separator character
 * that can both be set after construction. The value, mask and separator are stored independently,
 * and nothing in this class checks the value against the mask.
 */
namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PMaskedField : PropTree
    {
        private string m_strMaske = "___.___";
        /// <summary>
        /// This matches the dot inside the default mask, so if one is changed, keep the other
        /// consistent.
        /// </summary>
        private char m_cSeparator = '.';
        private string m_strValue = "";

        public PMaskedField(string name, string value)
        {
            m_strName = name;
            m_strCategory = "Masked Field";
            m_strDescription = "Maskierte Zahleneingabe";
            m_strValue = value;
            m_bIsDataProp = true;
        }

        public override object pGetValue()
        {
            return m_strValue;
        }

        public override void vSetValue(object data)
        {
            m_strValue = (string)data;
        }

        public string strMaske
        {
            get
            {
                return m_strMaske;
            }
            set
            {
                m_strMaske = value;
            }
        }

        public char cSeparator
        {
            get
            {
                return m_cSeparator;
            }
            set
            {
                m_cSeparator = value;
            }
        }
    }
}
