/*
 * Works like the single enum entry, except that Test is marked [Flags] here, so one stored value
 * can combine several members.
 */
using System;

namespace CYTELOR.Drawing.GUI.PropertiesGrid.DynProperties
{
    public class PEnumFlags : PropTree
    {
        [Flags]
        enum Test
        {
            Ja = 1,
            Nein = 2,
            Vielleicht = 4,
        }
        private Test m_eErgebnis;

        public PEnumFlags(string name)
        {
            m_strName = name;
            m_strCategory = "enum [Flags]";
            m_strDescription = "enumdesc";
            m_bIsDataProp = true;
            // Since 1 | 2 = 3, the start value is 3, and ToString shows it as "Ja, Nein". Each
            // member is its own power of two, so each bit maps to exactly one member.
            m_eErgebnis = Test.Ja | Test.Nein;
        }

        public override object pGetValue()
        {
            return m_eErgebnis;
        }

        public override void vSetValue(object data)
        {
            m_eErgebnis = (Test)data;
        }
    }
}
