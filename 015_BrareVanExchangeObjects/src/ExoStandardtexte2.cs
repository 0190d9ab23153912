/*
 * Holds one row of the "Standardtexte2" table as a serializable ExoBase record with a text, an int
 * iFlags, add and edit dates, and add and edit users. Each setter stores its value and raises the
 * inherited m_bModified flag when that value changes, turning null strings into "" first. vSetData
 * copies all six fields from another ExoStandardtexte2 after the base copy, and pGetEmpty supplies
 * a blank instance. The indexer writes the strings and iFlags by upper-cased name and reads all
 * six, with dates as short date strings. It passes other names to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Zusammenfassung für ExoStandardtexte2.
    /// </summary>
    [Serializable]
    public class ExoStandardtexte2 : ExoBase
    {
        public ExoStandardtexte2()
            : base()
        {
            // Sets the per-type table name that every instance starts with.
            this.m_strTable = "Standardtexte2";
        }
        /// <summary>
        /// The base data is copied first, then the object is cast, so a wrong subtype throws
        /// InvalidCastException after that copy. The direct field writes bypass the setters and
        /// leave m_bModified alone in this code.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoStandardtexte2 myData = (ExoStandardtexte2)data;
            m_strText = myData.m_strText;
            m_iFlags = myData.m_iFlags;
            m_dtDateAdd = myData.m_dtDateAdd;
            m_dtDateEdit = myData.m_dtDateEdit;
            m_strUserAdd = myData.m_strUserAdd;
            m_strUserEdit= myData.m_strUserEdit;
        }
        /// <summary>
        /// Returns a blank record: "" strings, iFlags 0 and both dates at DateTime.MinValue.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoStandardtexte2();
        }
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strText = "";
        /// <summary>
        /// No length limit applies here. Null becomes "", and a case-only edit counts as a change
        /// because Equals is ordinal.
        /// </summary>
        public string strText
        {
            set
            { if (value == null) value = "";
              if (!m_strText.Equals(value)) { m_bModified = true; };
              m_strText = value; }
            get
            { return m_strText; }
        } // strText
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iFlags;
        /// <summary>
        /// Any different int raises m_bModified, and the indexer parses it with Convert.ToInt32.
        /// </summary>
        public int iFlags
        {
            set
            { if (!m_iFlags.Equals(value)) { m_bModified = true; };
              m_iFlags = value; }
            get
            { return m_iFlags; }
        } // iFlags
        /// <summary>
        /// Property.
        /// </summary>
        private System.DateTime m_dtDateAdd;
        /// <summary>
        /// The ticks comparison of DateTime.Equals means a change only in DateTimeKind is not
        /// detected.
        /// </summary>
        public System.DateTime dtDateAdd
        {
            set
            { if (!m_dtDateAdd.Equals(value)) { m_bModified = true; };
              m_dtDateAdd = value; }
            get
            { return m_dtDateAdd; }
        } // dtDateAdd
        /// <summary>
        /// Property.
        /// </summary>
        private System.DateTime m_dtDateEdit;
        /// <summary>
        /// Is reachable only through this property or vSetData, because the indexer setter does not
        /// match "DTDATEEDIT".
        /// </summary>
        public System.DateTime dtDateEdit
        {
            set
            { if (!m_dtDateEdit.Equals(value)) { m_bModified = true; };
              m_dtDateEdit = value; }
            get
            { return m_dtDateEdit; }
        } // dtDateEdit
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strUserAdd = "";
        /// <summary>
        /// Is independent of dtDateAdd; setting either one leaves the other unchanged.
        /// </summary>
        public string strUserAdd
        {
            set
            { if (value == null) value = "";
              if (!m_strUserAdd.Equals(value)) { m_bModified = true; };
              m_strUserAdd = value; }
            get
            { return m_strUserAdd; }
        } // strUserAdd
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strUserEdit = "";
        public string strUserEdit
        {
            set
            { if (value == null) value = "";
              if (!m_strUserEdit.Equals(value)) { m_bModified = true; };
              m_strUserEdit = value; }
            get
            { return m_strUserEdit; }
        } // strUserEdit
			
        /// <summary>
        /// Index
        /// </summary>
        public override string this [string fieldname]
        {
            set
            {
                // Upper-casing makes the name match case-insensitive, and a null name throws here.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRTEXT")) 
                {
                    this.strText = value;
                    return;
                }
                
                if (fieldname.Equals("IFLAGS")) 
                {
                    // "8" becomes 8 and null becomes 0, while non-numeric or out-of-range text
                    // throws and leaves iFlags unchanged.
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
                
                // Both date names and any unknown name are handed, upper-cased, to the ExoBase
                // indexer.
                base[fieldname] = value;
            }
            get
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRTEXT")) 
                {
                    return this.strText.ToString();
                }
                
                if (fieldname.Equals("IFLAGS")) 
                {
                    return this.iFlags.ToString();
                }

                if (fieldname.Equals("DTDATEADD")) 
                {
                    // Both dates are formatted with the current culture's short date pattern, and
                    // an unset date reads as 1 January 0001.
                    return this.dtDateAdd.ToShortDateString();
                }

                if (fieldname.Equals("DTDATEEDIT")) 
                {
                    return this.dtDateEdit.ToShortDateString();
                }
                
                if (fieldname.Equals("STRUSERADD")) 
                {
                    return this.strUserAdd.ToString();
                }
                
                if (fieldname.Equals("STRUSEREDIT")) 
                {
                    return this.strUserEdit.ToString();
                }
                // Names not listed above are read through ExoBase.
                return base[fieldname];
            } 
        }
    }
}
