/*
 * Holds one row of the "StatusForm" table as a serializable ExoBase record with an editing user,
 * an edit date and three ints: iReportID, iStatus and iModul. Setters raise the inherited
 * m_bModified flag only when the stored value really changes, and null strings become "". vSetData
 * copies the five fields after the base copy, and pGetEmpty returns a blank instance. The indexer
 * writes four fields and reads all five by upper-cased name, formatting the date as a short date
 * string and deferring other names to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Zusammenfassung für ExoStatusForm.
    /// </summary>
    [Serializable]
    public class ExoStatusForm : ExoBase
    {
        public ExoStatusForm()
            : base()
        {
            this.m_strTable = "StatusForm";
        }
        /// <summary>
        /// The base fields are copied first, then the cast throws InvalidCastException for any
        /// other ExoBase subtype. Direct field assignment means this code does not raise
        /// m_bModified.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoStatusForm myData = (ExoStatusForm)data;
            m_strUserEdit = myData.m_strUserEdit;
            m_dtDateEdit = myData.m_dtDateEdit;
            m_iReportID = myData.m_iReportID;
            m_iStatus = myData.m_iStatus;
            m_iModul = myData.m_iModul;

        }
        /// <summary>
        /// Returns a fresh record with "" for strUserEdit, 0 for each int and DateTime.MinValue for
        /// the date.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoStatusForm();
        }
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strUserEdit = "";
        /// <summary>
        /// Null is stored as "", and the ordinal comparison counts "abc" to "ABC" as a change.
        /// </summary>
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
        /// Property.
        /// </summary>
        private System.DateTime m_dtDateEdit;
        /// <summary>
        /// DateTime.Equals compares ticks and ignores DateTimeKind when deciding whether to mark
        /// the record modified.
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
        private int m_iReportID;
        /// <summary>
        /// Is an int with no range check; reassigning the same number leaves m_bModified as it was.
        /// </summary>
        public int iReportID
        {
            set
            { if (!m_iReportID.Equals(value)) { m_bModified = true; };
              m_iReportID = value; }
            get
            { return m_iReportID; }
        } // iReportID
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iStatus;
        /// <summary>
        /// Is stored as given; this class does not limit it to any set of values.
        /// </summary>
        public int iStatus
        {
            set
            { if (!m_iStatus.Equals(value)) { m_bModified = true; };
              m_iStatus = value; }
            get
            { return m_iStatus; }
        } // iStatus
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iModul;
        /// <summary>
        /// Is an independent int with the same change rule as iStatus.
        /// </summary>
        public int iModul
        {
            set
            { if (!m_iModul.Equals(value)) { m_bModified = true; };
              m_iModul = value; }
            get
            { return m_iModul; }
        } // iModul
			
        /// <summary>
        /// Index
        /// </summary>
        public override string this [string fieldname]
        {
            set
            {
                // Upper-casing lets "iStatus" and "ISTATUS" reach the same branch, and a null name
                // throws here.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRUSEREDIT")) 
                {
                    this.strUserEdit = value;
                    return;
                }
                
                if (fieldname.Equals("IREPORTID")) 
                {
                    this.iReportID = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("ISTATUS")) 
                {
                    // Convert.ToInt32 maps "2" to 2 and null to 0, and throws for "two" or
                    // out-of-range text, leaving the field unchanged.
                    this.iStatus = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("IMODUL")) 
                {
                    this.iModul = Convert.ToInt32(value);
                    return;
                }
                
                // "DTDATEEDIT" and any unknown name go to the ExoBase indexer.
                base[fieldname] = value;
            }
            get
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRUSEREDIT")) 
                {
                    return this.strUserEdit.ToString();
                }

                if (fieldname.Equals("DTDATEEDIT")) 
                {
                    // The short date follows the current culture, and an unset value reads as 1
                    // January 0001.
                    return this.dtDateEdit.ToShortDateString();
                }
                
                if (fieldname.Equals("IREPORTID")) 
                {
                    return this.iReportID.ToString();
                }
                
                if (fieldname.Equals("ISTATUS")) 
                {
                    return this.iStatus.ToString();
                }
                
                if (fieldname.Equals("IMODUL")) 
                {
                    return this.iModul.ToString();
                }
                // Other names are read through ExoBase.
                return base[fieldname];
            } 
        }
}
}
