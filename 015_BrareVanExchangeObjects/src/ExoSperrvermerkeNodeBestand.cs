/*
 * Holds one row of the "SperrvermerkeNodeBestand" table as a serializable ExoBase record with
 * eight typed fields. Each field sits behind a property whose setter raises the inherited
 * m_bModified flag when the stored value changes. vSetData copies every field from another
 * instance of this class after the base copy, and pGetEmpty returns a blank instance of the same
 * type. The string indexer maps upper-cased field names such as "STRTEXT" to these properties and
 * converts int text with Convert.ToInt32. The getter also formats the two date fields as short
 * date strings, and any name it does not match goes to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Zusammenfassung für ExoSperrvermerkeNodeBestand.
    /// </summary>
    [Serializable]
    public class ExoSperrvermerkeNodeBestand : ExoBase
    {
        /// <summary>
        /// m_strTable is fixed per type here, and nothing else in this class changes it. Every
        /// instance, including those made by pGetEmpty, carries the table name from construction
        /// on.
        /// </summary>
        public ExoSperrvermerkeNodeBestand()
            : base()
        {
            this.m_strTable = "SperrvermerkeNodeBestand";
        }
        /// <summary>
        /// The base copy runs first and the cast comes after it, so passing any other ExoBase
        /// subtype throws InvalidCastException after the base fields are already copied. The fields
        /// are written directly rather than through the setters, so this code does not raise
        /// m_bModified. Strings end up shared by reference, which cannot leak later edits because
        /// .NET strings are immutable.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoSperrvermerkeNodeBestand myData = (ExoSperrvermerkeNodeBestand)data;
            m_strBestandID = myData.m_strBestandID;
            m_strText = myData.m_strText;
            m_dtDatum = myData.m_dtDatum;
            m_iFlags = myData.m_iFlags;
            m_strUser = myData.m_strUser;
            m_iTyp = myData.m_iTyp;
            m_dtGueltigBis = myData.m_dtGueltigBis;
            m_strVerantwortlicher = myData.m_strVerantwortlicher;
        }
        /// <summary>
        /// Acts as a factory for a blank record of the same concrete type. The table name is set,
        /// strings are "", ints are 0 and dates are DateTime.MinValue.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoSperrvermerkeNodeBestand();
        }
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strBestandID = "";
        /// <summary>
        /// Null is stored as "", so the getter never returns null. The comparison is ordinal and
        /// case-sensitive, so changing "a1" to "A1" marks the record modified, while assigning null
        /// to a field that already holds "" does not.
        /// </summary>
        public string strBestandID
        {
            set
            { if (value == null) value = "";
              if (!m_strBestandID.Equals(value)) { m_bModified = true; };
              m_strBestandID = value; }
            get
            { return m_strBestandID; }
        } // strBestandID
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strText = "";
        /// <summary>
        /// Follows the same null-to-empty and change rule as strBestandID. No length limit is
        /// applied here.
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
        private System.DateTime m_dtDatum;
        /// <summary>
        /// DateTime.Equals compares ticks only, so a new value that differs only in DateTimeKind
        /// does not count as a change. The field stays DateTime.MinValue until it is set.
        /// </summary>
        public System.DateTime dtDatum
        {
            set
            { if (!m_dtDatum.Equals(value)) { m_bModified = true; };
              m_dtDatum = value; }
            get
            { return m_dtDatum; }
        } // dtDatum
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iFlags;
        /// <summary>
        /// Any different int, including a negative one, marks the record modified. Setting the same
        /// number twice leaves the flag as it was.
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
        private string m_strUser = "";
        public string strUser
        {
            set
            { if (value == null) value = "";
              if (!m_strUser.Equals(value)) { m_bModified = true; };
              m_strUser = value; }
            get
            { return m_strUser; }
        } // strUser
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iTyp;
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
        private System.DateTime m_dtGueltigBis;
        public System.DateTime dtGueltigBis
        {
            set
            { if (!m_dtGueltigBis.Equals(value)) { m_bModified = true; };
              m_dtGueltigBis = value; }
            get
            { return m_dtGueltigBis; }
        } // dtGueltigBis
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strVerantwortlicher = "";
        public string strVerantwortlicher
        {
            set
            { if (value == null) value = "";
              if (!m_strVerantwortlicher.Equals(value)) { m_bModified = true; };
              m_strVerantwortlicher = value; }
            get
            { return m_strVerantwortlicher; }
        } // strVerantwortlicher
			
        /// <summary>
        /// Index
        /// </summary>
        public override string this [string fieldname]
        {
            set
            {
                // Upper-casing makes the match case-insensitive, so "strText" and "STRTEXT" both
                // reach strText. A null fieldname throws here, before any match is tried.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRBESTANDID")) 
                {
                    this.strBestandID = value;
                    return;
                }
                
                if (fieldname.Equals("STRTEXT")) 
                {
                    this.strText = value;
                    return;
                }
                
                if (fieldname.Equals("IFLAGS")) 
                {
                    // Convert.ToInt32 turns null into 0, parses "12" to 12, and throws
                    // FormatException for "abc" or OverflowException for "3000000000". When it
                    // throws, iFlags keeps its old value.
                    this.iFlags = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("STRUSER")) 
                {
                    this.strUser = value;
                    return;
                }
                
                if (fieldname.Equals("ITYP")) 
                {
                    this.iTyp = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("STRVERANTWORTLICHER")) 
                {
                    this.strVerantwortlicher = value;
                    return;
                }
                
                // Only string and int fields are matched above. Every other name, including
                // "DTDATUM" and "DTGUELTIGBIS", is passed already upper-cased to the ExoBase
                // indexer.
                base[fieldname] = value;
            }
            get
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRBESTANDID")) 
                {
                    // Calling ToString on a string returns that same string, and the setters
                    // guarantee it is never null.
                    return this.strBestandID.ToString();
                }
                
                if (fieldname.Equals("STRTEXT")) 
                {
                    return this.strText.ToString();
                }

                if (fieldname.Equals("DTDATUM")) 
                {
                    // ToShortDateString follows the current culture, so the text depends on the
                    // machine's settings. An unset field returns the short form of 1 January 0001.
                    return this.dtDatum.ToShortDateString();
                }
                
                if (fieldname.Equals("IFLAGS")) 
                {
                    return this.iFlags.ToString();
                }
                
                if (fieldname.Equals("STRUSER")) 
                {
                    return this.strUser.ToString();
                }
                
                if (fieldname.Equals("ITYP")) 
                {
                    return this.iTyp.ToString();
                }

                if (fieldname.Equals("DTGUELTIGBIS")) 
                {
                    return this.dtGueltigBis.ToShortDateString();
                }
                
                if (fieldname.Equals("STRVERANTWORTLICHER")) 
                {
                    return this.strVerantwortlicher.ToString();
                }
                // A name that is not matched above is resolved by the ExoBase indexer.
                return base[fieldname];
            } 
        }
    }
}
