/*
 * Holds a record that links a program ID to a personal ID, with a unique-ID string, a deleted
 * marker stored as an integer, a Belehrung date, and add and edit user and date fields. The
 * constructor sets the inherited m_strTable to "Programme_Pers_Node". The setters store null
 * strings as "" and raise the inherited m_bModified flag only when the new value differs. The
 * string indexer reads all nine values, but writes only the six non-date ones; date names on write
 * go to the ExoBase indexer. vSetData clones another instance, and pGetEmpty supplies a fresh one.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoProgramme_Pers_Node : ExoBase
    {
        int m_iProgrammID = 0;
        int m_iPersonalID = 0;
        string m_strUNQID = "";
        int m_iDeleted = 0;
        /// <summary>
        /// Without an initialiser the three dates begin as default(DateTime), i.e.
        /// DateTime.MinValue, until a setter or vSetData assigns them.
        /// </summary>
        DateTime m_dtBelehrungDatum;
        string m_strUserAdd = "";
        string m_strUserEdit = "";
        DateTime m_dtDateAdd;
        DateTime m_dtDateEdit;

        public ExoProgramme_Pers_Node()
            : base()
        {
            m_strTable = "Programme_Pers_Node";
        }

        /// <summary>
        /// The base part is copied first; the cast then throws InvalidCastException for any
        /// argument that is not an ExoProgramme_Pers_Node. Fields are copied directly, so none of
        /// these assignments sets m_bModified.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoProgramme_Pers_Node MyData = (ExoProgramme_Pers_Node)data;
            this.m_iProgrammID = MyData.m_iProgrammID;
            this.m_iPersonalID = MyData.m_iPersonalID;
            this.m_strUNQID = MyData.m_strUNQID;
            this.m_iDeleted = MyData.m_iDeleted;
            this.m_dtBelehrungDatum = MyData.m_dtBelehrungDatum;
            this.m_strUserAdd = MyData.m_strUserAdd;
            this.m_strUserEdit = MyData.m_strUserEdit;
            this.m_dtDateAdd = MyData.m_dtDateAdd;
            this.m_dtDateEdit = MyData.m_dtDateEdit;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoProgramme_Pers_Node();
        }

        public int iProgrammID
        {
            get { return m_iProgrammID; }
            set
            {
                // Changing the ID, for example from 5 to 6, sets the flag; writing 5 over 5 leaves
                // it untouched. It is never reset in this class.
                if (!m_iProgrammID.Equals(value)) m_bModified = true;
                m_iProgrammID = value;
            }
        }

        public int iPersonalID
        {
            get { return m_iPersonalID; }
            set
            {
                if (!m_iPersonalID.Equals(value)) m_bModified = true;
                m_iPersonalID = value;
            }
        }

        public string strUNQID
        {
            get { return m_strUNQID; }
            set
            {
                // Null is stored as "", so m_strUNQID stays non-null and the Equals call on it
                // below cannot throw.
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
                if (!m_iDeleted.Equals(value)) m_bModified = true;
                m_iDeleted = value;
            }
        }

        public DateTime dtBelehrungDatum
        {
            get { return m_dtBelehrungDatum; }
            set
            {
                // DateTime.Equals compares ticks, so a value that differs only in time of day
                // still counts as a change.
                if (!m_dtBelehrungDatum.Equals(value)) m_bModified = true;
                m_dtBelehrungDatum = value;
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

        public DateTime dtDateAdd
        {
            get { return m_dtDateAdd; }
            set
            {
                if (!m_dtDateAdd.Equals(value)) m_bModified = true;
                m_dtDateAdd = value;
            }
        }

        public DateTime dtDateEdit
        {
            get { return m_dtDateEdit; }
            set
            {
                if (!m_dtDateEdit.Equals(value)) m_bModified = true;
                m_dtDateEdit = value;
            }
        }


        public override string this[string fieldname]
        {
            get
            {
                // The key is upper-cased first, so case does not matter; null throws
                // NullReferenceException. Dates are returned by ToShortDateString, which drops the
                // time and uses the current culture.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IPROGRAMMID")) return m_iProgrammID.ToString();
                else if (fieldname.Equals("IPERSONALID")) return m_iPersonalID.ToString();
                else if (fieldname.Equals("STRUNQID")) return m_strUNQID.ToString();
                else if (fieldname.Equals("IDELETED")) return m_iDeleted.ToString();
                else if (fieldname.Equals("DTBELEHRUNGDATUM")) return m_dtBelehrungDatum.ToShortDateString();
                else if (fieldname.Equals("STRUSERADD")) return m_strUserAdd.ToString();
                else if (fieldname.Equals("STRUSEREDIT")) return m_strUserEdit.ToString();
                else if (fieldname.Equals("DTDATEADD")) return m_dtDateAdd.ToShortDateString();
                else if (fieldname.Equals("DTDATEEDIT")) return m_dtDateEdit.ToShortDateString();
                else return base[fieldname];
            }
            set
            {
                // IPROGRAMMID, IPERSONALID and IDELETED are parsed with Convert.ToInt32: "8" gives
                // 8, null gives 0, "" throws FormatException and values beyond Int32 throw
                // OverflowException. DTBELEHRUNGDATUM, DTDATEADD and DTDATEEDIT are not matched
                // here and fall through to base[fieldname].
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IPROGRAMMID")) iProgrammID = Convert.ToInt32(value);
                else if (fieldname.Equals("IPERSONALID")) iPersonalID = Convert.ToInt32(value);
                else if (fieldname.Equals("STRUNQID")) strUNQID = value;
                else if (fieldname.Equals("IDELETED")) iDeleted = Convert.ToInt32(value);
                else if (fieldname.Equals("STRUSERADD")) strUserAdd = value;
                else if (fieldname.Equals("STRUSEREDIT")) strUserEdit = value;
                else base[fieldname] = value;
            }
        }




    }
}
