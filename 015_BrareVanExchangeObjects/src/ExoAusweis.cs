/*
 * Holds one row of the Ausweis table in memory as thirteen typed fields, each behind a property
 * whose setter sets the inherited m_bModified flag only when the value changes. String setters
 * replace null with "". vSetData lets ExoBase copy its own state and then copies every field of
 * this class from another ExoAusweis. pGetEmpty returns a blank instance with the table name set.
 * The string indexer reads all thirteen fields by upper-cased property name but writes only the
 * nine non-date ones, handing other names to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Every field here is an int, string or DateTime, which .NET serialization can write.
    /// </summary>
    [Serializable]
    public class ExoAusweis : ExoBase
    {
        private Int32 m_iTypID = (int)0;
        private String m_strNummer = "";
        private Int32 m_iStatus = (int)0;
        /// <summary>
        /// The two Gesperrt dates, strGesperrtGrund and iStatus are stored independently; no member
        /// here keeps them consistent with each other.
        /// </summary>
        private DateTime m_dtGesperrtAm = new DateTime();
        private String m_strGesperrtGrund = "";
        private DateTime m_dtGesperrtBis = new DateTime();
        /// <summary>
        /// Nothing here fills the Add or Edit dates and users when another property changes; they
        /// change only when assigned themselves.
        /// </summary>
        private DateTime m_dtAddDate = new DateTime();
        private String m_strAddUser = "";
        private DateTime m_dtEditDate = new DateTime();
        private String m_strEditUser = "";
        private String m_strUNQID = "";
        private String m_strBemerkung = "";
        /// <summary>
        /// Only an Int32 value; setting it does not remove or hide the row anywhere in this class.
        /// </summary>
        private Int32 m_iDeleted = (int)0;

        public ExoAusweis()
        {
            // Sets the inherited table name; blank copies from pGetEmpty get it through this
            // constructor.
            m_strTable = "Ausweis";
        }

        public override void vSetData(ExoBase data)
        {
            // The base copy runs first, so when data is another ExoBase type the cast throws
            // InvalidCastException only after base.vSetData has run.
            base.vSetData(data);
            ExoAusweis dataTyped = (ExoAusweis)data;
            // Fields are copied directly and not through the properties, so this copy does not
            // itself set m_bModified.
            m_iTypID = dataTyped.m_iTypID;
            m_strNummer = dataTyped.m_strNummer;
            m_iStatus = dataTyped.m_iStatus;
            m_dtGesperrtAm = dataTyped.m_dtGesperrtAm;
            m_strGesperrtGrund = dataTyped.m_strGesperrtGrund;
            m_dtGesperrtBis = dataTyped.m_dtGesperrtBis;
            m_dtAddDate = dataTyped.m_dtAddDate;
            m_strAddUser = dataTyped.m_strAddUser;
            m_dtEditDate = dataTyped.m_dtEditDate;
            m_strEditUser = dataTyped.m_strEditUser;
            m_strUNQID = dataTyped.m_strUNQID;
            m_strBemerkung = dataTyped.m_strBemerkung;
            m_iDeleted = dataTyped.m_iDeleted;
        }

        public override ExoBase pGetEmpty()
        {
            // Lets code that only holds an ExoBase get an empty object of this exact type.
            return new ExoAusweis();
        }

        public Int32 iTypID
        {
            get { return m_iTypID; }
            set
            {
                // The flag only goes from false to true here: 1 then 2 sets it, and going back to
                // 1 does not clear it.
                if (!m_iTypID.Equals(value))
                    m_bModified = true;
                m_iTypID = value;
            }
        }

        public String strNummer
        {
            get { return m_strNummer; }
            set
            {
                // null is stored as "", so strNummer never returns null and null assigned over ""
                // counts as no change.
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strNummer.Equals(cpy))
                    m_bModified = true;
                m_strNummer = cpy;
            }
        }

        public Int32 iStatus
        {
            get { return m_iStatus; }
            set
            {
                if (!m_iStatus.Equals(value))
                    m_bModified = true;
                m_iStatus = value;
            }
        }

        public DateTime dtGesperrtAm
        {
            get { return m_dtGesperrtAm; }
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs only in Kind does
                // not mark the row modified.
                if (!m_dtGesperrtAm.Equals(value))
                    m_bModified = true;
                m_dtGesperrtAm = value;
            }
        }

        public String strGesperrtGrund
        {
            get { return m_strGesperrtGrund; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strGesperrtGrund.Equals(cpy))
                    m_bModified = true;
                m_strGesperrtGrund = cpy;
            }
        }

        public DateTime dtGesperrtBis
        {
            get { return m_dtGesperrtBis; }
            set
            {
                if (!m_dtGesperrtBis.Equals(value))
                    m_bModified = true;
                m_dtGesperrtBis = value;
            }
        }

        public DateTime dtAddDate
        {
            get { return m_dtAddDate; }
            set
            {
                if (!m_dtAddDate.Equals(value))
                    m_bModified = true;
                m_dtAddDate = value;
            }
        }

        public String strAddUser
        {
            get { return m_strAddUser; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strAddUser.Equals(cpy))
                    m_bModified = true;
                m_strAddUser = cpy;
            }
        }

        public DateTime dtEditDate
        {
            get { return m_dtEditDate; }
            set
            {
                if (!m_dtEditDate.Equals(value))
                    m_bModified = true;
                m_dtEditDate = value;
            }
        }

        public String strEditUser
        {
            get { return m_strEditUser; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strEditUser.Equals(cpy))
                    m_bModified = true;
                m_strEditUser = cpy;
            }
        }

        public String strUNQID
        {
            get { return m_strUNQID; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strUNQID.Equals(cpy))
                    m_bModified = true;
                m_strUNQID = cpy;
            }
        }

        public String strBemerkung
        {
            get { return m_strBemerkung; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strBemerkung.Equals(cpy))
                    m_bModified = true;
                m_strBemerkung = cpy;
            }
        }

        public Int32 iDeleted
        {
            get { return m_iDeleted; }
            set
            {
                // Any Int32 is accepted; the class gives no meaning to particular values.
                if (!m_iDeleted.Equals(value))
                    m_bModified = true;
                m_iDeleted = value;
            }
        }

        /// <summary>
        /// Lets generic code reach fields by name; the name is upper-cased before matching, so case
        /// does not matter.
        /// </summary>
        public override String this[String fieldname]
        {
            get
            {
                // ToUpper uses the current culture and throws NullReferenceException on a null
                // name; "strUNQID" becomes "STRUNQID".
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("ITYPID"))
                    return this.iTypID.ToString();
                if (fieldname.Equals("STRNUMMER"))
                    return this.strNummer.ToString();
                if (fieldname.Equals("ISTATUS"))
                    return this.iStatus.ToString();
                // Dates come back in the current culture's short format with the time dropped.
                if (fieldname.Equals("DTGESPERRTAM"))
                    return this.dtGesperrtAm.ToShortDateString();
                if (fieldname.Equals("STRGESPERRTGRUND"))
                    return this.strGesperrtGrund.ToString();
                if (fieldname.Equals("DTGESPERRTBIS"))
                    return this.dtGesperrtBis.ToShortDateString();
                if (fieldname.Equals("DTADDDATE"))
                    return this.dtAddDate.ToShortDateString();
                if (fieldname.Equals("STRADDUSER"))
                    return this.strAddUser.ToString();
                if (fieldname.Equals("DTEDITDATE"))
                    return this.dtEditDate.ToShortDateString();
                if (fieldname.Equals("STREDITUSER"))
                    return this.strEditUser.ToString();
                if (fieldname.Equals("STRUNQID"))
                    return this.strUNQID.ToString();
                if (fieldname.Equals("STRBEMERKUNG"))
                    return this.strBemerkung.ToString();
                if (fieldname.Equals("IDELETED"))
                    return this.iDeleted.ToString();
                // Names not matched here go to the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                // Only the nine non-date names are handled; DTGESPERRTAM, DTGESPERRTBIS, DTADDDATE
                // and DTEDITDATE fall through to the base indexer.
                fieldname = fieldname.ToUpper();
                // Convert.ToInt32 returns 0 for null and 3 for "3", and throws FormatException or
                // OverflowException for text it cannot convert to an Int32.
                if (fieldname.Equals("ITYPID"))
                { this.iTypID = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRNUMMER"))
                { this.strNummer = value; return; }
                if (fieldname.Equals("ISTATUS"))
                { this.iStatus = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRGESPERRTGRUND"))
                { this.strGesperrtGrund = value; return; }
                if (fieldname.Equals("STRADDUSER"))
                { this.strAddUser = value; return; }
                if (fieldname.Equals("STREDITUSER"))
                { this.strEditUser = value; return; }
                if (fieldname.Equals("STRUNQID"))
                { this.strUNQID = value; return; }
                if (fieldname.Equals("STRBEMERKUNG"))
                { this.strBemerkung = value; return; }
                if (fieldname.Equals("IDELETED"))
                { this.iDeleted = System.Convert.ToInt32(value); return; }
                // Every other name ends here, including the four date names.
                base[fieldname] = value;
            }
        }
    }
}
