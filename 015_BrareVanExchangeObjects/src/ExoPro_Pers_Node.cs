/*
 * Holds one Pro_Pers_Node row: project and personal ids, a status, a deletion marker, a unique-id
 * string, a Belehrung date and add/edit audit users and dates. Every setter compares against the
 * stored value and sets the base's m_bModified only on a real change, storing null strings as "".
 * The string indexer maps uppercased property names onto these properties. Reads render all ten
 * fields as text, while writes accept only the integer and string fields and send any other name
 * to the base indexer. vSetData copies a whole node of this type, and pGetEmpty returns one with
 * default values.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoPro_Pers_Node : ExoBase
    {
        private int m_iProjectID = 0;
        private int m_iPersonalID = 0;
        private int m_iStatus = 0;
        private string m_strUNQID = "";
        private int m_iDeleted = 0;
        /// <summary>
        /// ParseExact of "00010101" yields 1 Jan of year 1, equal to DateTime.MinValue, so a new
        /// node starts with the smallest DateTime in all three date fields.
        /// </summary>
        private DateTime m_dtBelehrungDatum = System.DateTime.ParseExact("00010101", "yyyyMMdd", null);
		private string m_strUserAdd = "";
        private string m_strUserEdit = "";
        private DateTime m_dtDateAdd = System.DateTime.ParseExact("00010101", "yyyyMMdd", null);
        private DateTime m_dtDateEdit = System.DateTime.ParseExact("00010101", "yyyyMMdd", null);

        public ExoPro_Pers_Node()
        {
            m_strTable = "Pro_Pers_Node";
        }
        public override void vSetData(ExoBase data)
        {
            // The base copies its own state before the cast. Passing another ExoBase subtype
            // therefore throws InvalidCastException after base.vSetData has already run. The
            // strings below are shared by reference, which is harmless because strings are
            // immutable.
            base.vSetData(data);
            ExoPro_Pers_Node dt = (ExoPro_Pers_Node)data;
            this.m_iProjectID = dt.m_iProjectID;
            this.m_iPersonalID = dt.m_iPersonalID;
            this.m_iStatus = dt.m_iStatus;
            this.m_strUNQID = dt.m_strUNQID;
            this.m_iDeleted = dt.m_iDeleted;
            this.m_dtBelehrungDatum = dt.m_dtBelehrungDatum;
            this.m_strUserAdd = dt.m_strUserAdd;
            this.m_strUserEdit = dt.m_strUserEdit;
            this.m_dtDateAdd =dt.m_dtDateAdd;
            this.m_dtDateEdit = dt.m_dtDateEdit;
        }
        public override ExoBase pGetEmpty()
        {
            return new ExoPro_Pers_Node();
        }
        public int iProjectID
        {
            get { return this.m_iProjectID; }
            set
            {
                if (!this.m_iProjectID.Equals((value))) this.m_bModified = true;
                this.m_iProjectID = value;
            }
        }
        public int iPersonalID
        {
            get { return this.m_iPersonalID; }
            set
            {
                if (!this.m_iPersonalID.Equals((value))) this.m_bModified = true;
                this.m_iPersonalID = value;
            }
        }
        public int iStatus
        {
            get { return this.m_iStatus; }
            set
            {
                if (!this.m_iStatus.Equals((value))) this.m_bModified = true;
                this.m_iStatus = value;
            }
        }
        public String strUNQID
        {
            get { return this.m_strUNQID; }
            set
            {
                // Null is turned into "" before the compare, so the field never holds null and the
                // Equals call cannot throw. Setting null on a field that already holds "" leaves
                // m_bModified untouched.
                if (value == null) value = "";
                if (!this.m_strUNQID.Equals((value))) this.m_bModified = true;
                this.m_strUNQID = value;
            }
        }
        public int iDeleted
        {
            get { return this.m_iDeleted; }
            set
            {
                if (!this.m_iDeleted.Equals((value))) this.m_bModified = true;
                this.m_iDeleted = value;
            }
        }
        public DateTime dtBelehrungDatum
        {
            get { return this.m_dtBelehrungDatum; }
            set
            {
                // DateTime.Equals compares ticks only. Two values that differ only in Kind count
                // as equal and do not mark the node modified.
                if (!this.m_dtBelehrungDatum.Equals((value))) this.m_bModified = true;
                this.m_dtBelehrungDatum = value;
            }
        }
        public String strUserAdd
        {
            get { return this.m_strUserAdd; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strUserAdd.Equals((value))) this.m_bModified = true;
                this.m_strUserAdd = value;
            }
        }
        public String strUserEdit
        {
            get { return this.m_strUserEdit; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strUserEdit.Equals((value))) this.m_bModified = true;
                this.m_strUserEdit = value;
            }
        }
        public DateTime dtDateAdd
        {
            get { return this.m_dtDateAdd; }
            set
            {
                if (!this.m_dtDateAdd.Equals((value))) this.m_bModified = true;
                this.m_dtDateAdd = value;
            }
        }
        public DateTime dtDateEdit
        {
            get { return this.m_dtDateEdit; }
            set
            {
                if (!this.m_dtDateEdit.Equals((value))) this.m_bModified = true;
                this.m_dtDateEdit = value;
            }
        }
        public override string this[string fieldname]
        {
            get
            {
                // A null fieldname throws NullReferenceException here. Otherwise a name such as
                // "iProjectId" becomes "IPROJECTID" and matches the first test.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IPROJECTID")) return this.iProjectID.ToString();
                if (fieldname.Equals("IPERSONALID")) return this.iPersonalID.ToString();
                if (fieldname.Equals("ISTATUS")) return this.iStatus.ToString();
                if (fieldname.Equals("STRUNQID")) return this.strUNQID.ToString();
                if (fieldname.Equals("IDELETED")) return this.iDeleted.ToString();
                // ToShortDateString drops the time and follows the current culture. Under en-US,
                // for example, the default value reads "1/1/0001".
                if (fieldname.Equals("DTBELEHRUNGDATUM")) return this.dtBelehrungDatum.ToShortDateString();
                if (fieldname.Equals("STRUSERADD")) return this.strUserAdd.ToString();
                if (fieldname.Equals("STRUSEREDIT")) return this.strUserEdit.ToString();
                if (fieldname.Equals("DTDATEADD")) return this.dtDateAdd.ToShortDateString();
                if (fieldname.Equals("DTDATEEDIT")) return this.dtDateEdit.ToShortDateString();
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();
                // Convert.ToInt32 returns 0 for a null string and throws FormatException for text
                // such as "12a". The three date names have no case in this setter, so they reach
                // base[fieldname] like any unknown name.
                if (fieldname.Equals("IPROJECTID")) { this.iProjectID = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IPERSONALID")) { this.iPersonalID = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("ISTATUS")) { this.iStatus = System.Convert.ToInt32(value); return; }
                // Strings go through the property setters, so a null value is stored as "" and the
                // modified check still applies.
                if (fieldname.Equals("STRUNQID")) { this.strUNQID = value; return; }
                if (fieldname.Equals("IDELETED")) { this.iDeleted = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRUSERADD")) { this.strUserAdd = value; return; }
                if (fieldname.Equals("STRUSEREDIT")) { this.strUserEdit = value; return; }
                base[fieldname] = value;
            }
        }
    }
}
