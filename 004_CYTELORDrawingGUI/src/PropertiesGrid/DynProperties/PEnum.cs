/*
 * Keeps one value of the private nested Test enumeration, starting at Ja, and exchanges it as an
 * object through the two overrides.
 */
using System;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PEnum : PropTree
    {
        enum Test
        {
            Ja = 1,
            Nein = 2,
            Vielleicht = 4,
        }
        private Enum m_eErgebnis;

        public PEnum(string name)
        {
            m_strName = name;
            m_strCategory = "enum";
            m_strDescription = "enumdesc";
            m_bIsDataProp = true;
            m_eErgebnis = Test.Ja;
        }

        public override object pGetValue()
        {
            return m_eErgebnis;
        }

        public override void vSetValue(object data)
        {
            // The argument must unbox to Test; passing null throws a NullReferenceException.
            m_eErgebnis = (Test)data;
        }
    }
}
