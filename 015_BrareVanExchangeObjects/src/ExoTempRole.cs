/*
 * Holds a temporary role's name and two integer values as a record for the table named "TempRole",
 * and tracks whether any of them changed. The typed properties and the string indexer both write
 * through the same setters, so every real change raises the inherited m_bModified flag. vSetData
 * instead copies another instance's values straight into the fields.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Diese Class bildet die Daten einer Rolle ab
    /// die nur temporär existiert
    /// </summary>
    [Serializable()]
    public class ExoTempRole : ExoBase
    {

        private int m_irID;
        private int m_irA;
        private String m_strrName = "";

        public ExoTempRole()
        {
            m_strTable = "TempRole";
        }

        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // Throws InvalidCastException if data is not an ExoTempRole; the copies below bypass
            // the setters and so do not raise m_bModified here.
            ExoTempRole rdata = (ExoTempRole)data;

            m_strrName = rdata.m_strrName;
            m_irID = rdata.m_irID;
            m_irA = rdata.m_irA;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoTempRole();
        }

        public String strrName
        {
            get
            {
                return m_strrName;
            }
            set
            {
                // The static String.Equals accepts null on either side, so null is stored as
                // given, and assigning the same value again leaves the flag untouched.
                if (!String.Equals(m_strrName, value))
                    m_bModified = true;
                m_strrName = value;
            }
        }

        public int irID
        {
            get
            {
                return m_irID;
            }
            set
            {
                if (!m_irID.Equals(value))
                    m_bModified = true;
                m_irID = value;
            }
        }

        public int irA
        {
            get
            {
                return m_irA;
            }
            set
            {
                if (!m_irA.Equals(value))
                    m_bModified = true;
                m_irA = value;
            }
        }

        public override String this[String fieldname]
        {
            get
            {
                // Upper-casing makes the lookup case-insensitive, so "irA" and "IRA" both match.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("STRRNAME")) return strrName;
                if (fieldname.Equals("IRID")) return irID.ToString();
                if (fieldname.Equals("IRA")) return irA.ToString();

                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("STRRNAME")) strrName = (String)value;
                else if (fieldname.Equals("IRID")) irID = Convert.ToInt32(value);
                else if (fieldname.Equals("IRA")) irA = Convert.ToInt32(value);
                else base[fieldname] = value;
            }
        }
    }
}
