/*
 * Holds one row of the "Staaten" table as a serializable ExoBase record with sixteen fields: ten
 * strings and six ints. Each property setter turns null strings into "" and raises the inherited
 * m_bModified flag only when the new value differs from the stored one. vSetData copies all
 * sixteen fields from another ExoStaaten after the base copy, and pGetEmpty supplies a blank
 * instance of the same type. The string indexer reads and writes every field by its upper-cased
 * property name, parsing int text with Convert.ToInt32 on write and formatting ints with ToString
 * on read. It forwards any other name to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Zusammenfassung für ExoStaaten.
    /// </summary>
    [Serializable]
    public class ExoStaaten : ExoBase
    {
        /// <summary>
        /// The table name is fixed per type here and is the only state the constructor sets beyond
        /// what base() does.
        /// </summary>
        public ExoStaaten()
            : base()
        {
            this.m_strTable = "Staaten";
        }
       /// <summary>
       /// The base fields are copied first, then the object is cast, so a different ExoBase subtype
       /// throws InvalidCastException after that base copy. Copying goes straight to the fields and
       /// bypasses the setters, so m_bModified is not raised by this code. When a field is added to
       /// this class, it must also be added here, or copies silently keep the default value.
       /// </summary>
       public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoStaaten myData = (ExoStaaten)data;
            m_strAdjektiv = myData.m_strAdjektiv;
            m_iID = myData.m_iID;
            m_strISO = myData.m_strISO;
            m_strStaat = myData.m_strStaat;
            m_strStaatEng = myData.m_strStaatEng;
            m_strISOKurz = myData.m_strISOKurz;
            m_strVorwahl = myData.m_strVorwahl;
            m_iAntragsdauer = myData.m_iAntragsdauer;
            m_iAntragsdauerNATO = myData.m_iAntragsdauerNATO;
            m_iGueltigNachPARP = myData. m_iGueltigNachPARP;
            m_strPARPNotwendig = myData.m_strPARPNotwendig;
            m_strLCID = myData.m_strLCID;
            m_iPPValidYears = myData.m_iPPValidYears;
            m_iIDValidYears = myData.m_iIDValidYears;
            m_iFlags = myData.m_iFlags;
            m_strRuleID = myData.m_strRuleID;
        }
        /// <summary>
        /// Returns a new ExoStaaten whose strings are "", whose ints are 0 and whose table name is
        /// "Staaten".
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoStaaten();
        }
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strAdjektiv = "";
        /// <summary>
        /// A null value becomes "" before the comparison, so strAdjektiv never returns null. The
        /// ordinal Equals treats "x" and "X" as different and marks the record modified.
        /// </summary>
        public string strAdjektiv
        {
            set
            { if (value == null) value = "";
              if (!m_strAdjektiv.Equals(value)) { m_bModified = true; };
              m_strAdjektiv = value; }
            get
            { return m_strAdjektiv; }
        } // strAdjektiv
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iID;
        /// <summary>
        /// A plain int whose default is 0. Any different number sets m_bModified, and reassigning
        /// the current value does not.
        /// </summary>
        public int iID
        {
            set
            { if (!m_iID.Equals(value)) { m_bModified = true; };
              m_iID = value; }
            get
            { return m_iID; }
        } // iID
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strISO = "";
        /// <summary>
        /// Has no length or format check: any non-null string is stored as given. It follows the
        /// same null and change rules as strAdjektiv.
        /// </summary>
        public string strISO
        {
            set
            { if (value == null) value = "";
              if (!m_strISO.Equals(value)) { m_bModified = true; };
              m_strISO = value; }
            get
            { return m_strISO; }
        } // strISO
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strStaat = "";
        /// <summary>
        /// Is matched in the indexer as "STRSTAAT", which must stay distinct from "STRSTAATENG".
        /// Each name is compared whole with Equals, so neither one catches the other.
        /// </summary>
        public string strStaat
        {
            set
            { if (value == null) value = "";
              if (!m_strStaat.Equals(value)) { m_bModified = true; };
              m_strStaat = value; }
            get
            { return m_strStaat; }
        } // strStaat
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strStaatEng = "";
        /// <summary>
        /// Follows the same null-to-empty and ordinal change rule as the other string fields.
        /// </summary>
        public string strStaatEng
        {
            set
            { if (value == null) value = "";
              if (!m_strStaatEng.Equals(value)) { m_bModified = true; };
              m_strStaatEng = value; }
            get
            { return m_strStaatEng; }
        } // strStaatEng
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strISOKurz = "";
        /// <summary>
        /// Is stored as given without trimming, so "ab" and "ab " are different values and the
        /// change between them marks the record modified.
        /// </summary>
        public string strISOKurz
        {
            set
            { if (value == null) value = "";
              if (!m_strISOKurz.Equals(value)) { m_bModified = true; };
              m_strISOKurz = value; }
            get
            { return m_strISOKurz; }
        } // strISOKurz
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strVorwahl = "";
        /// <summary>
        /// Is kept as text rather than a number, so a leading zero such as in "07" is preserved
        /// through the indexer, which assigns it without conversion.
        /// </summary>
        public string strVorwahl
        {
            set
            { if (value == null) value = "";
              if (!m_strVorwahl.Equals(value)) { m_bModified = true; };
              m_strVorwahl = value; }
            get
            { return m_strVorwahl; }
        } // strVorwahl
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iAntragsdauer;
        /// <summary>
        /// Is an int that the indexer fills via Convert.ToInt32; for example, "14" is stored as 14
        /// and sets the flag unless the field already holds 14.
        /// </summary>
        public int iAntragsdauer
        {
            set
            { if (!m_iAntragsdauer.Equals(value)) { m_bModified = true; };
              m_iAntragsdauer = value; }
            get
            { return m_iAntragsdauer; }
        } // iAntragsdauer
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iAntragsdauerNATO;
        /// <summary>
        /// Is a separate int from iAntragsdauer with its own change check, so updating one never
        /// marks the other.
        /// </summary>
        public int iAntragsdauerNATO
        {
            set
            { if (!m_iAntragsdauerNATO.Equals(value)) { m_bModified = true; };
              m_iAntragsdauerNATO = value; }
            get
            { return m_iAntragsdauerNATO; }
        } // iAntragsdauerNATO
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iGueltigNachPARP;
        /// <summary>
        /// Is an int with no range check here; negative values are stored and compared like any
        /// other.
        /// </summary>
        public int iGueltigNachPARP
        {
            set
            { if (!m_iGueltigNachPARP.Equals(value)) { m_bModified = true; };
              m_iGueltigNachPARP = value; }
            get
            { return m_iGueltigNachPARP; }
        } // iGueltigNachPARP
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strPARPNotwendig = "";
        /// <summary>
        /// Is a string, not a bool or int, so the indexer stores text such as "1" or "ja" unchanged
        /// and compares it ordinally.
        /// </summary>
        public string strPARPNotwendig
        {
            set
            { if (value == null) value = "";
              if (!m_strPARPNotwendig.Equals(value)) { m_bModified = true; };
              m_strPARPNotwendig = value; }
            get
            { return m_strPARPNotwendig; }
        } // strPARPNotwendig
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strLCID = "";
        /// <summary>
        /// Is kept as text; the indexer assigns it without Convert.ToInt32, so "7" and "07" count
        /// as different values and switching between them marks a change.
        /// </summary>
        public string strLCID
        {
            set
            { if (value == null) value = "";
              if (!m_strLCID.Equals(value)) { m_bModified = true; };
              m_strLCID = value; }
            get
            { return m_strLCID; }
        } // strLCID
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iPPValidYears;
        /// <summary>
        /// Is an int with default 0. The change check is Int32.Equals, so only a different numeric
        /// value raises the flag.
        /// </summary>
        public int iPPValidYears
        {
            set
            { if (!m_iPPValidYears.Equals(value)) { m_bModified = true; };
              m_iPPValidYears = value; }
            get
            { return m_iPPValidYears; }
        } // iPPValidYears
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iIDValidYears;
        /// <summary>
        /// Is an independent int with the same rules as iPPValidYears.
        /// </summary>
        public int iIDValidYears
        {
            set
            { if (!m_iIDValidYears.Equals(value)) { m_bModified = true; };
              m_iIDValidYears = value; }
            get
            { return m_iIDValidYears; }
        } // iIDValidYears
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iFlags;
        /// <summary>
        /// Is stored as a whole int; this class applies no bit masking, so callers that treat it as
        /// flags must combine the bits themselves before setting it.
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
        private string m_strRuleID = "";
        /// <summary>
        /// Is a string field with the shared null-to-empty and ordinal change rule.
        /// </summary>
        public string strRuleID
        {
            set
            { if (value == null) value = "";
              if (!m_strRuleID.Equals(value)) { m_bModified = true; };
              m_strRuleID = value; }
            get
            { return m_strRuleID; }
        } // strRuleID
			
        /// <summary>
        /// Index
        /// </summary>
        public override string this [string fieldname]
        {
            set
            {
                // Upper-casing makes the match case-insensitive: "strIso", "StrISO" and "STRISO"
                // all reach strISO. A null fieldname throws here.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRADJEKTIV")) 
                {
                    this.strAdjektiv = value;
                    return;
                }
                
                if (fieldname.Equals("IID")) 
                {
                    // Convert.ToInt32 accepts surrounding whitespace and a sign, so " 42 " becomes
                    // 42 and "+7" becomes 7. Null becomes 0, "4.5" throws FormatException, and
                    // when it throws the field is left unchanged.
                    this.iID = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("STRISO")) 
                {
                    this.strISO = value;
                    return;
                }
                
                if (fieldname.Equals("STRSTAAT")) 
                {
                    this.strStaat = value;
                    return;
                }
                
                if (fieldname.Equals("STRSTAATENG")) 
                {
                    this.strStaatEng = value;
                    return;
                }
                
                if (fieldname.Equals("STRISOKURZ")) 
                {
                    this.strISOKurz = value;
                    return;
                }
                
                if (fieldname.Equals("STRVORWAHL")) 
                {
                    this.strVorwahl = value;
                    return;
                }
                
                if (fieldname.Equals("IANTRAGSDAUER")) 
                {
                    // Goes through the property setter, so "30" on a field already holding 30 does
                    // not raise m_bModified.
                    this.iAntragsdauer = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("IANTRAGSDAUERNATO")) 
                {
                    // A value above Int32.MaxValue, such as "2147483648", throws OverflowException
                    // here.
                    this.iAntragsdauerNATO = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("IGUELTIGNACHPARP")) 
                {
                    // An empty string "" is not treated like null: Convert.ToInt32("") throws
                    // FormatException, whereas null yields 0.
                    this.iGueltigNachPARP = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("STRPARPNOTWENDIG")) 
                {
                    this.strPARPNotwendig = value;
                    return;
                }
                
                if (fieldname.Equals("STRLCID")) 
                {
                    this.strLCID = value;
                    return;
                }
                
                if (fieldname.Equals("IPPVALIDYEARS")) 
                {
                    // Is parsed the same way as the other int fields. A round trip of "10" through
                    // set and get returns "10".
                    this.iPPValidYears = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("IIDVALIDYEARS")) 
                {
                    // Is converted by Convert.ToInt32 and, like every branch here, returns right
                    // after assigning so no later test runs.
                    this.iIDValidYears = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("IFLAGS")) 
                {
                    // "FF" or "0x10" are not read as hex by Convert.ToInt32(string) and throw
                    // FormatException, so flag values must arrive as decimal text.
                    this.iFlags = Convert.ToInt32(value);
                    return;
                }
                
                if (fieldname.Equals("STRRULEID")) 
                {
                    this.strRuleID = value;
                    return;
                }
                
                // Names that match none of the sixteen fields are passed, already upper-cased, to
                // the ExoBase indexer.
                base[fieldname] = value;
            }
            get
            {
                // The getter matches the same sixteen names as the setter, so every field here can
                // be read and written by name.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRADJEKTIV")) 
                {
                    return this.strAdjektiv.ToString();
                }
                
                if (fieldname.Equals("IID")) 
                {
                    // Int32.ToString follows the current culture's number format; -3 is returned
                    // with that culture's negative sign.
                    return this.iID.ToString();
                }
                
                if (fieldname.Equals("STRISO")) 
                {
                    return this.strISO.ToString();
                }
                
                if (fieldname.Equals("STRSTAAT")) 
                {
                    return this.strStaat.ToString();
                }
                
                if (fieldname.Equals("STRSTAATENG")) 
                {
                    return this.strStaatEng.ToString();
                }
                
                if (fieldname.Equals("STRISOKURZ")) 
                {
                    return this.strISOKurz.ToString();
                }
                
                if (fieldname.Equals("STRVORWAHL")) 
                {
                    return this.strVorwahl.ToString();
                }
                
                if (fieldname.Equals("IANTRAGSDAUER")) 
                {
                    // The returned text can be fed back into the setter, where Convert.ToInt32
                    // turns it into the same int.
                    return this.iAntragsdauer.ToString();
                }
                
                if (fieldname.Equals("IANTRAGSDAUERNATO")) 
                {
                    return this.iAntragsdauerNATO.ToString();
                }
                
                if (fieldname.Equals("IGUELTIGNACHPARP")) 
                {
                    return this.iGueltigNachPARP.ToString();
                }
                
                if (fieldname.Equals("STRPARPNOTWENDIG")) 
                {
                    return this.strPARPNotwendig.ToString();
                }
                
                if (fieldname.Equals("STRLCID")) 
                {
                    return this.strLCID.ToString();
                }
                
                if (fieldname.Equals("IPPVALIDYEARS")) 
                {
                    return this.iPPValidYears.ToString();
                }
                
                if (fieldname.Equals("IIDVALIDYEARS")) 
                {
                    return this.iIDValidYears.ToString();
                }
                
                if (fieldname.Equals("IFLAGS")) 
                {
                    return this.iFlags.ToString();
                }
                
                if (fieldname.Equals("STRRULEID")) 
                {
                    return this.strRuleID.ToString();
                }
                // Any other name is read from the ExoBase indexer.
                return base[fieldname];
            } 
        }
    }
}
