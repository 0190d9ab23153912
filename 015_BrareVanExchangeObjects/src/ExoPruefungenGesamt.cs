/*
 * Holds one PruefungenGesamt row: a name, start and end dates, a flag word, filter and cycle id
 * strings, add/edit audit users and dates, a remark and a protocol text. Each setter compares the
 * new value with the stored one and sets the base's m_bModified only on a difference, with null
 * strings stored as "". vSetData copies all twelve fields from another instance after the base
 * copy, and pGetEmpty returns a fresh default instance. The string indexer reads all fields as
 * text by uppercased name. Writes accept the eight string and integer fields and forward the four
 * date names, and any unknown name, to the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoPruefungenGesamt : ExoBase
    {
        private string m_strName = "";
        /// <summary>
        /// All four dates start at DateTime.MinValue, 1 Jan of year 1, parsed from a fixed yyyyMMdd
        /// text.
        /// </summary>
        private DateTime m_dtStartDatum = System.DateTime.ParseExact("00010101", "yyyyMMdd", null);
        private DateTime m_dtEndDatum = System.DateTime.ParseExact("00010101", "yyyyMMdd", null);
        private int m_iFlags = 0;
        private string m_strFilter = "";
        private string m_strZyklusID = "";
        private string m_strUserAdd = "";
        private DateTime m_dtDateAdd = System.DateTime.ParseExact("00010101", "yyyyMMdd", null);
        private string m_strUserEdit = "";
        private DateTime m_dtDateEdit = System.DateTime.ParseExact("00010101", "yyyyMMdd", null);
        private string m_strBemerkung = "";
        private string m_strProtokoll = "";
        public ExoPruefungenGesamt()
        {
            m_strTable = "PruefungenGesamt";
        }
        public override void vSetData(ExoBase data)
        {
            // The base state is replaced first; if data is not an ExoPruefungenGesamt the cast
            // then throws InvalidCastException, leaving this object half updated.
            base.vSetData(data);
            ExoPruefungenGesamt dt = (ExoPruefungenGesamt)data;
            this.m_strName = dt.m_strName;
            this.m_dtStartDatum = dt.m_dtStartDatum;
            this.m_dtEndDatum = dt.m_dtEndDatum;
            this.m_iFlags = dt.m_iFlags;
            this.m_strFilter = dt.m_strFilter;
            this.m_strZyklusID = dt.m_strZyklusID;
            this.m_strUserAdd = dt.m_strUserAdd;
            this.m_dtDateAdd = dt.m_dtDateAdd;
            this.m_strUserEdit = dt.m_strUserEdit;
            this.m_dtDateEdit = dt.m_dtDateEdit;
            this.m_strBemerkung = dt.m_strBemerkung;
            this.m_strProtokoll = dt.m_strProtokoll;
        }
        public override ExoBase pGetEmpty()
        {
            return new ExoPruefungenGesamt();
        }
        public String strName
        {
            get { return this.m_strName; }
            set
            {
                // Null is normalised to "" before the compare, so Equals is never called on null
                // and the getter never returns null.
                if (value == null) value = "";
                if (!this.m_strName.Equals((value))) this.m_bModified = true;
                this.m_strName = value;
            }
        }
        public DateTime dtStartDatum
        {
            get { return this.m_dtStartDatum; }
            set
            {
                // DateTime.Equals compares ticks only, so two moments with different Kind but the
                // same ticks leave m_bModified unchanged.
                if (!this.m_dtStartDatum.Equals((value))) this.m_bModified = true;
                this.m_dtStartDatum = value;
            }
        }
        public DateTime dtEndDatum
        {
            get { return this.m_dtEndDatum; }
            set
            {
                if (!this.m_dtEndDatum.Equals((value))) this.m_bModified = true;
                this.m_dtEndDatum = value;
            }
        }
        public int iFlags
        {
            get { return this.m_iFlags; }
            set
            {
                // Any change to the int, even a single bit, counts as a modification.
                if (!this.m_iFlags.Equals((value))) this.m_bModified = true;
                this.m_iFlags = value;
            }
        }
        public String strFilter
        {
            get { return this.m_strFilter; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strFilter.Equals((value))) this.m_bModified = true;
                this.m_strFilter = value;
            }
        }
        public String strZyklusID
        {
            get { return this.m_strZyklusID; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strZyklusID.Equals((value))) this.m_bModified = true;
                this.m_strZyklusID = value;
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
        public DateTime dtDateAdd
        {
            get { return this.m_dtDateAdd; }
            set
            {
                if (!this.m_dtDateAdd.Equals((value))) this.m_bModified = true;
                this.m_dtDateAdd = value;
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
        public DateTime dtDateEdit
        {
            get { return this.m_dtDateEdit; }
            set
            {
                if (!this.m_dtDateEdit.Equals((value))) this.m_bModified = true;
                this.m_dtDateEdit = value;
            }
        }
        public String strBemerkung
        {
            get { return this.m_strBemerkung; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strBemerkung.Equals((value))) this.m_bModified = true;
                this.m_strBemerkung = value;
            }
        }
        public String strProtokoll
        {
            get { return this.m_strProtokoll; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strProtokoll.Equals((value))) this.m_bModified = true;
                this.m_strProtokoll = value;
            }
        }
        public override string this[string fieldname]
        {
            get
            {
                // A name such as "strName" or "STRNAME" matches after uppercasing; a null
                // fieldname throws NullReferenceException first.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME")) return this.strName.ToString();
                // ToShortDateString gives only the date part in the current culture's format;
                // under en-US the default reads "1/1/0001".
                if (fieldname.Equals("DTSTARTDATUM")) return this.dtStartDatum.ToShortDateString();
                if (fieldname.Equals("DTENDDATUM")) return this.dtEndDatum.ToShortDateString();
                if (fieldname.Equals("IFLAGS")) return this.iFlags.ToString();
                if (fieldname.Equals("STRFILTER")) return this.strFilter.ToString();
                if (fieldname.Equals("STRZYKLUSID")) return this.strZyklusID.ToString();
                if (fieldname.Equals("STRUSERADD")) return this.strUserAdd.ToString();
                if (fieldname.Equals("DTDATEADD")) return this.dtDateAdd.ToShortDateString();
                if (fieldname.Equals("STRUSEREDIT")) return this.strUserEdit.ToString();
                if (fieldname.Equals("DTDATEEDIT")) return this.dtDateEdit.ToShortDateString();
                if (fieldname.Equals("STRBEMERKUNG")) return this.strBemerkung.ToString();
                if (fieldname.Equals("STRPROTOKOLL")) return this.strProtokoll.ToString();
                return base[fieldname];
            }
            set
            {
                // Each matched name returns at once. Names with no case here, such as
                // "DTSTARTDATUM", reach base[fieldname] unchanged.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME")) { this.strName = value; return; }
                // Convert.ToInt32 returns 0 for null and throws FormatException for text like
                // "0x1F" or "7 flags".
                if (fieldname.Equals("IFLAGS")) { this.iFlags = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRFILTER")) { this.strFilter = value; return; }
                if (fieldname.Equals("STRZYKLUSID")) { this.strZyklusID = value; return; }
                // The audit user names can be written as text here, while their dtDateAdd and
                // dtDateEdit partners have no case in this setter and go to the base indexer.
                if (fieldname.Equals("STRUSERADD")) { this.strUserAdd = value; return; }
                if (fieldname.Equals("STRUSEREDIT")) { this.strUserEdit = value; return; }
                if (fieldname.Equals("STRBEMERKUNG")) { this.strBemerkung = value; return; }
                if (fieldname.Equals("STRPROTOKOLL")) { this.strProtokoll = value; return; }
                base[fieldname] = value;
            }
        }
    }
}
