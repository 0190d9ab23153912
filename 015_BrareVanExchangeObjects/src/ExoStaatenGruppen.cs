/*
 * Holds one row of the "StaatenGruppen" table as a serializable ExoBase record with nine fields:
 * six strings, one int and two dates. Each setter stores its value and raises the inherited
 * m_bModified flag when that value changes, turning null strings into "" first. vSetData copies
 * all nine fields from another ExoStaatenGruppen after the base copy, and pGetEmpty returns a
 * blank instance. The indexer writes the strings and the int by upper-cased name and reads all
 * nine, with dates formatted as short date strings. It forwards any unknown name to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
	/// Zusammenfassung für ExoStaatenGruppen.
	/// </summary>
    [Serializable]
	public class ExoStaatenGruppen : ExoBase
	{
        /// <summary>
        /// Sets the per-type table name that every instance, including those from pGetEmpty,
        /// carries.
        /// </summary>
        public ExoStaatenGruppen() : base()
        {
            this.m_strTable = "StaatenGruppen";
        }
        /// <summary>
        /// The base data is copied before the cast, so a different ExoBase subtype throws
        /// InvalidCastException after that copy. The fields are assigned directly, which does not
        /// raise m_bModified in this code.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoStaatenGruppen myData = (ExoStaatenGruppen)data;
            m_strName = myData.m_strName;
            m_strNameEng = myData.m_strNameEng;
            m_iFlags = myData.m_iFlags;
            m_strUserAdd = myData.m_strUserAdd;
            m_dtDateAdd = myData.m_dtDateAdd;
            m_strUserEdit = myData.m_strUserEdit;
            m_dtDateEdit = myData.m_dtDateEdit;
            m_strRuleID = myData.m_strRuleID;
            m_strKurz = myData.m_strKurz;
        }
        /// <summary>
        /// Returns a fresh record with empty strings, iFlags 0 and both dates at DateTime.MinValue.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoStaatenGruppen();
        }
        /// <summary>
		/// Property.
		/// </summary>
        private string m_strName = "";
        /// <summary>
        /// A null value becomes "", so the getter never returns null. The ordinal comparison means
        /// a case-only change such as "Nord" to "NORD" marks the record modified.
        /// </summary>
        public string strName 
        { 
            set 
              { if (value == null) value = "";
                if (!m_strName.Equals(value)) { m_bModified = true; }
                m_strName = value; }
            get
            { return m_strName; }
        } // strName
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strNameEng = "";
        /// <summary>
        /// Follows the same null and change rule as strName and is independent of it.
        /// </summary>
        public string strNameEng
        {
            set
            { if (value == null) value = "";
              if (!m_strNameEng.Equals(value)) { m_bModified = true; }
              m_strNameEng = value; }
            get
            { return m_strNameEng; }
        } // strNameEng
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iFlags;
        /// <summary>
        /// Any different int marks the record modified; the indexer fills it through
        /// Convert.ToInt32.
        /// </summary>
        public int iFlags
        {
            set
            { if (!m_iFlags.Equals(value)) { m_bModified = true; }
              m_iFlags = value; }
            get
            { return m_iFlags; }
        } // iFlags
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strUserAdd = "";
        /// <summary>
        /// Is a plain string with no link to dtDateAdd: setting one does not touch the other.
        /// </summary>
        public string strUserAdd
        {
            set
            { if (value == null) value = "";
              if (!m_strUserAdd.Equals(value)) { m_bModified = true; }
              m_strUserAdd = value; }
            get
            { return m_strUserAdd; }
        } // strUserAdd
        /// <summary>
        /// Property.
        /// </summary>
        private System.DateTime m_dtDateAdd;
        /// <summary>
        /// DateTime.Equals compares ticks only, so a value that differs just in DateTimeKind does
        /// not raise m_bModified. The default is DateTime.MinValue.
        /// </summary>
        public System.DateTime dtDateAdd
        {
            set
            { if (!m_dtDateAdd.Equals(value)) { m_bModified = true; }
              m_dtDateAdd = value; }
            get
            { return m_dtDateAdd; }
        } // dtDateAdd
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strUserEdit = "";
        /// <summary>
        /// Follows the shared null-to-empty and ordinal change rules for strings.
        /// </summary>
        public string strUserEdit
        {
            set
            { if (value == null) value = "";
              if (!m_strUserEdit.Equals(value)) { m_bModified = true; }
              m_strUserEdit = value; }
            get
            { return m_strUserEdit; }
        } // strUserEdit
        /// <summary>
        /// Property.
        /// </summary>
        private System.DateTime m_dtDateEdit;
        /// <summary>
        /// Is set only through this property or vSetData, because the indexer setter has no branch
        /// for "DTDATEEDIT".
        /// </summary>
        public System.DateTime dtDateEdit
        {
            set
            { if (!m_dtDateEdit.Equals(value)) { m_bModified = true; }
              m_dtDateEdit = value; }
            get
            { return m_dtDateEdit; }
        } // dtDateEdit
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strRuleID = "";
        /// <summary>
        /// Is a string with the same null handling as the other text fields.
        /// </summary>
        public string strRuleID
        {
            set
            { if (value == null) value = "";
              if (!m_strRuleID.Equals(value)) { m_bModified = true; }
              m_strRuleID = value; }
            get
            { return m_strRuleID; }
        } // strRuleID
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strKurz = "";
        /// <summary>
        /// Is stored exactly as given, without trimming or case folding.
        /// </summary>
        public string strKurz
        {
            set
            { if (value == null) value = "";
              if (!m_strKurz.Equals(value)) { m_bModified = true; }
              m_strKurz = value; }
            get
            { return m_strKurz; }
        } // strKurz
			
        /// <summary>
        /// Index
        /// </summary>
        public override string this [string fieldname]
        {
            set
            {
                // Upper-casing lets "strName" and "STRNAME" reach the same branch. A null name
                // throws before any match is tried.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME")) 
                {
                    this.strName = value;
                    return;
                }
                
                if (fieldname.Equals("STRNAMEENG")) 
                {
                    this.strNameEng = value;
                    return;
                }
                
                if (fieldname.Equals("IFLAGS")) 
                {
                    // Convert.ToInt32 maps null to 0 and "5" to 5. Non-numeric text throws
                    // FormatException and leaves iFlags unchanged.
                    this.iFlags = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("STRUSERADD")) 
                {
                    this.strUserAdd = value;
                    return;
                }
                
                if (fieldname.Equals("STRUSEREDIT")) 
                {
                    this.strUserEdit = value;
                    return;
                }
                
                if (fieldname.Equals("STRRULEID")) 
                {
                    this.strRuleID = value;
                    return;
                }
                
                if (fieldname.Equals("STRKURZ")) 
                {
                    this.strKurz = value;
                    return;
                }
                
                // The two date names are not matched in this setter, so "DTDATEADD" and
                // "DTDATEEDIT" go to the ExoBase indexer along with any other unknown name.
                base[fieldname] = value;
            }
            get
            {
                // The getter covers all nine fields, including both dates.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME")) 
                {
                    return this.strName.ToString();
                }
                
                if (fieldname.Equals("STRNAMEENG")) 
                {
                    return this.strNameEng.ToString();
                }
                
                if (fieldname.Equals("IFLAGS")) 
                {
                    return this.iFlags.ToString();
                }
                
                if (fieldname.Equals("STRUSERADD")) 
                {
                    return this.strUserAdd.ToString();
                }

                if (fieldname.Equals("DTDATEADD")) 
                {
                    // ToShortDateString follows the current culture; an unset date gives the short
                    // form of 1 January 0001.
                    return this.dtDateAdd.ToShortDateString();
                }
                
                if (fieldname.Equals("STRUSEREDIT")) 
                {
                    return this.strUserEdit.ToString();
                }

                if (fieldname.Equals("DTDATEEDIT")) 
                {
                    return this.dtDateEdit.ToShortDateString();
                }
                
                if (fieldname.Equals("STRRULEID")) 
                {
                    return this.strRuleID.ToString();
                }
                
                if (fieldname.Equals("STRKURZ")) 
                {
                    return this.strKurz.ToString();
                }
                // Unmatched names are read from the ExoBase indexer.
                return base[fieldname];
            } 
        }
	}
}
