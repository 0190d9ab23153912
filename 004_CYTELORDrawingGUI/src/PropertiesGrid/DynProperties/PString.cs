/*
 * Holds one string for a grid entry. The three constructors go from fixed category and description
 * text, to caller-supplied category, description and ID, and finally to adding an ItemData object
 * as well. All three set the data flag.
 */
using System;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PString : PropTree
    {
        private string m_strValue = "";

        public PString(string name, string value)
        {
            m_strName = name;
            m_strCategory = "String";
            m_strDescription = "Testdescription";
            m_strValue = value;
            m_bIsDataProp = true;
        }

        public PString(string name, string value, string categorie, string description, string id)
        {
            m_strName = name;
            m_strCategory = categorie;
            m_strDescription = description;
            m_strValue = value;
            m_bIsDataProp = true;
            m_strID = id;
        }

        public PString(string name, string value, string categorie, string description, string id, object itemData)
        {
            m_strName = name;
            m_strCategory = categorie;
            m_strDescription = description;
            m_strValue = value;
            m_bIsDataProp = true;
            m_strID = id;
            // ItemData is not declared in this class; the object is stored unchanged alongside the
            // string value.
            ItemData = itemData;
        }

        public override object pGetValue()
        {
            return m_strValue;
        }

        public override void vSetValue(object data)
        {
            // A non-string argument throws InvalidCastException, and null is stored as is.
            m_strValue = (string)data;
        }
    }
}
