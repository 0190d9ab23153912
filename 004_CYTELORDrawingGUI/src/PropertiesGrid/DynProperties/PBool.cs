/*
 * Grid entry holding a bool as a data property. The shortest constructor files it under category
 * "Bool" with no description and keeps the inherited empty ID. The longer constructors take
 * category, description and ID, and the longest also attaches ItemData.
 */
namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PBool : PropTree
    {
        private bool m_bValue = true;

        public PBool(string name, bool value)
        {
            m_strName = name;
            m_strCategory   = "Bool";
            m_strDescription= "";
            m_bValue = value;

            m_bIsDataProp = true;
        }

        public PBool(string name, bool value, string category, string description, string id)
        {
            m_strName = name;
            m_strCategory = category;
            m_strDescription = description;
            m_bValue = value;

            m_bIsDataProp = true;
            m_strID = id;
        }

        public PBool(string name, bool value, string category, string description, string id, object itemData)
        {
            m_strName = name;
            m_strCategory = category;
            m_strDescription = description;
            m_bValue = value;

            m_bIsDataProp = true;
            m_strID = id;
            ItemData = itemData;
        }

        public override object pGetValue()
        {
            return m_bValue;
        }

        public override void vSetValue(object data)
        {
            // Unboxing cast, so null or any non-bool value, even a boxed int, throws.
            m_bValue = (bool)data;
        }
    }
}
