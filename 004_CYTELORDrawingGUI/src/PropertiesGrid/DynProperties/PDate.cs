/*
 * Stores one DateTime for a grid entry under a fixed category and hands it out boxed, with
 * vSetValue taking it back.
 */
using System;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PDate : PropTree
    {
        private DateTime m_dtDate;

        public PDate(string name, DateTime value)
        {
            m_strName = name;
            m_strCategory = "Datum";
            m_strDescription = "Testdescription";
            m_dtDate = value;
            m_bIsDataProp = true;
        }

        public override object pGetValue()
        {
            return m_dtDate;
        }

        public override void vSetValue(object data)
        {
            // This unboxing cast throws on null or on anything other than a boxed DateTime.
            m_dtDate = (DateTime)data;
        }
    }
}
