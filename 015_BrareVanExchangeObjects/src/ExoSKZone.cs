using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Record for one zone (table SKZone). The linked records (SKZoneStatus, SKZone_Anweisung,
    /// SKZoneBegehung, SKZone_Pers_Node) refer to it by its id; setters mark the record as
    /// modified only when a value really changes, and null strings are kept as "".
    /// </summary>
    [Serializable]
    public class ExoSKZone : ExoBase
    {
        private string m_strName = "";
        private string m_strBemerkung = "";
        private int m_iDeleted = 0;
        private string m_strAddUser = "";
        private string m_strEditUser = "";
        private DateTime m_dtAddDate;
        private DateTime m_dtEditDate;
        public ExoSKZone()
        {
            m_strTable = "SKZone";
        }
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoSKZone dt = (ExoSKZone)data;
            this.m_strName = dt.m_strName;
            this.m_strBemerkung = dt.m_strBemerkung;
            this.m_iDeleted = dt.m_iDeleted;
            this.m_strAddUser = dt.m_strAddUser;
            this.m_strEditUser = dt.m_strEditUser;
            this.m_dtAddDate = dt.m_dtAddDate;
            this.m_dtEditDate = dt.m_dtEditDate;
        }
        public override ExoBase pGetEmpty()
        {
            return new ExoSKZone();
        }
        public string strName
        {
            get { return this.m_strName; }
            set { if (value == null) value = ""; if (!this.m_strName.Equals(value)) this.m_bModified = true; this.m_strName = value; }
        }
        public string strBemerkung
        {
            get { return this.m_strBemerkung; }
            set { if (value == null) value = ""; if (!this.m_strBemerkung.Equals(value)) this.m_bModified = true; this.m_strBemerkung = value; }
        }
        public int iDeleted
        {
            get { return this.m_iDeleted; }
            set { if (!this.m_iDeleted.Equals(value)) this.m_bModified = true; this.m_iDeleted = value; }
        }
        public string strAddUser
        {
            get { return this.m_strAddUser; }
            set { if (value == null) value = ""; if (!this.m_strAddUser.Equals(value)) this.m_bModified = true; this.m_strAddUser = value; }
        }
        public string strEditUser
        {
            get { return this.m_strEditUser; }
            set { if (value == null) value = ""; if (!this.m_strEditUser.Equals(value)) this.m_bModified = true; this.m_strEditUser = value; }
        }
        public DateTime dtAddDate
        {
            get { return this.m_dtAddDate; }
            set { if (!this.m_dtAddDate.Equals(value)) this.m_bModified = true; this.m_dtAddDate = value; }
        }
        public DateTime dtEditDate
        {
            get { return this.m_dtEditDate; }
            set { if (!this.m_dtEditDate.Equals(value)) this.m_bModified = true; this.m_dtEditDate = value; }
        }
        public override string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME")) return this.strName;
                if (fieldname.Equals("STRBEMERKUNG")) return this.strBemerkung;
                if (fieldname.Equals("IDELETED")) return this.iDeleted.ToString();
                if (fieldname.Equals("STRADDUSER")) return this.strAddUser;
                if (fieldname.Equals("STREDITUSER")) return this.strEditUser;
                if (fieldname.Equals("DTADDDATE")) return this.dtAddDate.ToShortDateString();
                if (fieldname.Equals("DTEDITDATE")) return this.dtEditDate.ToShortDateString();
                return base[fieldname];
            }
            set
            {
                // As in the sibling records, the date fields are not written by name.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME")) { this.strName = value; return; }
                if (fieldname.Equals("STRBEMERKUNG")) { this.strBemerkung = value; return; }
                if (fieldname.Equals("IDELETED")) { this.iDeleted = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRADDUSER")) { this.strAddUser = value; return; }
                if (fieldname.Equals("STREDITUSER")) { this.strEditUser = value; return; }
                base[fieldname] = value;
            }
        }
    }
}
