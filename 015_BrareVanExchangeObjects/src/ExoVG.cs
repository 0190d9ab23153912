/*
 * Holds one record of the "VG" table as a serializable exchange object. Each value sits in a
 * private field behind a property. The property's setter turns a null string into "" and raises
 * the inherited m_bModified flag only when the new value differs from the stored one. A string
 * indexer exposes the same values by name: it matches names case-insensitively, returns ints as
 * decimal text and dates as short date strings, and parses text back into ints when writing.
 * vSetData lets the base class copy its state and then copies every field of another ExoVG.
 * pGetEmpty returns a fresh default instance. Names the indexer does not match are handed to the
 * ExoBase indexer in both directions.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Until assigned, strings hold "", ints hold 0 and dates hold default(DateTime), which is
    /// DateTime.MinValue. The only constructor work is setting the inherited table name.
    /// </summary>
    [Serializable] public class ExoVG : ExoBase
    {
        /// <summary>
        /// Starts as "" rather than null, so the setter's m_strName.Equals call always has an
        /// instance to run on.
        /// </summary>
        private string m_strName = "";
        public string strName
        {
            get
            {
                return m_strName;
            }
            set
            {
                // Null is mapped to "" before the comparison. Assigning null to a property that
                // holds "" leaves m_bModified as it was, while assigning null over "abc" stores ""
                // and marks the object modified.
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                // string.Equals is ordinal and case-sensitive: changing "Abc" to "abc" counts as a
                // change, while writing the same text again does not. No setter in this class ever
                // clears the flag; they only set it.
                if (!m_strName.Equals(_data))
                {
                    m_bModified = true;
                }
                // The store runs whether or not the value changed, so writing an equal string
                // replaces the stored instance with an equal one and nothing else.
                m_strName = _data;
            }
        }
        /// <summary>
        /// No trimming or length check is done: " 12" and "12" count as different values, and both
        /// are stored exactly as given.
        /// </summary>
        private string m_strNummer = "";
        public string strNummer
        {
            get
            {
                return m_strNummer;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strNummer.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strNummer = _data;
            }
        }
        /// <summary>
        /// The default is 0, so writing 0 to a fresh object does not count as a change.
        /// </summary>
        private int m_iDelete = 0;
        public int iDelete
        {
            get
            {
                return m_iDelete;
            }
            set
            {
                // Int32.Equals compares values: setting 5 over 5 leaves m_bModified alone, and
                // setting 6 over 5 sets it.
                if (!m_iDelete.Equals(value))
                {
                    m_bModified = true;
                }
                m_iDelete = value;
            }
        }
        /// <summary>
        /// The setter accepts any text and checks neither format nor uniqueness. "" is both the
        /// default and what null becomes, so an unset value and a cleared one look the same.
        /// </summary>
        private string m_strUniqueID = "";
        public string strUniqueID
        {
            get
            {
                return m_strUniqueID;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strUniqueID.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strUniqueID = _data;
            }
        }
        /// <summary>
        /// No range check is made, so negative values are stored as given. 0 is also the default,
        /// so an unset value cannot be told apart from an explicit 0.
        /// </summary>
        private int m_iRefID = 0;
        public int iRefID
        {
            get
            {
                return m_iRefID;
            }
            set
            {
                if (!m_iRefID.Equals(value))
                {
                    m_bModified = true;
                }
                m_iRefID = value;
            }
        }
        /// <summary>
        /// Through the indexer as IREFTYPID, this value round-trips as text: "3" is written as 3
        /// and read back as "3".
        /// </summary>
        private int m_iRefTypID = 0;
        public int iRefTypID
        {
            get
            {
                return m_iRefTypID;
            }
            set
            {
                if (!m_iRefTypID.Equals(value))
                {
                    m_bModified = true;
                }
                m_iRefTypID = value;
            }
        }
        private string m_strDesc = "";
        public string strDesc
        {
            get
            {
                return m_strDesc;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strDesc.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strDesc = _data;
            }
        }
        private string m_strAnzFaecher = "";
        public string strAnzFaecher
        {
            get
            {
                return m_strAnzFaecher;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strAnzFaecher.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strAnzFaecher = _data;
            }
        }
        private string m_strTyp = "";
        public string strTyp
        {
            get
            {
                return m_strTyp;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strTyp.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strTyp = _data;
            }
        }
        /// <summary>
        /// There is no initialiser, so a new object holds DateTime.MinValue here until it is
        /// assigned or copied in by vSetData.
        /// </summary>
        private DateTime m_dtLastCodeChange;
        public DateTime dtLastCodeChange
        {
            get
            {
                return m_dtLastCodeChange;
            }
            set
            {
                // DateTime.Equals compares ticks only. A value with the same ticks but a different
                // Kind (local versus UTC) is therefore not seen as a change, although the new
                // value is still stored below.
                if (!m_dtLastCodeChange.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtLastCodeChange = value;
            }
        }
        private string m_strRaum = "";
        public string strRaum
        {
            get
            {
                return m_strRaum;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strRaum.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strRaum = _data;
            }
        }
        private string m_strFirmaUNQ = "";
        public string strFirmaUNQ
        {
            get
            {
                return m_strFirmaUNQ;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strFirmaUNQ.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strFirmaUNQ = _data;
            }
        }
        /// <summary>
        /// The setter stores any int and compares it with no other member of this class.
        /// </summary>
        private int m_iMaxFach = 0;
        public int iMaxFach
        {
            get
            {
                return m_iMaxFach;
            }
            set
            {
                if (!m_iMaxFach.Equals(value))
                {
                    m_bModified = true;
                }
                m_iMaxFach = value;
            }
        }
        private string m_strBild = "";
        public string strBild
        {
            get
            {
                return m_strBild;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strBild.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strBild = _data;
            }
        }
        /// <summary>
        /// Through the indexer this reads as a short date without the time of day. The indexer
        /// setter has no branch for it, so it can be written only through this property.
        /// </summary>
        private DateTime m_dtBuild;
        public DateTime dtBuild
        {
            get
            {
                return m_dtBuild;
            }
            set
            {
                if (!m_dtBuild.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtBuild = value;
            }
        }
        private string m_strUser = "";
        public string strUser
        {
            get
            {
                return m_strUser;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strUser.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strUser = _data;
            }
        }
        private int m_iSchluesselFach = 0;
        public int iSchluesselFach
        {
            get
            {
                return m_iSchluesselFach;
            }
            set
            {
                if (!m_iSchluesselFach.Equals(value))
                {
                    m_bModified = true;
                }
                m_iSchluesselFach = value;
            }
        }
        private string m_strHersteller = "";
        public string strHersteller
        {
            get
            {
                return m_strHersteller;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strHersteller.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strHersteller = _data;
            }
        }
        private string m_strBezeichnung = "";
        public string strBezeichnung
        {
            get
            {
                return m_strBezeichnung;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strBezeichnung.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strBezeichnung = _data;
            }
        }
        private string m_strAbmessungen = "";
        public string strAbmessungen
        {
            get
            {
                return m_strAbmessungen;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strAbmessungen.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strAbmessungen = _data;
            }
        }
        private string m_strGewicht = "";
        public string strGewicht
        {
            get
            {
                return m_strGewicht;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strGewicht.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strGewicht = _data;
            }
        }
        private string m_strKlasse = "";
        public string strKlasse
        {
            get
            {
                return m_strKlasse;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strKlasse.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strKlasse = _data;
            }
        }
        private string m_strSchluesselnr = "";
        public string strSchluesselnr
        {
            get
            {
                return m_strSchluesselnr;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strSchluesselnr.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strSchluesselnr = _data;
            }
        }
        /// <summary>
        /// Not filled in by any other setter in this class; when other values change, callers must
        /// assign it themselves.
        /// </summary>
        private DateTime m_dtEditDate;
        public DateTime dtEditDate
        {
            get
            {
                return m_dtEditDate;
            }
            set
            {
                if (!m_dtEditDate.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtEditDate = value;
            }
        }
        private string m_strEditUser = "";
        public string strEditUser
        {
            get
            {
                return m_strEditUser;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strEditUser.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strEditUser = _data;
            }
        }
        private int m_iUebernahmeID = 0;
        public int iUebernahmeID
        {
            get
            {
                return m_iUebernahmeID;
            }
            set
            {
                if (!m_iUebernahmeID.Equals(value))
                {
                    m_bModified = true;
                }
                m_iUebernahmeID = value;
            }
        }
        private string m_strStandort = "";
        public string strStandort
        {
            get
            {
                return m_strStandort;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strStandort.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strStandort = _data;
            }
        }
        private string m_strBereich = "";
        public string strBereich
        {
            get
            {
                return m_strBereich;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strBereich.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strBereich = _data;
            }
        }
        private string m_strGebaeude = "";
        public string strGebaeude
        {
            get
            {
                return m_strGebaeude;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strGebaeude.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strGebaeude = _data;
            }
        }
        private string m_strInventarNr = "";
        public string strInventarNr
        {
            get
            {
                return m_strInventarNr;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strInventarNr.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strInventarNr = _data;
            }
        }
        /// <summary>
        /// Like the other date properties, it reads through the indexer as a short date and has no
        /// matching indexer setter branch.
        /// </summary>
        private DateTime m_dtEinreichDatum;
        public DateTime dtEinreichDatum
        {
            get
            {
                return m_dtEinreichDatum;
            }
            set
            {
                if (!m_dtEinreichDatum.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtEinreichDatum = value;
            }
        }
        /// <summary>
        /// Changing this value does not update dtKombinationAenderung or any other field. Each
        /// setter touches only its own field and the modified flag.
        /// </summary>
        private int m_iKombination = 0;
        public int iKombination
        {
            get
            {
                return m_iKombination;
            }
            set
            {
                if (!m_iKombination.Equals(value))
                {
                    m_bModified = true;
                }
                m_iKombination = value;
            }
        }
        private DateTime m_dtKombinationAenderung;
        public DateTime dtKombinationAenderung
        {
            get
            {
                return m_dtKombinationAenderung;
            }
            set
            {
                if (!m_dtKombinationAenderung.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtKombinationAenderung = value;
            }
        }
        private int m_iArchiv = 0;
        public int iArchiv
        {
            get
            {
                return m_iArchiv;
            }
            set
            {
                if (!m_iArchiv.Equals(value))
                {
                    m_bModified = true;
                }
                m_iArchiv = value;
            }
        }
        private int m_iAussenschluessel = 0;
        public int iAussenschluessel
        {
            get
            {
                return m_iAussenschluessel;
            }
            set
            {
                if (!m_iAussenschluessel.Equals(value))
                {
                    m_bModified = true;
                }
                m_iAussenschluessel = value;
            }
        }
        private string m_strKombinationText = "";
        public string strKombinationText
        {
            get
            {
                return m_strKombinationText;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strKombinationText.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strKombinationText = _data;
            }
        }
        /// <summary>
        /// Stored and compared as one whole int: going from 4 to 5 marks the object modified even
        /// though only one bit changed. This class gives no meaning to any bit.
        /// </summary>
        private int m_iFlags = 0;
        public int iFlags
        {
            get
            {
                return m_iFlags;
            }
            set
            {
                if (!m_iFlags.Equals(value))
                {
                    m_bModified = true;
                }
                m_iFlags = value;
            }
        }
        /// <summary>
        /// The ExoBase constructor runs first, and then the table name is set to "VG". pGetEmpty
        /// uses this constructor, so every instance it returns carries the same table name.
        /// </summary>
        public ExoVG() : base()
        {
            m_strTable = "VG";
        }
        public override void vSetData(ExoBase data)
        {
            // The base class copies its own state first. The cast below then throws
            // InvalidCastException when data is not an ExoVG, and by then the base part has
            // already been copied. If data is null and the base call returns, the first field read
            // below throws NullReferenceException.
            base.vSetData(data);
            ExoVG temp = (ExoVG)data;
            // The fields are assigned directly rather than through the properties, so none of
            // these assignments touches m_bModified. Ints and dates are copied by value. Strings
            // share references, but strings are immutable, so neither object can change the other
            // through them.
            m_strName = temp.m_strName;
            m_strNummer = temp.m_strNummer;
            m_iDelete = temp.m_iDelete;
            m_strUniqueID = temp.m_strUniqueID;
            m_iRefID = temp.m_iRefID;
            m_iRefTypID = temp.m_iRefTypID;
            m_strDesc = temp.m_strDesc;
            m_strAnzFaecher = temp.m_strAnzFaecher;
            m_strTyp = temp.m_strTyp;
            m_dtLastCodeChange = temp.m_dtLastCodeChange;
            m_strRaum = temp.m_strRaum;
            m_strFirmaUNQ = temp.m_strFirmaUNQ;
            m_iMaxFach = temp.m_iMaxFach;
            m_strBild = temp.m_strBild;
            m_dtBuild = temp.m_dtBuild;
            m_strUser = temp.m_strUser;
            m_iSchluesselFach = temp.m_iSchluesselFach;
            m_strHersteller = temp.m_strHersteller;
            m_strBezeichnung = temp.m_strBezeichnung;
            m_strAbmessungen = temp.m_strAbmessungen;
            m_strGewicht = temp.m_strGewicht;
            m_strKlasse = temp.m_strKlasse;
            m_strSchluesselnr = temp.m_strSchluesselnr;
            m_dtEditDate = temp.m_dtEditDate;
            m_strEditUser = temp.m_strEditUser;
            m_iUebernahmeID = temp.m_iUebernahmeID;
            m_strStandort = temp.m_strStandort;
            m_strBereich = temp.m_strBereich;
            m_strGebaeude = temp.m_strGebaeude;
            m_strInventarNr = temp.m_strInventarNr;
            m_dtEinreichDatum = temp.m_dtEinreichDatum;
            m_iKombination = temp.m_iKombination;
            m_dtKombinationAenderung = temp.m_dtKombinationAenderung;
            m_iArchiv = temp.m_iArchiv;
            m_iAussenschluessel = temp.m_iAussenschluessel;
            m_strKombinationText = temp.m_strKombinationText;
            m_iFlags = temp.m_iFlags;
        }

        /// <summary>
        /// Returns a new default ExoVG with table "VG" and none of the current instance's values.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoVG();
        }
        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing with the current culture makes the match case-insensitive, so
                // this["strName"] and this["STRNAME"] reach the same branch. Because fieldname is
                // reassigned, the base indexer also receives the upper-cased name. A null
                // fieldname throws NullReferenceException here.
                fieldname = fieldname.ToUpper();
                // The names are tested one after another and the first match returns. All names
                // are distinct, so their order only changes how many comparisons run.
                if (fieldname.Equals("STRNAME"))
                {
                    return strName;
                }
                if (fieldname.Equals("STRNUMMER"))
                {
                    return strNummer;
                }
                if (fieldname.Equals("IDELETE"))
                {
                    // Ints are formatted with ToString(), so 12 comes back as "12", and an unset
                    // value comes back as "0".
                    return iDelete.ToString();
                }
                if (fieldname.Equals("STRUNIQUEID"))
                {
                    return strUniqueID;
                }
                if (fieldname.Equals("IREFID"))
                {
                    return iRefID.ToString();
                }
                if (fieldname.Equals("IREFTYPID"))
                {
                    return iRefTypID.ToString();
                }
                if (fieldname.Equals("STRDESC"))
                {
                    return strDesc;
                }
                if (fieldname.Equals("STRANZFAECHER"))
                {
                    return strAnzFaecher;
                }
                if (fieldname.Equals("STRTYP"))
                {
                    return strTyp;
                }
                if (fieldname.Equals("DTLASTCODECHANGE"))
                {
                    // ToShortDateString uses the current culture's short date pattern and drops
                    // the time. An unset date therefore shows as DateTime.MinValue, for example
                    // "1/1/0001" under en-US.
                    return dtLastCodeChange.ToShortDateString();
                }
                if (fieldname.Equals("STRRAUM"))
                {
                    return strRaum;
                }
                if (fieldname.Equals("STRFIRMAUNQ"))
                {
                    return strFirmaUNQ;
                }
                if (fieldname.Equals("IMAXFACH"))
                {
                    return iMaxFach.ToString();
                }
                if (fieldname.Equals("STRBILD"))
                {
                    return strBild;
                }
                if (fieldname.Equals("DTBUILD"))
                {
                    return dtBuild.ToShortDateString();
                }
                if (fieldname.Equals("STRUSER"))
                {
                    return strUser;
                }
                if (fieldname.Equals("ISCHLUESSELFACH"))
                {
                    return iSchluesselFach.ToString();
                }
                if (fieldname.Equals("STRHERSTELLER"))
                {
                    return strHersteller;
                }
                if (fieldname.Equals("STRBEZEICHNUNG"))
                {
                    return strBezeichnung;
                }
                if (fieldname.Equals("STRABMESSUNGEN"))
                {
                    return strAbmessungen;
                }
                if (fieldname.Equals("STRGEWICHT"))
                {
                    return strGewicht;
                }
                if (fieldname.Equals("STRKLASSE"))
                {
                    return strKlasse;
                }
                if (fieldname.Equals("STRSCHLUESSELNR"))
                {
                    return strSchluesselnr;
                }
                if (fieldname.Equals("DTEDITDATE"))
                {
                    return dtEditDate.ToShortDateString();
                }
                if (fieldname.Equals("STREDITUSER"))
                {
                    return strEditUser;
                }
                if (fieldname.Equals("IUEBERNAHMEID"))
                {
                    return iUebernahmeID.ToString();
                }
                if (fieldname.Equals("STRSTANDORT"))
                {
                    return strStandort;
                }
                if (fieldname.Equals("STRBEREICH"))
                {
                    return strBereich;
                }
                if (fieldname.Equals("STRGEBAEUDE"))
                {
                    return strGebaeude;
                }
                if (fieldname.Equals("STRINVENTARNR"))
                {
                    return strInventarNr;
                }
                if (fieldname.Equals("DTEINREICHDATUM"))
                {
                    return dtEinreichDatum.ToShortDateString();
                }
                if (fieldname.Equals("IKOMBINATION"))
                {
                    return iKombination.ToString();
                }
                if (fieldname.Equals("DTKOMBINATIONAENDERUNG"))
                {
                    return dtKombinationAenderung.ToShortDateString();
                }
                if (fieldname.Equals("IARCHIV"))
                {
                    return iArchiv.ToString();
                }
                if (fieldname.Equals("IAUSSENSCHLUESSEL"))
                {
                    return iAussenschluessel.ToString();
                }
                if (fieldname.Equals("STRKOMBINATIONTEXT"))
                {
                    return strKombinationText;
                }
                if (fieldname.Equals("IFLAGS"))
                {
                    return iFlags.ToString();
                }
                // Any other name, already upper-cased, goes to the ExoBase indexer, which decides
                // how to handle names unknown here.
                return base[fieldname];
            }
            set
            {
                // Uses the same culture-based upper-casing as the getter, and a null fieldname
                // throws here before any branch is tested.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME"))
                {
                    // String names are written through the property setter, so null becomes "" and
                    // m_bModified is raised only on a real change.
                    strName = value;
                    return;
                }
                if (fieldname.Equals("STRNUMMER"))
                {
                    strNummer = value;
                    return;
                }
                if (fieldname.Equals("IDELETE"))
                {
                    // Convert.ToInt32 turns a null string into 0 and "42" into 42. It throws
                    // FormatException for "", "abc" or "4.5", and OverflowException beyond the
                    // Int32 range. On a throw, the property is never called, so the field and the
                    // flag keep their old state.
                    iDelete = Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRUNIQUEID"))
                {
                    strUniqueID = value;
                    return;
                }
                if (fieldname.Equals("IREFID"))
                {
                    iRefID = Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("IREFTYPID"))
                {
                    iRefTypID = Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRDESC"))
                {
                    strDesc = value;
                    return;
                }
                if (fieldname.Equals("STRANZFAECHER"))
                {
                    strAnzFaecher = value;
                    return;
                }

                if (fieldname.Equals("STRTYP"))
                {
                    strTyp = value;
                    return;
                }

                if (fieldname.Equals("STRRAUM"))
                {
                    strRaum = value;
                    return;
                }
                if (fieldname.Equals("STRFIRMAUNQ"))
                {
                    strFirmaUNQ = value;
                    return;
                }
                if (fieldname.Equals("IMAXFACH"))
                {
                    // Int branches assign through the property after conversion, so the modified
                    // flag follows the same change test as a direct assignment.
                    iMaxFach = Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRBILD"))
                {
                    strBild = value;
                    return;
                }
                if (fieldname.Equals("STRUSER"))
                {
                    strUser = value;
                    return;
                }
                if (fieldname.Equals("ISCHLUESSELFACH"))
                {
                    iSchluesselFach = Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRHERSTELLER"))
                {
                    strHersteller = value;
                    return;
                }
                if (fieldname.Equals("STRBEZEICHNUNG"))
                {
                    strBezeichnung = value;
                    return;
                }
                if (fieldname.Equals("STRABMESSUNGEN"))
                {
                    strAbmessungen = value;
                    return;
                }
                if (fieldname.Equals("STRGEWICHT"))
                {
                    strGewicht = value;
                    return;
                }
                if (fieldname.Equals("STRKLASSE"))
                {
                    strKlasse = value;
                    return;
                }
                if (fieldname.Equals("STRSCHLUESSELNR"))
                {
                    strSchluesselnr = value;
                    return;
                }
                if (fieldname.Equals("STREDITUSER"))
                {
                    strEditUser = value;
                    return;
                }
                if (fieldname.Equals("IUEBERNAHMEID"))
                {
                    iUebernahmeID = Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRSTANDORT"))
                {
                    strStandort = value;
                    return;
                }
                if (fieldname.Equals("STRBEREICH"))
                {
                    strBereich = value;
                    return;
                }
                if (fieldname.Equals("STRGEBAEUDE"))
                {
                    strGebaeude = value;
                    return;
                }

                if (fieldname.Equals("STRINVENTARNR"))
                {
                    strInventarNr = value;
                    return;
                }
                if (fieldname.Equals("IKOMBINATION"))
                {
                    iKombination = Convert.ToInt32(value);
                    return;
                }

                if (fieldname.Equals("IARCHIV"))
                {
                    iArchiv = Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("IAUSSENSCHLUESSEL"))
                {
                    iAussenschluessel = Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRKOMBINATIONTEXT"))
                {
                    strKombinationText = value;
                    return;
                }
                if (fieldname.Equals("IFLAGS"))
                {
                    iFlags = Convert.ToInt32(value);
                    return;
                }
                // Names not matched above go to the ExoBase indexer. These include the five date
                // names the getter answers (DTLASTCODECHANGE, DTBUILD, DTEDITDATE,
                // DTEINREICHDATUM, DTKOMBINATIONAENDERUNG), so writing one of them here does not
                // reach the matching field through this class's code.
                base[fieldname] = value;
            }
        }
    }
}
