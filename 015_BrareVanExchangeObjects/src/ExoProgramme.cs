/*
 * Holds a record with name, description, a unique-ID string, a number string, a deleted marker
 * stored as an integer, add and edit user strings, and four dates: add, edit, Start and Ende. The
 * constructor sets the inherited m_strTable to "Programme". The properties keep strings non-null
 * and set the inherited m_bModified flag only when a stored value changes. The string indexer
 * reads all eleven values, the four dates as short-date text. On write it handles only the eleven
 * non-date keys, so date names go to the ExoBase indexer. vSetData copies from another
 * ExoProgramme, and pGetEmpty yields a new blank instance.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoProgramme : ExoBase
    {
        string m_strName = "";
        string m_strDesc = "";
        string m_strUNQID = "";
        int m_iDeleted = 0;
        string m_strUserEdit = "";
        string m_strUserAdd = "";
        /// <summary>
        /// These four dates start as default(DateTime), that is DateTime.MinValue, since no
        /// initialiser is given.
        /// </summary>
        DateTime m_dtDateEdit;
        DateTime m_dtDateAdd;
        DateTime m_dtStart;
        DateTime m_dtEnde;
        string m_strNummer = "";

        public ExoProgramme()
            : base()
        {
            m_strTable = "Programme";
        }

        /// <summary>
        /// The base state is copied before the cast, which throws InvalidCastException unless data
        /// is an ExoProgramme. Direct field assignment skips the setters, so these copies never set
        /// m_bModified.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoProgramme MyData = (ExoProgramme)data;
            this.m_strName = MyData.m_strName;
            this.m_strDesc = MyData.m_strDesc;
            this.m_strUNQID = MyData.m_strUNQID;
            this.m_iDeleted = MyData.m_iDeleted;
            this.m_strUserEdit = MyData.m_strUserEdit;
            this.m_strUserAdd = MyData.m_strUserAdd;
            this.m_dtDateEdit = MyData.m_dtDateEdit;
            this.m_dtDateAdd = MyData.m_dtDateAdd;
            this.m_dtStart = MyData.m_dtStart;
            this.m_dtEnde = MyData.m_dtEnde;
            this.m_strNummer = MyData.m_strNummer;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoProgramme();
        }

        public string strName
        {
            get { return m_strName; }
            set
            {
                // Turning null into "" keeps every string field non-null, which the Equals call in
                // the next set relies on.
                string btmp = value;
                if (btmp == null) btmp = "";
                // The comparison is ordinal and case-sensitive: "Test" to "test" counts as a
                // change, "Test" to "Test" does not. The flag is only ever raised here, never
                // cleared.
                if (!m_strName.Equals(btmp)) m_bModified = true;
                m_strName = btmp;
            }
        }

        public string strDesc
        {
            get { return m_strDesc; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strDesc.Equals(btmp)) m_bModified = true;
                m_strDesc = btmp;
            }
        }

        public string strUNQID
        {
            get { return m_strUNQID; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strUNQID.Equals(btmp)) m_bModified = true;
                m_strUNQID = btmp;
            }
        }

        public int iDeleted
        {
            get { return m_iDeleted; }
            set
            {
                // Any integer is accepted; going from 0 to 1 sets the modified flag, while writing
                // 1 again does not. No range is enforced here.
                if (!m_iDeleted.Equals(value)) m_bModified = true;
                m_iDeleted = value;
            }
        }

        public string strUserEdit
        {
            get { return m_strUserEdit; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strUserEdit.Equals(btmp)) m_bModified = true;
                m_strUserEdit = btmp;
            }
        }

        public string strUserAdd
        {
            get { return m_strUserAdd; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strUserAdd.Equals(btmp)) m_bModified = true;
                m_strUserAdd = btmp;
            }
        }

        public DateTime dtDateEdit
        {
            get { return m_dtDateEdit; }
            set
            {
                // DateTime.Equals compares the full tick value, so a change in time of day alone
                // still sets m_bModified.
                if (!m_dtDateEdit.Equals(value)) m_bModified = true;
                m_dtDateEdit = value;
            }
        }

        public DateTime dtDateAdd
        {
            get { return m_dtDateAdd; }
            set
            {
                if (!m_dtDateAdd.Equals(value)) m_bModified = true;
                m_dtDateAdd = value;
            }
        }

        public DateTime dtStart
        {
            get { return m_dtStart; }
            set
            {
                if (!m_dtStart.Equals(value)) m_bModified = true;
                m_dtStart = value;
            }
        }

        public DateTime dtEnde
        {
            get { return m_dtEnde; }
            set
            {
                if (!m_dtEnde.Equals(value)) m_bModified = true;
                m_dtEnde = value;
            }
        }

        public string strNummer
        {
            get { return m_strNummer; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strNummer.Equals(btmp)) m_bModified = true;
                m_strNummer = btmp;
            }
        }


        public override string this[string fieldname]
        {
            get
            {
                // The key is upper-cased so matching ignores case; a null key throws
                // NullReferenceException. The date getters use ToShortDateString, which drops the
                // time and follows the current culture's format.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME")) return m_strName.ToString();
                else if (fieldname.Equals("STRDESC")) return m_strDesc.ToString();
                else if (fieldname.Equals("STRUNQID")) return m_strUNQID.ToString();
                else if (fieldname.Equals("IDELETED")) return m_iDeleted.ToString();
                else if (fieldname.Equals("STRUSEREDIT")) return m_strUserEdit.ToString();
                else if (fieldname.Equals("STRUSERADD")) return m_strUserAdd.ToString();
                else if (fieldname.Equals("DTDATEEDIT")) return m_dtDateEdit.ToShortDateString();
                else if (fieldname.Equals("DTDATEADD")) return m_dtDateAdd.ToShortDateString();
                else if (fieldname.Equals("DTSTART")) return m_dtStart.ToShortDateString();
                else if (fieldname.Equals("DTENDE")) return m_dtEnde.ToShortDateString();
                else if (fieldname.Equals("STRNUMMER")) return m_strNummer.ToString();
                else return base[fieldname];
            }
            set
            {
                // IDELETED is the only integer key and goes through Convert.ToInt32: "1" gives 1,
                // null gives 0, "yes" throws FormatException. DTDATEEDIT, DTDATEADD, DTSTART and
                // DTENDE have no branch here and reach base[fieldname] unchanged.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME")) strName = value;
                else if (fieldname.Equals("STRDESC")) strDesc = value;
                else if (fieldname.Equals("STRUNQID")) strUNQID = value;
                else if (fieldname.Equals("IDELETED")) iDeleted = Convert.ToInt32(value);
                else if (fieldname.Equals("STRUSEREDIT")) strUserEdit = value;
                else if (fieldname.Equals("STRUSERADD")) strUserAdd = value;
                else if (fieldname.Equals("STRNUMMER")) strNummer = value;
                else base[fieldname] = value;
            }
        }

    }
}
