/*
 * Holds a status record: two integer references (RefID and RefTypID), a priority, a status text
 * and an LCID string. The constructor sets the inherited m_strTable to "PersonalStatus". Each
 * setter raises the inherited m_bModified flag only when the new value differs from the old one,
 * and the string setters store null as "". The string indexer reads and writes the same five
 * values by upper-cased property name and passes other names to ExoBase. vSetData clones from
 * another instance, and pGetEmpty supplies a blank one.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoPersonalStatus : ExoBase
    {
        int m_iRefID = 0;
        int m_iRefTypID = 0;
        int m_iPriority = 0;
        string m_strStatus = "";
        string m_strLCID = "";

        public ExoPersonalStatus()
            : base()
        {
            m_strTable = "PersonalStatus";
        }

        /// <summary>
        /// The cast after the base call requires data to be an ExoPersonalStatus; any other subtype
        /// throws InvalidCastException. The fields are copied straight into their backing members,
        /// so the copy itself does not set m_bModified here.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoPersonalStatus MyData = (ExoPersonalStatus)data;
            this.m_iRefID = MyData.m_iRefID;
            this.m_iRefTypID = MyData.m_iRefTypID;
            this.m_strStatus = MyData.m_strStatus;
            this.m_iPriority = MyData.m_iPriority;
            this.m_strLCID = MyData.m_strLCID;
        }


        public override ExoBase pGetEmpty()
        {
            return new ExoPersonalStatus();
        }

        public int iRefID
        {
            get { return m_iRefID; }
            set
            {
                // Int32.Equals compares by value: setting 3 over 3 leaves the flag alone, while 3
                // to 4 sets it to true; it is never reset to false in this class.
                if (!m_iRefID.Equals(value)) m_bModified = true;
                m_iRefID = value;
            }
        }

        public int iRefTypID
        {
            get { return m_iRefTypID; }
            set
            {
                if (!m_iRefTypID.Equals(value)) m_bModified = true;
                m_iRefTypID = value;
            }
        }

        public string strStatus
        {
            get { return m_strStatus; }
            set
            {
                // Storing "" in place of null keeps m_strStatus non-null, so the next comparison
                // on it is always safe to call.
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strStatus.Equals(btmp)) m_bModified = true;
                m_strStatus = btmp;
            }
        }

        public int iPriority
        {
            get { return m_iPriority; }
            set
            {
                if (!m_iPriority.Equals(value)) m_bModified = true;
                m_iPriority = value;
            }
        }

        public string strLCID
        {
            get { return m_strLCID; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strLCID.Equals(btmp)) m_bModified = true;
                m_strLCID = btmp;
            }
        }


        public override string this[string fieldname]
        {
            get
            {
                // Keys are the property names upper-cased, so "iPriority", "IPRIORITY" and
                // "ipriority" all resolve the same way; a null key fails here with
                // NullReferenceException.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IREFID")) return m_iRefID.ToString();
                else if (fieldname.Equals("IREFTYPID")) return m_iRefTypID.ToString();
                else if (fieldname.Equals("STRSTATUS")) return m_strStatus.ToString();
                else if (fieldname.Equals("IPRIORITY")) return m_iPriority.ToString();
                else if (fieldname.Equals("STRLCID")) return m_strLCID.ToString();
                else return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();
                // The three integer keys parse with Convert.ToInt32: "7" gives 7, null gives 0, ""
                // or "x" throws FormatException, and "3000000000" throws OverflowException. The
                // value then goes through the property setter, so change tracking still applies.
                if (fieldname.Equals("IREFID")) iRefID = Convert.ToInt32(value);
                else if (fieldname.Equals("IREFTYPID")) iRefTypID = Convert.ToInt32(value);
                else if (fieldname.Equals("STRSTATUS")) strStatus = value;
                else if (fieldname.Equals("IPRIORITY")) iPriority = Convert.ToInt32(value);
                else if (fieldname.Equals("STRLCID")) strLCID = value;
                else base[fieldname] = value;
            }
        }

    }
}
