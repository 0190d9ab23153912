/*
 * Represents one row of the table named "Update_FenviVan" with four text columns, and marks the
 * record modified whenever a column receives a different value. Values enter through the typed
 * properties, through the string indexer, or in bulk through vSetData. The indexer upper-cases the
 * field name, forwards known names to the properties and hands unknown ones to the inherited
 * indexer. vSetData copies another instance's fields directly.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Diese Class bildet eine Tabelle ab
    /// </summary>
    [Serializable()]
    public class ExoUpdate_FenviVan : ExoBase
    {
        /// <summary>
        /// All four fields start as empty strings and the setters turn null into "", so the stored
        /// side of the instance Equals calls in the setters is not null.
        /// </summary>
        private String m_strName = "";
        private String m_strUser = "";
        private String m_strDatum = "";
        private String m_strPrg = "";

        public ExoUpdate_FenviVan()
        {
            m_strTable = "Update_FenviVan";
        }

        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // Throws InvalidCastException for any other ExoBase type; the direct field copies
            // below do not raise m_bModified themselves.
            ExoUpdate_FenviVan rdata = (ExoUpdate_FenviVan)data;

            m_strName = rdata.m_strName;
            m_strUser = rdata.m_strUser;
            m_strDatum = rdata.m_strDatum;
            m_strPrg = rdata.m_strPrg;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoUpdate_FenviVan();
        }

        public String strName
        {
            get
            {
                return m_strName;
            }
            set
            {
                // Normalizing first means that assigning null to a field holding "" is not a
                // change, while null over "abc" stores "" and sets the flag.
                if (value == null) value = "";
                if (!m_strName.Equals(value))
                    m_bModified = true;
                m_strName = value;
            }
        }

        public String strUser
        {
            get
            {
                return m_strUser;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strUser.Equals(value))
                    m_bModified = true;
                m_strUser = value;
            }
        }

        public String strDatum
        {
            get
            {
                return m_strDatum;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strDatum.Equals(value))
                    m_bModified = true;
                m_strDatum = value;
            }
        }

        public String strPrg
        {
            get
            {
                return m_strPrg;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strPrg.Equals(value))
                    m_bModified = true;
                m_strPrg = value;
            }
        }

        public override String this[String fieldname]
        {
            get
            {
                // The name is upper-cased before matching, so "strUser" and "STRUSER" both select
                // the same column.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("STRNAME")) return strName.ToString();
                if (fieldname.Equals("STRUSER")) return strUser.ToString();
                if (fieldname.Equals("STRDATUM")) return strDatum.ToString();
                if (fieldname.Equals("STRPRG")) return strPrg.ToString();

                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();

                // Each branch goes through the property setter, so writes made through the indexer
                // also get null normalization and change tracking.
                if (fieldname.Equals("STRNAME")) strName = (String)value;
                else if (fieldname.Equals("STRUSER")) strUser = (String)value;
                else if (fieldname.Equals("STRDATUM")) strDatum = (String)value;
                else if (fieldname.Equals("STRPRG")) strPrg = (String)value;
                else base[fieldname] = value;
            }
        }
    }
}
