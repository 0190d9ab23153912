/*
 * Represents one row of the TagebuchFirmenUserIDs table, pairing the integer iUserID with the
 * string strFirmaID and an integer iFlags. Setters turn null strings into "" and set m_bModified
 * when a value changes. vSetData copies the three fields after ExoBase copies its own. The indexer
 * exposes the fields by upper-cased name, converts integers to and from text, and passes other
 * names to ExoBase.
 */
using System;


namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoTagebuchFirmenUserIDs : ExoBase
    {
        int m_iUserID;
        String m_strFirmaID = "";
        int m_iFlags;

        #region Con- / Destructors
        public ExoTagebuchFirmenUserIDs()
        {
            // The constructor binds the instance to this table name, including one made by
            // pGetEmpty.
            m_strTable = "TagebuchFirmenUserIDs";
        }
        #endregion




        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);

            // data must be an ExoTagebuchFirmenUserIDs or a subclass; otherwise the cast throws
            // InvalidCastException after base.vSetData has run.
            ExoTagebuchFirmenUserIDs member = (ExoTagebuchFirmenUserIDs)data;

            this.m_iUserID = member.m_iUserID;
            this.m_strFirmaID = member.m_strFirmaID;
            this.m_iFlags = member.m_iFlags;
        }

        /// <summary>
        /// creates an empty Object of this type
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return (ExoBase)new ExoTagebuchFirmenUserIDs();
        }
        #region Properties

        public int iUserID
        {
            get { return m_iUserID; }
            // An unchanged value, such as 5 written over 5, leaves m_bModified as it was.
            set { if (!m_iUserID.Equals(value)) { base.m_bModified = true; } m_iUserID = value; }
        }

        public string strFirmaID
        {
            get { return m_strFirmaID; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strFirmaID.Equals(strNeu)) { base.m_bModified = true; } m_strFirmaID = strNeu; }
        }

        public int iFlags
        {
            get { return m_iFlags; }
            set { if (!m_iFlags.Equals(value)) { base.m_bModified = true; } m_iFlags = value; }
        }

        public override string this[string fieldname]
        {
            get
            {

                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("IUSERID")) return this.iUserID.ToString();
                if (fieldname.Equals("STRFIRMAID")) return this.strFirmaID.ToString();
                if (fieldname.Equals("IFLAGS")) return this.iFlags.ToString();

                return (String)base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();

                // Convert.ToInt32 turns null into 0 and throws on non-numeric text such as "x",
                // leaving iUserID unchanged.
                if (fieldname.Equals("IUSERID")) { this.iUserID = Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRFIRMAID")) { this.strFirmaID = value; return; }
                if (fieldname.Equals("IFLAGS")) { this.iFlags = Convert.ToInt32(value); return; }

                // Unmatched names reach the base indexer in upper case.
                base[fieldname] = value; return;

            }
        }

        #endregion


    }
}
