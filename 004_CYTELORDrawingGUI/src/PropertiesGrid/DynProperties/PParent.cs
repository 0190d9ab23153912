/*
 * Acts as a grouping node rather than a data entry. Every constructor clears the data flag and
 * marks the node read-only. Its value is the node itself, and writes are ignored.
 */
namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PParent : PropTree
    {
        private PropTree m_pParent = new PropTree();

        public PParent(string name)
        {
            m_strName = name;
            m_strCategory = "";
            m_strDescription = "";
            m_bIsDataProp = false;
            bIsReadOnly = true;
        }

        public PParent(string name, string category, string description)
        {
            m_strName = name;
            m_strCategory = category;
            m_strDescription = description;
            m_bIsDataProp = false;
            bIsReadOnly = true;
        }

        public PParent(string name, string category, string description, string id)
        {
            m_strName = name;
            m_strCategory = category;
            m_strDescription = description;
            m_bIsDataProp = false;
            bIsReadOnly = true;
            m_strID = id;
        }

        public override object pGetValue()
        {           
            // PPointF overrides this to refresh its summary text before returning itself in the
            // same way.
            return this;
        }

        /// <summary>
        /// Left empty, so any value written to a grouping node is discarded.
        /// </summary>
        public override void vSetValue(object data)
        {
        }
    }
}
