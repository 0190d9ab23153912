/*
 * Holds one string value for a grid entry, plus a fixed list of choice strings and an editable
 * flag. Internal code reads the list and the flag through the two read-only properties, and the
 * value passes in and out as an object.
 */
namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PCombobox : PropTree
    {
        private string[] m_strEntries;
        private bool m_bEditable;
        private string m_strValue = "";

        public PCombobox(string[] entries, string name, string value, bool editable)
        {
            m_strName = name;
            m_strCategory = "Combobox";
            m_strDescription = "Testdescription";
            m_strValue = value;
            m_bIsDataProp = true;
            m_strEntries = entries;
            m_bEditable = editable;
        }

        public override object pGetValue()
        {
            return m_strValue;
        }

        public override void vSetValue(object data)
        {
            // A non-string argument throws InvalidCastException, and null is stored. Nothing here
            // checks that the value is one of the entries.
            m_strValue = (string)data;
        }

        internal string[] strEntries
        {
            get
            {
                return m_strEntries;
            }
        }

        internal bool bIsEditable
        {
            get
            {
                return m_bEditable;
            }
        }
    }
}
