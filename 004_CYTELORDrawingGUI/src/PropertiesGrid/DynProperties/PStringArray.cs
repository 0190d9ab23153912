/*
 * Holds a string array for a grid entry, with either fixed category and description text or
 * caller-supplied ones plus an ID.
 */
using System;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PStringArray : PropTree
    {
        private string[] m_strValue;

        public PStringArray(string name, string[] value)
        {
            m_strName = name;
            m_strCategory = "String";
            m_strDescription = "Testdescription";
            // The array reference itself is kept, so later element changes the caller makes show
            // through pGetValue.
            m_strValue = value;
            m_bIsDataProp = true;
        }

        public PStringArray(string name, string[] value, string categorie, string description, string id)
        {
            m_strName = name;
            m_strCategory = categorie;
            m_strDescription = description;
            m_strValue = value;
            m_bIsDataProp = true;
            m_strID = id;
        }

        public override object pGetValue()
        {
            return m_strValue;
        }

        public override void vSetValue(object data)
        {
            // Only a string[] or null is accepted; other types throw InvalidCastException.
            m_strValue = (string[])data;
        }
    }
}
