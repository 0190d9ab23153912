/*
 * Holds one row of the "Stammdaten" table as a serializable ExoBase record with a name, an int
 * type, the adding user, the add date and a strMandantID. Property setters normalise null strings
 * to "" and raise the inherited m_bModified flag only on a real change. vSetData copies the five
 * fields after the base copy, and pGetEmpty returns a blank instance. The indexer writes four
 * fields and reads all five by upper-cased name, formatting the date as a short date string and
 * deferring unknown names to ExoBase.
 */
using System;


namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Zusammenfassung für ExoStammdaten.
    /// </summary>
    [Serializable]
    public class ExoStammdaten : ExoBase
    {
        public ExoStammdaten()
            : base()
        {
            // The table name is fixed here for every instance of this type.
            this.m_strTable = "Stammdaten";
        }
        /// <summary>
        /// The base copy runs first, then the cast, which throws InvalidCastException for other
        /// ExoBase subtypes. The fields are copied directly, so this code does not set m_bModified.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoStammdaten myData = (ExoStammdaten)data;
            m_strName = myData.m_strName;
            m_iTyp = myData.m_iTyp;
            m_strUserAdd = myData.m_strUserAdd;
            m_dtDateAdd = myData.m_dtDateAdd;
            m_strMandantID = myData.m_strMandantID;
        }
        /// <summary>
        /// Returns a fresh record with "" strings, iTyp 0 and dtDateAdd at DateTime.MinValue.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoStammdaten();
        }
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strName = "";
        /// <summary>
        /// A null value becomes "", and an ordinal, case-sensitive comparison decides whether
        /// m_bModified is raised.
        /// </summary>
        public string strName
        {
            set
            { if (value == null) value = "";
              if (!m_strName.Equals(value)) { m_bModified = true; };
              m_strName = value; }
            get
            { return m_strName; }
        } // strName
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iTyp;
        /// <summary>
        /// Is an int with default 0; any different value marks the record modified.
        /// </summary>
        public int iTyp
        {
            set
            { if (!m_iTyp.Equals(value)) { m_bModified = true; };
              m_iTyp = value; }
            get
            { return m_iTyp; }
        } // iTyp
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strUserAdd = "";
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
        private System.DateTime m_dtDateAdd;
        /// <summary>
        /// DateTime.Equals ignores DateTimeKind, so only a change in ticks marks the record
        /// modified.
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
        private string m_strMandantID = "";
        /// <summary>
        /// Follows the shared string rule: null is stored as "" and a case-only change counts.
        /// </summary>
        public string strMandantID
        {
            set
            { if (value == null) value = "";
              if (!m_strMandantID.Equals(value)) { m_bModified = true; };
              m_strMandantID = value; }
            get
            { return m_strMandantID; }
        } // strMandantID
			
        /// <summary>
        /// Index
        /// </summary>
        public override string this [string fieldname]
        {
            set
            {
                // Upper-casing makes the match case-insensitive, and a null name throws before any
                // branch.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME")) 
                {
                    this.strName = value;
                    return;
                }
                
                if (fieldname.Equals("ITYP")) 
                {
                    // Convert.ToInt32 maps "3" to 3 and null to 0, and throws FormatException for
                    // non-numeric text.
                    this.iTyp = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("STRUSERADD")) 
                {
                    this.strUserAdd = value;
                    return;
                }
                
                if (fieldname.Equals("STRMANDANTID")) 
                {
                    this.strMandantID = value;
                    return;
                }
                
                // "DTDATEADD" has no branch in this setter and reaches the ExoBase indexer with
                // every other unmatched name.
                base[fieldname] = value;
            }
            get
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME")) 
                {
                    return this.strName.ToString();
                }
                
                if (fieldname.Equals("ITYP")) 
                {
                    return this.iTyp.ToString();
                }
                
                if (fieldname.Equals("STRUSERADD")) 
                {
                    return this.strUserAdd.ToString();
                }

                if (fieldname.Equals("DTDATEADD")) 
                {
                    // The short date text follows the current culture, and an unset value gives 1
                    // January 0001.
                    return this.dtDateAdd.ToShortDateString();
                }
                
                if (fieldname.Equals("STRMANDANTID")) 
                {
                    return this.strMandantID.ToString();
                }
                // Unknown names are resolved by ExoBase.
                return base[fieldname];
            } 
        }
    }
}
