/*
 * Holds one row of the Ausleihe table in memory as twenty-five typed fields: ints, strings and
 * five dates. Each field sits behind a property whose setter raises the inherited m_bModified flag
 * only when the new value differs from the stored one. String setters also turn null into "".
 * vSetData first lets ExoBase copy its own state and then copies every field of this class from
 * another ExoAusleihe. pGetEmpty creates a blank row with the table name set. The string indexer
 * reads all twenty-five fields by upper-cased property name but writes only the twenty non-date
 * ones, passing every other name to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// All fields here are ints, strings or DateTime values, which .NET serialization can write.
    /// </summary>
    [Serializable]
    public class ExoAusleihe : ExoBase
    {
        /// <summary>
        /// The five DateTime fields start at DateTime.MinValue, and nothing here tells that default
        /// apart from a date that was really assigned.
        /// </summary>
        private DateTime m_dtDateAdd = new DateTime();
        /// <summary>
        /// String fields start as "" and the setters never store null, which the Equals calls in
        /// those setters rely on.
        /// </summary>
        private String m_strUserAdd = "";
        /// <summary>
        /// iNummer, strNummerKomplett, iNummerIntern and strNummerSort are stored separately; no
        /// member here derives one from another, so code that changes one must update the others
        /// itself.
        /// </summary>
        private Int32 m_iNummer = (int)0;
        private String m_strNummerKomplett = "";
        private Int32 m_iNummerIntern = (int)0;
        /// <summary>
        /// strPerson, iPersonID and strPersonAbteilung are likewise kept side by side with no link
        /// enforced by this class.
        /// </summary>
        private String m_strPerson = "";
        private Int32 m_iPersonID = (int)0;
        private DateTime m_dtAusleihe = new DateTime();
        private DateTime m_dtRuecknahme = new DateTime();
        private Int32 m_iFlags = (int)0;
        private String m_strChecksumme = "";
        private String m_strBegleitzettelNr = "";
        private DateTime m_dtSollTerminRueckgabe = new DateTime();
        private String m_strBemerkung = "";
        private String m_strNummerSort = "";
        private String m_strPersonAbteilung = "";
        private DateTime m_dtDatum = new DateTime();
        private Int32 m_iTableVersion = (int)0;
        /// <summary>
        /// Not computed from dtDatum or any other date; it holds whatever number was last assigned.
        /// </summary>
        private Int32 m_iJahr = (int)0;
        private Int32 m_iSortIndex = (int)0;
        private String m_strZustelloptionen = "";
        private String m_strQBuchNo = "";
        /// <summary>
        /// The three Mandant strings are plain values on the row, each set and compared on its own.
        /// </summary>
        private String m_strMandantAdresse = "";
        private String m_strMandantLine = "";
        private String m_strMandantKurz = "";

        public ExoAusleihe()
        {
            // Sets the inherited table name; pGetEmpty depends on this constructor, so blank rows
            // carry it too.
            m_strTable = "Ausleihe";
        }

        public override void vSetData(ExoBase data)
        {
            // base.vSetData runs before the cast, so when data is another ExoBase type the base
            // copy has already happened by the time the cast throws InvalidCastException.
            base.vSetData(data);
            ExoAusleihe dataTyped = (ExoAusleihe)data;
            // Direct field copies skip the setters, so this method does not raise m_bModified
            // itself; the copied values are ints, dates and immutable strings, so later changes to
            // one object do not show up in the other.
            m_dtDateAdd = dataTyped.m_dtDateAdd;
            m_strUserAdd = dataTyped.m_strUserAdd;
            m_iNummer = dataTyped.m_iNummer;
            m_strNummerKomplett = dataTyped.m_strNummerKomplett;
            m_iNummerIntern = dataTyped.m_iNummerIntern;
            m_strPerson = dataTyped.m_strPerson;
            m_iPersonID = dataTyped.m_iPersonID;
            m_dtAusleihe = dataTyped.m_dtAusleihe;
            m_dtRuecknahme = dataTyped.m_dtRuecknahme;
            m_iFlags = dataTyped.m_iFlags;
            m_strChecksumme = dataTyped.m_strChecksumme;
            m_strBegleitzettelNr = dataTyped.m_strBegleitzettelNr;
            m_dtSollTerminRueckgabe = dataTyped.m_dtSollTerminRueckgabe;
            m_strBemerkung = dataTyped.m_strBemerkung;
            m_strNummerSort = dataTyped.m_strNummerSort;
            m_strPersonAbteilung = dataTyped.m_strPersonAbteilung;
            m_dtDatum = dataTyped.m_dtDatum;
            m_iTableVersion = dataTyped.m_iTableVersion;
            m_iJahr = dataTyped.m_iJahr;
            m_iSortIndex = dataTyped.m_iSortIndex;
            m_strZustelloptionen = dataTyped.m_strZustelloptionen;
            m_strQBuchNo = dataTyped.m_strQBuchNo;
            m_strMandantAdresse = dataTyped.m_strMandantAdresse;
            m_strMandantLine = dataTyped.m_strMandantLine;
            m_strMandantKurz = dataTyped.m_strMandantKurz;
        }

        /// <summary>
        /// Gives code that only holds an ExoBase a new empty row of this exact type.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoAusleihe();
        }

        public DateTime dtDateAdd
        {
            get { return m_dtDateAdd; }
            set
            {
                // Only a different value sets the flag, and nothing here clears it again;
                // assigning the stored date once more leaves the flag unchanged.
                if (!m_dtDateAdd.Equals(value))
                    m_bModified = true;
                m_dtDateAdd = value;
            }
        }

        public String strUserAdd
        {
            get { return m_strUserAdd; }
            set
            {
                // null is stored as "", so reading strUserAdd never returns null and assigning
                // null to an empty field is not a change.
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strUserAdd.Equals(cpy))
                    m_bModified = true;
                m_strUserAdd = cpy;
            }
        }

        public Int32 iNummer
        {
            get { return m_iNummer; }
            set
            {
                // For example, 7 replaced by 8 sets m_bModified, while 7 assigned again leaves the
                // flag as it was.
                if (!m_iNummer.Equals(value))
                    m_bModified = true;
                m_iNummer = value;
            }
        }

        public String strNummerKomplett
        {
            get { return m_strNummerKomplett; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strNummerKomplett.Equals(cpy))
                    m_bModified = true;
                m_strNummerKomplett = cpy;
            }
        }

        public Int32 iNummerIntern
        {
            get { return m_iNummerIntern; }
            set
            {
                if (!m_iNummerIntern.Equals(value))
                    m_bModified = true;
                m_iNummerIntern = value;
            }
        }

        public String strPerson
        {
            get { return m_strPerson; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strPerson.Equals(cpy))
                    m_bModified = true;
                m_strPerson = cpy;
            }
        }

        public Int32 iPersonID
        {
            get { return m_iPersonID; }
            set
            {
                if (!m_iPersonID.Equals(value))
                    m_bModified = true;
                m_iPersonID = value;
            }
        }

        /// <summary>
        /// The indexer setter has no branch for this date, so it can only be changed through this
        /// property or vSetData.
        /// </summary>
        public DateTime dtAusleihe
        {
            get { return m_dtAusleihe; }
            set
            {
                if (!m_dtAusleihe.Equals(value))
                    m_bModified = true;
                m_dtAusleihe = value;
            }
        }

        public DateTime dtRuecknahme
        {
            get { return m_dtRuecknahme; }
            set
            {
                // Like the other dates, compared by ticks only through DateTime.Equals, so a
                // change of Kind alone is not a change.
                if (!m_dtRuecknahme.Equals(value))
                    m_bModified = true;
                m_dtRuecknahme = value;
            }
        }

        public Int32 iFlags
        {
            get { return m_iFlags; }
            set
            {
                // Compared as one Int32, so flipping any single bit marks the row modified.
                if (!m_iFlags.Equals(value))
                    m_bModified = true;
                m_iFlags = value;
            }
        }

        public String strChecksumme
        {
            get { return m_strChecksumme; }
            set
            {
                // Not calculated or verified here; the class stores whatever string it is given,
                // and changing other fields leaves it untouched.
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strChecksumme.Equals(cpy))
                    m_bModified = true;
                m_strChecksumme = cpy;
            }
        }

        public String strBegleitzettelNr
        {
            get { return m_strBegleitzettelNr; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strBegleitzettelNr.Equals(cpy))
                    m_bModified = true;
                m_strBegleitzettelNr = cpy;
            }
        }

        public DateTime dtSollTerminRueckgabe
        {
            get { return m_dtSollTerminRueckgabe; }
            set
            {
                // Stored without any comparison to dtAusleihe or dtRuecknahme; whatever order the
                // dates have is kept exactly as assigned.
                if (!m_dtSollTerminRueckgabe.Equals(value))
                    m_bModified = true;
                m_dtSollTerminRueckgabe = value;
            }
        }

        public String strBemerkung
        {
            get { return m_strBemerkung; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strBemerkung.Equals(cpy))
                    m_bModified = true;
                m_strBemerkung = cpy;
            }
        }

        public String strNummerSort
        {
            get { return m_strNummerSort; }
            set
            {
                // Not derived from iNummer or strNummerKomplett; it only changes when assigned
                // directly or by name.
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strNummerSort.Equals(cpy))
                    m_bModified = true;
                m_strNummerSort = cpy;
            }
        }

        public String strPersonAbteilung
        {
            get { return m_strPersonAbteilung; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strPersonAbteilung.Equals(cpy))
                    m_bModified = true;
                m_strPersonAbteilung = cpy;
            }
        }

        public DateTime dtDatum
        {
            get { return m_dtDatum; }
            set
            {
                if (!m_dtDatum.Equals(value))
                    m_bModified = true;
                m_dtDatum = value;
            }
        }

        public Int32 iTableVersion
        {
            get { return m_iTableVersion; }
            set
            {
                // Stored like any other int; nothing in this class reads it or checks it during
                // vSetData.
                if (!m_iTableVersion.Equals(value))
                    m_bModified = true;
                m_iTableVersion = value;
            }
        }
        
        public Int32 iJahr
        {
            get { return m_iJahr; }
            set
            {
                if (!m_iJahr.Equals(value))
                    m_bModified = true;
                m_iJahr = value;
            }
        }

        public Int32 iSortIndex
        {
            get { return m_iSortIndex; }
            set
            {
                if (!m_iSortIndex.Equals(value))
                    m_bModified = true;
                m_iSortIndex = value;
            }
        }

        public String strZustelloptionen
        {
            get { return m_strZustelloptionen; }
            set
            {
                // Accepts any text; null becomes "", so the field always holds a string.
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strZustelloptionen.Equals(cpy))
                    m_bModified = true;
                m_strZustelloptionen = cpy;
            }
        }

        public String strQBuchNo
        {
            get { return m_strQBuchNo; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strQBuchNo.Equals(cpy))
                    m_bModified = true;
                m_strQBuchNo = cpy;
            }
        }

        public String strMandantAdresse
        {
            get { return m_strMandantAdresse; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strMandantAdresse.Equals(cpy))
                    m_bModified = true;
                m_strMandantAdresse = cpy;
            }
        }

        public String strMandantLine
        {
            get { return m_strMandantLine; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strMandantLine.Equals(cpy))
                    m_bModified = true;
                m_strMandantLine = cpy;
            }
        }

        public String strMandantKurz
        {
            get { return m_strMandantKurz; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strMandantKurz.Equals(cpy))
                    m_bModified = true;
                m_strMandantKurz = cpy;
            }
        }

        /// <summary>
        /// Lets generic code reach fields by name without knowing this type; matching ignores case
        /// because the name is upper-cased first.
        /// </summary>
        public override String this[String fieldname]
        {
            get
            {
                // ToUpper uses the current culture and throws NullReferenceException for a null
                // name; "dtAusleihe" becomes "DTAUSLEIHE".
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("DTDATEADD"))
                    return this.dtDateAdd.ToShortDateString();
                // ToString on a string returns the stored string, which the setters keep non-null.
                if (fieldname.Equals("STRUSERADD"))
                    return this.strUserAdd.ToString();
                if (fieldname.Equals("INUMMER"))
                    return this.iNummer.ToString();
                if (fieldname.Equals("STRNUMMERKOMPLETT"))
                    return this.strNummerKomplett.ToString();
                if (fieldname.Equals("INUMMERINTERN"))
                    return this.iNummerIntern.ToString();
                if (fieldname.Equals("STRPERSON"))
                    return this.strPerson.ToString();
                if (fieldname.Equals("IPERSONID"))
                    return this.iPersonID.ToString();
                if (fieldname.Equals("DTAUSLEIHE"))
                    return this.dtAusleihe.ToShortDateString();
                if (fieldname.Equals("DTRUECKNAHME"))
                    return this.dtRuecknahme.ToShortDateString();
                if (fieldname.Equals("IFLAGS"))
                    return this.iFlags.ToString();
                if (fieldname.Equals("STRCHECKSUMME"))
                    return this.strChecksumme.ToString();
                if (fieldname.Equals("STRBEGLEITZETTELNR"))
                    return this.strBegleitzettelNr.ToString();
                if (fieldname.Equals("DTSOLLTERMINRUECKGABE"))
                    return this.dtSollTerminRueckgabe.ToShortDateString();
                if (fieldname.Equals("STRBEMERKUNG"))
                    return this.strBemerkung.ToString();
                if (fieldname.Equals("STRNUMMERSORT"))
                    return this.strNummerSort.ToString();
                if (fieldname.Equals("STRPERSONABTEILUNG"))
                    return this.strPersonAbteilung.ToString();
                if (fieldname.Equals("DTDATUM"))
                    return this.dtDatum.ToShortDateString();
                if (fieldname.Equals("ITABLEVERSION"))
                    return this.iTableVersion.ToString();
                if (fieldname.Equals("IJAHR"))
                    return this.iJahr.ToString();
                if (fieldname.Equals("ISORTINDEX"))
                    return this.iSortIndex.ToString();
                if (fieldname.Equals("STRZUSTELLOPTIONEN"))
                    return this.strZustelloptionen.ToString();
                if (fieldname.Equals("STRQBUCHNO"))
                    return this.strQBuchNo.ToString();
                if (fieldname.Equals("STRMANDANTADRESSE"))
                    return this.strMandantAdresse.ToString();
                if (fieldname.Equals("STRMANDANTLINE"))
                    return this.strMandantLine.ToString();
                if (fieldname.Equals("STRMANDANTKURZ"))
                    return this.strMandantKurz.ToString();
                // Names not matched above go to the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                // The setter handles the twenty non-date names; DTDATEADD, DTAUSLEIHE,
                // DTRUECKNAHME, DTSOLLTERMINRUECKGABE and DTDATUM fall through to the base
                // indexer.
                fieldname = fieldname.ToUpper();
                // String values go through the property, so null is stored as "" and m_bModified
                // follows the usual rule.
                if (fieldname.Equals("STRUSERADD"))
                { this.strUserAdd = value; return; }
                // Convert.ToInt32 gives 0 for null and 15 for "15", and throws FormatException for
                // text like "abc" or OverflowException beyond the Int32 range, leaving the field
                // unchanged.
                if (fieldname.Equals("INUMMER"))
                { this.iNummer = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRNUMMERKOMPLETT"))
                { this.strNummerKomplett = value; return; }
                if (fieldname.Equals("INUMMERINTERN"))
                { this.iNummerIntern = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRPERSON"))
                { this.strPerson = value; return; }
                if (fieldname.Equals("IPERSONID"))
                { this.iPersonID = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IFLAGS"))
                { this.iFlags = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRCHECKSUMME"))
                { this.strChecksumme = value; return; }
                if (fieldname.Equals("STRBEGLEITZETTELNR"))
                { this.strBegleitzettelNr = value; return; }
                if (fieldname.Equals("STRBEMERKUNG"))
                { this.strBemerkung = value; return; }
                if (fieldname.Equals("STRNUMMERSORT"))
                { this.strNummerSort = value; return; }
                if (fieldname.Equals("STRPERSONABTEILUNG"))
                { this.strPersonAbteilung = value; return; }
                if (fieldname.Equals("ITABLEVERSION"))
                { this.iTableVersion = System.Convert.ToInt32(value); return; }
                // For example, "2024" becomes 2024 and passes through the iJahr setter; dtDatum is
                // not touched.
                if (fieldname.Equals("IJAHR"))
                { this.iJahr = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("ISORTINDEX"))
                { this.iSortIndex = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRZUSTELLOPTIONEN"))
                { this.strZustelloptionen = value; return; }
                if (fieldname.Equals("STRQBUCHNO"))
                { this.strQBuchNo = value; return; }
                if (fieldname.Equals("STRMANDANTADRESSE"))
                { this.strMandantAdresse = value; return; }
                if (fieldname.Equals("STRMANDANTLINE"))
                { this.strMandantLine = value; return; }
                if (fieldname.Equals("STRMANDANTKURZ"))
                { this.strMandantKurz = value; return; }
                // Every name not handled above ends here, including the five date names.
                base[fieldname] = value;
            }
        }
    }
}
