/*
 * Holds one int for a grid entry. The three constructors build on each other. The shortest uses
 * fixed category and description text and assigns no ID. The next takes category, description and
 * ID from the caller, and the last also stores an ItemData object.
 */
using System.Windows.Forms;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PInt : PropTree
    {
        private int m_iValue = 1;

        public PInt(string name, int value)
        {
            m_strName = name;
            m_strCategory = "Int";
            m_strDescription = "Testdescription";
            m_iValue = value;
            m_bIsDataProp = true;           
        }
       
        public PInt(string name, int value, string category, string description, string id)
        {
            m_strName = name;
            m_strCategory = category;
            m_strDescription = description;
            m_iValue = value;
            m_bIsDataProp = true;
            m_strID = id;
        }

        public PInt(string name, int value, string category, string description, string id, object itemData)
        {
            m_strName = name;
            m_strCategory = category;
            m_strDescription = description;
            m_iValue = value;
            m_bIsDataProp = true;
            m_strID = id;
            // ItemData is not declared in this class; the given object is stored there unchanged
            // next to the value.
            ItemData = itemData;
        }

        public override object pGetValue()
        {
            return m_iValue;
        }

        public override void vSetValue(object data)
        {
            // Only a boxed int unboxes here, so a boxed long or short throws InvalidCastException.
            m_iValue = (int)data;
        }
    }
}
