/*
 * Holds the values for the table named VV as an ExoBase-derived exchange object, in thirty-one
 * private fields. Each field has a property whose setter raises the inherited m_bModified flag
 * only when the value actually changes, and string setters store null as "". The constructor sets
 * the inherited table name, pGetEmpty returns a blank instance of the same type, and vSetData
 * copies every field from another instance after the base class has copied its own state. The
 * string indexer reads all thirty-one values as text by upper-cased name, but it writes only the
 * twenty-six that are not DateTime; any other name goes to the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Makes instances serializable with the runtime serializer; the fields declared in this class
    /// are all int, string or DateTime.
    /// </summary>
    [Serializable]
    public class ExoVV : ExoBase
    {
        /// <summary>
        /// One of five DateTime fields; each starts at DateTime.MinValue and, through the indexer,
        /// can only be read.
        /// </summary>
        private DateTime m_dtDateAdd;
        /// <summary>
        /// String fields start as "" so that Equals in the setters always has a non-null stored
        /// value to call on; the setters keep it so by storing null as "".
        /// </summary>
        private string m_strUserAdd = "";
        /// <summary>
        /// The number, its complete text form and its sort text are three separate fields; nothing
        /// in this class derives one from another or keeps them consistent.
        /// </summary>
        private int m_iNummer;
        private string m_strNummerKomplett = "";
        private DateTime m_dtDatum;
        private DateTime m_dtVernichtetAm;
        /// <summary>
        /// Held as a string, not a DateTime, so the indexer returns it unchanged and accepts it on
        /// write, unlike the DateTime fields.
        /// </summary>
        private string m_strAnordnungAm = "";
        /// <summary>
        /// Compared and stored as a single int; no individual bit is examined in this class.
        /// </summary>
        private int m_iFlags;
        private DateTime m_dtLetztePruefung;
        private string m_strNamePruefer = "";
        /// <summary>
        /// Stored and compared as plain text; nothing in this class computes the value or checks it
        /// against the other fields.
        /// </summary>
        private string m_strChecksumme = "";
        private string m_strDurchfuehrer = "";
        private string m_strZeuge = "";
        private string m_strVeranlasserAbteilung = "";
        private string m_strVeranlasserVSBearbeiter = "";
        private string m_strBemerkung = "";
        private string m_strNummerSort = "";
        /// <summary>
        /// An ordinary int here, writable through the indexer like the other int fields; nothing in
        /// this class reads it to choose behaviour.
        /// </summary>
        private int m_iTableVersion;
        private string m_strVernStelleAdresse = "";
        private string m_strVernStelleLine = "";
        /// <summary>
        /// Declared among the other VernStelle fields but copied and indexed last; the position has
        /// no effect because each assignment and each name test is independent.
        /// </summary>
        private string m_strVernStelleKurz = "";
        private int m_iVernStelleKK;
        private string m_strVtlStelleAdresse = "";
        private string m_strVtlStelleLine = "";
        private int m_iVtlStelleKK;
        private int m_iVtlStelleID;
        /// <summary>
        /// Separate from m_strAnordnungAm; no formatting is applied between the two in this class.
        /// </summary>
        private string m_strAnordnungAmFormat = "";
        /// <summary>
        /// Not derived from m_dtDatum or any other date; it changes only through its own setter,
        /// the indexer or vSetData.
        /// </summary>
        private int m_iJahr;
        /// <summary>
        /// A plain int with no range check; any value, negative included, is accepted.
        /// </summary>
        private int m_iSortIndex;
        private string m_strExternNr = "";
        private DateTime m_dtExternDatum;

        /// <summary>
        /// Sets the inherited table name to "VV"; pGetEmpty uses this constructor, so blank
        /// instances carry the same name.
        /// </summary>
        public ExoVV() : base()
        {
            m_strTable = "VV";
        }

        /// <summary>
        /// After the base copy, the argument is cast to ExoVV, which throws InvalidCastException
        /// for any other ExoBase type. All thirty-one fields are then assigned directly, bypassing
        /// the property setters, so none of these assignments runs a change check or touches
        /// m_bModified; the flag keeps whatever state base.vSetData leaves.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            // The base part is copied before the cast, so an argument of the wrong type fails only
            // after the inherited state has already been overwritten.
            base.vSetData(data);
            ExoVV exoData = (ExoVV)data;
            m_dtDateAdd = exoData.m_dtDateAdd;
            m_strUserAdd = exoData.m_strUserAdd;
            m_iNummer = exoData.m_iNummer;
            m_strNummerKomplett = exoData.m_strNummerKomplett;
            m_dtDatum = exoData.m_dtDatum;
            m_dtVernichtetAm = exoData.m_dtVernichtetAm;
            m_strAnordnungAm = exoData.m_strAnordnungAm;
            m_iFlags = exoData.m_iFlags;
            m_dtLetztePruefung = exoData.m_dtLetztePruefung;
            m_strNamePruefer = exoData.m_strNamePruefer;
            m_strChecksumme = exoData.m_strChecksumme;
            m_strDurchfuehrer = exoData.m_strDurchfuehrer;
            m_strZeuge = exoData.m_strZeuge;
            m_strVeranlasserAbteilung = exoData.m_strVeranlasserAbteilung;
            m_strVeranlasserVSBearbeiter = exoData.m_strVeranlasserVSBearbeiter;
            m_strBemerkung = exoData.m_strBemerkung;
            m_strNummerSort = exoData.m_strNummerSort;
            m_iTableVersion = exoData.m_iTableVersion;
            m_strVernStelleAdresse = exoData.m_strVernStelleAdresse;
            m_strVernStelleLine = exoData.m_strVernStelleLine;
            m_iVernStelleKK = exoData.m_iVernStelleKK;
            m_strVtlStelleAdresse = exoData.m_strVtlStelleAdresse;
            m_strVtlStelleLine = exoData.m_strVtlStelleLine;
            m_iVtlStelleKK = exoData.m_iVtlStelleKK;
            m_iVtlStelleID = exoData.m_iVtlStelleID;
            m_strAnordnungAmFormat = exoData.m_strAnordnungAmFormat;
            m_iJahr = exoData.m_iJahr;
            m_iSortIndex = exoData.m_iSortIndex;
            m_strExternNr = exoData.m_strExternNr;
            m_dtExternDatum = exoData.m_dtExternDatum;
            // This field is copied last, out of declaration order; the order of these independent
            // assignments does not change the result.
            m_strVernStelleKurz = exoData.m_strVernStelleKurz;
        }

        /// <summary>
        /// Gives callers that hold only an ExoBase a way to create an empty object of this concrete
        /// type, with default values and the table name from the constructor.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoVV();
        }

        /// <summary>
        /// DateTime.Equals compares ticks only, so a new value that differs from the stored one
        /// only in DateTimeKind is stored without setting the flag.
        /// </summary>
        public DateTime dtDateAdd
        {
            get { return m_dtDateAdd; }
            set
            {
                if (!m_dtDateAdd.Equals(value)) { m_bModified = true; }
                m_dtDateAdd = value;
            }
        }
        /// <summary>
        /// Null is stored as "", so clearing a field that is already empty is not a change. The
        /// comparison is ordinal: replacing "abc" with "ABC" sets the flag.
        /// </summary>
        public string strUserAdd
        {
            get { return m_strUserAdd; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strUserAdd.Equals(value)) { m_bModified = true; }
                m_strUserAdd = value;
            }
        }
        /// <summary>
        /// The flag is raised only on a real change and is never cleared here. Example: with
        /// iNummer 7, assigning 7 leaves m_bModified as it was, while assigning 8 sets it.
        /// </summary>
        public int iNummer
        {
            get { return m_iNummer; }
            set
            {
                if (!m_iNummer.Equals(value)) { m_bModified = true; }
                m_iNummer = value;
            }
        }
        public string strNummerKomplett
        {
            get { return m_strNummerKomplett; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strNummerKomplett.Equals(value)) { m_bModified = true; }
                m_strNummerKomplett = value;
            }
        }
        public DateTime dtDatum
        {
            get { return m_dtDatum; }
            set
            {
                if (!m_dtDatum.Equals(value)) { m_bModified = true; }
                m_dtDatum = value;
            }
        }
        /// <summary>
        /// Until assigned, this holds DateTime.MinValue, and the indexer returns the short date
        /// string of that value rather than an empty string.
        /// </summary>
        public DateTime dtVernichtetAm
        {
            get { return m_dtVernichtetAm; }
            set
            {
                if (!m_dtVernichtetAm.Equals(value)) { m_bModified = true; }
                m_dtVernichtetAm = value;
            }
        }
        public string strAnordnungAm
        {
            get { return m_strAnordnungAm; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strAnordnungAm.Equals(value)) { m_bModified = true; }
                m_strAnordnungAm = value;
            }
        }
        /// <summary>
        /// The whole int is compared, so changing a single bit already counts as a change.
        /// </summary>
        public int iFlags
        {
            get { return m_iFlags; }
            set
            {
                if (!m_iFlags.Equals(value)) { m_bModified = true; }
                m_iFlags = value;
            }
        }
        public DateTime dtLetztePruefung
        {
            get { return m_dtLetztePruefung; }
            set
            {
                if (!m_dtLetztePruefung.Equals(value)) { m_bModified = true; }
                m_dtLetztePruefung = value;
            }
        }
        public string strNamePruefer
        {
            get { return m_strNamePruefer; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strNamePruefer.Equals(value)) { m_bModified = true; }
                m_strNamePruefer = value;
            }
        }
        /// <summary>
        /// The setter only maps null to "", compares and stores; it does not validate the text.
        /// </summary>
        public string strChecksumme
        {
            get { return m_strChecksumme; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strChecksumme.Equals(value)) { m_bModified = true; }
                m_strChecksumme = value;
            }
        }
        public string strDurchfuehrer
        {
            get { return m_strDurchfuehrer; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strDurchfuehrer.Equals(value)) { m_bModified = true; }
                m_strDurchfuehrer = value;
            }
        }
        public string strZeuge
        {
            get { return m_strZeuge; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strZeuge.Equals(value)) { m_bModified = true; }
                m_strZeuge = value;
            }
        }
        public string strVeranlasserAbteilung
        {
            get { return m_strVeranlasserAbteilung; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strVeranlasserAbteilung.Equals(value)) { m_bModified = true; }
                m_strVeranlasserAbteilung = value;
            }
        }
        public string strVeranlasserVSBearbeiter
        {
            get { return m_strVeranlasserVSBearbeiter; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strVeranlasserVSBearbeiter.Equals(value)) { m_bModified = true; }
                m_strVeranlasserVSBearbeiter = value;
            }
        }
        public string strBemerkung
        {
            get { return m_strBemerkung; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strBemerkung.Equals(value)) { m_bModified = true; }
                m_strBemerkung = value;
            }
        }
        public string strNummerSort
        {
            get { return m_strNummerSort; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strNummerSort.Equals(value)) { m_bModified = true; }
                m_strNummerSort = value;
            }
        }
        /// <summary>
        /// Follows the same change rule as the other int properties; the class does not check the
        /// value or act on it.
        /// </summary>
        public int iTableVersion
        {
            get { return m_iTableVersion; }
            set
            {
                if (!m_iTableVersion.Equals(value)) { m_bModified = true; }
                m_iTableVersion = value;
            }
        }
        public string strVernStelleAdresse
        {
            get { return m_strVernStelleAdresse; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strVernStelleAdresse.Equals(value)) { m_bModified = true; }
                m_strVernStelleAdresse = value;
            }
        }
        public string strVernStelleLine
        {
            get { return m_strVernStelleLine; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strVernStelleLine.Equals(value)) { m_bModified = true; }
                m_strVernStelleLine = value;
            }
        }
        public int iVernStelleKK
        {
            get { return m_iVernStelleKK; }
            set
            {
                if (!m_iVernStelleKK.Equals(value)) { m_bModified = true; }
                m_iVernStelleKK = value;
            }
        }
        public string strVtlStelleAdresse
        {
            get { return m_strVtlStelleAdresse; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strVtlStelleAdresse.Equals(value)) { m_bModified = true; }
                m_strVtlStelleAdresse = value;
            }
        }
        public string strVtlStelleLine
        {
            get { return m_strVtlStelleLine; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strVtlStelleLine.Equals(value)) { m_bModified = true; }
                m_strVtlStelleLine = value;
            }
        }
        public int iVtlStelleKK
        {
            get { return m_iVtlStelleKK; }
            set
            {
                if (!m_iVtlStelleKK.Equals(value)) { m_bModified = true; }
                m_iVtlStelleKK = value;
            }
        }
        public int iVtlStelleID
        {
            get { return m_iVtlStelleID; }
            set
            {
                if (!m_iVtlStelleID.Equals(value)) { m_bModified = true; }
                m_iVtlStelleID = value;
            }
        }
        public string strAnordnungAmFormat
        {
            get { return m_strAnordnungAmFormat; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strAnordnungAmFormat.Equals(value)) { m_bModified = true; }
                m_strAnordnungAmFormat = value;
            }
        }
        /// <summary>
        /// No range is enforced; the value is independent of the date properties.
        /// </summary>
        public int iJahr
        {
            get { return m_iJahr; }
            set
            {
                if (!m_iJahr.Equals(value)) { m_bModified = true; }
                m_iJahr = value;
            }
        }
        public int iSortIndex
        {
            get { return m_iSortIndex; }
            set
            {
                if (!m_iSortIndex.Equals(value)) { m_bModified = true; }
                m_iSortIndex = value;
            }
        }
        public string strExternNr
        {
            get { return m_strExternNr; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strExternNr.Equals(value)) { m_bModified = true; }
                m_strExternNr = value;
            }
        }
        public DateTime dtExternDatum
        {
            get { return m_dtExternDatum; }
            set
            {
                if (!m_dtExternDatum.Equals(value)) { m_bModified = true; }
                m_dtExternDatum = value;
            }
        }
        public string strVernStelleKurz
        {
            get { return m_strVernStelleKurz; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strVernStelleKurz.Equals(value)) { m_bModified = true; }
                m_strVernStelleKurz = value;
            }
        }

        /// <summary>
        /// Generic access by property name: on read, values come back as strings (dates as short
        /// dates), and on write, text is converted to the property type and assigned through the
        /// property so its change rule applies.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing with the current culture makes names case-insensitive, so "iJahr"
                // and "IJAHR" reach the same branch. A null name throws NullReferenceException at
                // this call.
                fieldname = fieldname.ToUpper();
                // The short date string drops the time and uses the current culture's date format;
                // the same applies to the other four DateTime names.
                if (fieldname.Equals("DTDATEADD"))
                    return dtDateAdd.ToShortDateString();
                if (fieldname.Equals("STRUSERADD"))
                    return strUserAdd.ToString();
                if (fieldname.Equals("INUMMER"))
                    return iNummer.ToString();
                if (fieldname.Equals("STRNUMMERKOMPLETT"))
                    return strNummerKomplett.ToString();
                if (fieldname.Equals("DTDATUM"))
                    return dtDatum.ToShortDateString();
                if (fieldname.Equals("DTVERNICHTETAM"))
                    return dtVernichtetAm.ToShortDateString();
                // Returned unchanged because it is stored as text; strAnordnungAmFormat is not
                // applied to it here.
                if (fieldname.Equals("STRANORDNUNGAM"))
                    return strAnordnungAm.ToString();
                if (fieldname.Equals("IFLAGS"))
                    return iFlags.ToString();
                if (fieldname.Equals("DTLETZTEPRUEFUNG"))
                    return dtLetztePruefung.ToShortDateString();
                if (fieldname.Equals("STRNAMEPRUEFER"))
                    return strNamePruefer.ToString();
                if (fieldname.Equals("STRCHECKSUMME"))
                    return strChecksumme.ToString();
                if (fieldname.Equals("STRDURCHFUEHRER"))
                    return strDurchfuehrer.ToString();
                if (fieldname.Equals("STRZEUGE"))
                    return strZeuge.ToString();
                if (fieldname.Equals("STRVERANLASSERABTEILUNG"))
                    return strVeranlasserAbteilung.ToString();
                if (fieldname.Equals("STRVERANLASSERVSBEARBEITER"))
                    return strVeranlasserVSBearbeiter.ToString();
                if (fieldname.Equals("STRBEMERKUNG"))
                    return strBemerkung.ToString();
                if (fieldname.Equals("STRNUMMERSORT"))
                    return strNummerSort.ToString();
                if (fieldname.Equals("ITABLEVERSION"))
                    return iTableVersion.ToString();
                if (fieldname.Equals("STRVERNSTELLEADRESSE"))
                    return strVernStelleAdresse.ToString();
                if (fieldname.Equals("STRVERNSTELLELINE"))
                    return strVernStelleLine.ToString();
                if (fieldname.Equals("IVERNSTELLEKK"))
                    return iVernStelleKK.ToString();
                if (fieldname.Equals("STRVTLSTELLEADRESSE"))
                    return strVtlStelleAdresse.ToString();
                if (fieldname.Equals("STRVTLSTELLELINE"))
                    return strVtlStelleLine.ToString();
                if (fieldname.Equals("IVTLSTELLEKK"))
                    return iVtlStelleKK.ToString();
                if (fieldname.Equals("IVTLSTELLEID"))
                    return iVtlStelleID.ToString();
                if (fieldname.Equals("STRANORDNUNGAMFORMAT"))
                    return strAnordnungAmFormat.ToString();
                if (fieldname.Equals("IJAHR"))
                    return iJahr.ToString();
                if (fieldname.Equals("ISORTINDEX"))
                    return iSortIndex.ToString();
                if (fieldname.Equals("STREXTERNNR"))
                    return strExternNr.ToString();
                if (fieldname.Equals("DTEXTERNDATUM"))
                    return dtExternDatum.ToShortDateString();
                if (fieldname.Equals("STRVERNSTELLEKURZ"))
                    return strVernStelleKurz.ToString();
                // Unmatched names reach the base indexer already upper-cased.
                return base[fieldname];
            }
            // Int names pass through Convert.ToInt32: null gives 0, "2024" gives 2024, "x" throws
            // FormatException, and a value beyond Int32 throws OverflowException. String names
            // keep the setters' null-to-"" mapping.
            set
            {
                fieldname = fieldname.ToUpper();
                // None of the five DateTime names (DTDATEADD, DTDATUM, DTVERNICHTETAM,
                // DTLETZTEPRUEFUNG, DTEXTERNDATUM) has a branch in this setter, so each falls
                // through to the base indexer; those dates change only through their properties or
                // vSetData.
                if (fieldname.Equals("STRUSERADD"))
                    strUserAdd = value;
                else if (fieldname.Equals("INUMMER"))
                    iNummer = Convert.ToInt32(value);
                else if (fieldname.Equals("STRNUMMERKOMPLETT"))
                    strNummerKomplett = value;
                else if (fieldname.Equals("STRANORDNUNGAM"))
                    strAnordnungAm = value;
                else if (fieldname.Equals("IFLAGS"))
                    iFlags = Convert.ToInt32(value);
                else if (fieldname.Equals("STRNAMEPRUEFER"))
                    strNamePruefer = value;
                else if (fieldname.Equals("STRCHECKSUMME"))
                    strChecksumme = value;
                else if (fieldname.Equals("STRDURCHFUEHRER"))
                    strDurchfuehrer = value;
                else if (fieldname.Equals("STRZEUGE"))
                    strZeuge = value;
                else if (fieldname.Equals("STRVERANLASSERABTEILUNG"))
                    strVeranlasserAbteilung = value;
                else if (fieldname.Equals("STRVERANLASSERVSBEARBEITER"))
                    strVeranlasserVSBearbeiter = value;
                else if (fieldname.Equals("STRBEMERKUNG"))
                    strBemerkung = value;
                else if (fieldname.Equals("STRNUMMERSORT"))
                    strNummerSort = value;
                else if (fieldname.Equals("ITABLEVERSION"))
                    iTableVersion = Convert.ToInt32(value);
                else if (fieldname.Equals("STRVERNSTELLEADRESSE"))
                    strVernStelleAdresse = value;
                else if (fieldname.Equals("STRVERNSTELLELINE"))
                    strVernStelleLine = value;
                else if (fieldname.Equals("IVERNSTELLEKK"))
                    iVernStelleKK = Convert.ToInt32(value);
                else if (fieldname.Equals("STRVTLSTELLEADRESSE"))
                    strVtlStelleAdresse = value;
                else if (fieldname.Equals("STRVTLSTELLELINE"))
                    strVtlStelleLine = value;
                else if (fieldname.Equals("IVTLSTELLEKK"))
                    iVtlStelleKK = Convert.ToInt32(value);
                else if (fieldname.Equals("IVTLSTELLEID"))
                    iVtlStelleID = Convert.ToInt32(value);
                else if (fieldname.Equals("STRANORDNUNGAMFORMAT"))
                    strAnordnungAmFormat = value;
                else if (fieldname.Equals("IJAHR"))
                    iJahr = Convert.ToInt32(value);
                else if (fieldname.Equals("ISORTINDEX"))
                    iSortIndex = Convert.ToInt32(value);
                else if (fieldname.Equals("STREXTERNNR"))
                    strExternNr = value;
                else if (fieldname.Equals("STRVERNSTELLEKURZ"))
                    strVernStelleKurz = value;
                else
                    base[fieldname] = value;
            }
        }


    }
}
