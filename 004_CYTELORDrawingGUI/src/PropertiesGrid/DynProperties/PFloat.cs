/*
 * Holds one float for a grid entry and exchanges it boxed; PPointF builds its X and Y children
 * from this class.
 */
namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PFloat : PropTree
    {
        private float m_fValue = 16.3f;

        public PFloat(string name, float value)
        {
            m_strName = name;
            m_strCategory = "Float";
            m_strDescription = "Testdescription";
            m_fValue = value;
            m_bIsDataProp = true;
        }

        public override object pGetValue()
        {
            return m_fValue;
        }

        public override void vSetValue(object data)
        {
            // Only a boxed float unboxes here, so a boxed double or int throws
            // InvalidCastException.
            m_fValue = (float)data;
        }
    }
}
