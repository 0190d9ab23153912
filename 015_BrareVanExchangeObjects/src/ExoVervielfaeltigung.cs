/*
 * Holds one record of the Vervielfaeltigung table as a serializable ExoBase object with int,
 * DateTime and string fields behind properties. Each setter stores the new value and raises the
 * inherited m_bModified flag only when the value differs, and string setters turn null into an
 * empty string. vSetData copies every field from another instance straight into the backing
 * fields, and pGetEmpty returns a fresh default instance. A string indexer maps upper-cased
 * property names to these properties, turning ints and dates into text and text into ints, and
 * passes any name it does not match to the ExoBase indexer.
 */
#region

using System;

#endregion

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Exchange Object for FenviVan Table Vervielfaeltigung
    /// </summary>
    [Serializable]
    public class ExoVervielfaeltigung : ExoBase
    {
        /// <summary>
        /// Integer and DateTime fields have no initializer, so a new object starts with 0 in every
        /// int and DateTime.MinValue in every date until a setter, vSetData or the indexer changes
        /// them.
        /// </summary>
        private int m_iNummer;
        private DateTime m_dtDatum;
        private DateTime m_dtDateAdd;
        private int m_iFlags;
        private int m_iTableVersion;
        private DateTime m_dtLetztePruefung;
        /// <summary>
        /// Every string field starts as an empty string and the string setters replace null with an
        /// empty string, so the getters and the indexer's ToString calls do not meet null on these
        /// paths.
        /// </summary>
        private string m_strNummerKomplett = "";
        private string m_strNummerSort = "";
        private string m_strUserAdd = "";
        private int m_iAnzKopien;
        private DateTime m_dtAnordnungAm;
        private string m_strChecksumme = "";
        private int m_iMengeVorlage;
        private int m_iStrGeh;
        private int m_iGeh;
        private int m_iVSV;
        private int m_iNfD;
        private int m_iOffen;
        private int m_iKopienZaehler;
        private int m_iJahr;
        private string m_strBemerkung = "";
        private string m_strNamePruefer = "";
        private string m_strQuelleRefID = "";
        private string m_strQuelleRefTable = "";
        private string m_strVeranlasser = "";
        private string m_strVeranlasserAbteilung = "";
        private string m_strDurchfuehrer = "";
        private string m_strZeuge = "";
        private string m_strVervStelleLine = "";
        private string m_strKostenstelle = "";
        private string m_strVerteiler = "";
        private string m_strKommisionsnr = "";
        private string m_strInfoZielID = "";
        private string m_strZielTgbNrKomplett = "";
        private string m_strZielAusftg = "";
        private string m_strZielStruktur = "";
        private string m_strMandantAdresse = "";
        private string m_strMandantLine = "";
        private string m_strMandantKurz = "";

        /// <summary>
        /// Runs for every new instance, including those made by pGetEmpty, so each one carries the
        /// same table name.
        /// </summary>
        public ExoVervielfaeltigung()
        {
            // m_strTable is inherited from ExoBase and is the only field this constructor sets;
            // every other field keeps its default.
            m_strTable = "Vervielfaeltigung";
        }

        #region public & protected methods

        /// <summary>
        /// Copies all members of the given object into the current object.
        /// </summary>
        /// <param name="data">The ExoVervielfaeltigung to copy the data from.</param>
        public override void vSetData(ExoBase data)
        {
            // The inherited state is handed to ExoBase first, with the argument still typed as
            // ExoBase; this class's own fields are copied only after that call returns.
            base.vSetData(data);
            // The cast throws InvalidCastException when data is another ExoBase subclass, for
            // example an ExoVervielfaeltigungVerbleib, and by then the base call has already run.
            // A null argument passes the cast and fails with NullReferenceException on the first
            // field read below, unless the base call throws first.
            ExoVervielfaeltigung cexoData = (ExoVervielfaeltigung) data;
            // Fields are read and written directly, not through the properties, so these
            // assignments neither test for changes nor set m_bModified, and they do not replace
            // null strings. A field added to the class needs a line here as well as a branch in
            // both parts of the indexer.
            m_iNummer = cexoData.m_iNummer;
            m_strNummerKomplett = cexoData.m_strNummerKomplett;
            m_strNummerSort = cexoData.m_strNummerSort;
            m_dtDatum = cexoData.m_dtDatum;
            m_dtDateAdd = cexoData.m_dtDateAdd;
            m_strUserAdd = cexoData.m_strUserAdd;
            m_iFlags = cexoData.m_iFlags;
            m_strChecksumme = cexoData.m_strChecksumme;
            m_iTableVersion = cexoData.m_iTableVersion;
            m_strBemerkung = cexoData.m_strBemerkung;
            m_dtLetztePruefung = cexoData.m_dtLetztePruefung;
            m_strNamePruefer = cexoData.m_strNamePruefer;
            m_strQuelleRefID = cexoData.m_strQuelleRefID;
            m_strQuelleRefTable = cexoData.m_strQuelleRefTable;
            m_iAnzKopien = cexoData.m_iAnzKopien;
            m_strVeranlasser = cexoData.m_strVeranlasser;
            m_strVeranlasserAbteilung = cexoData.m_strVeranlasserAbteilung;
            m_dtAnordnungAm = cexoData.m_dtAnordnungAm;
            m_strDurchfuehrer = cexoData.m_strDurchfuehrer;
            m_strZeuge = cexoData.m_strZeuge;
            m_strVervStelleLine = cexoData.m_strVervStelleLine;
            m_iMengeVorlage = cexoData.m_iMengeVorlage;
            m_strKostenstelle = cexoData.m_strKostenstelle;
            m_strVerteiler = cexoData.m_strVerteiler;
            m_strKommisionsnr = cexoData.m_strKommisionsnr;
            m_iStrGeh = cexoData.m_iStrGeh;
            m_iGeh = cexoData.m_iGeh;
            m_iVSV = cexoData.m_iVSV;
            m_iNfD = cexoData.m_iNfD;
            m_iOffen = cexoData.m_iOffen;
            m_strInfoZielID = cexoData.m_strInfoZielID;
            m_strZielTgbNrKomplett = cexoData.m_strZielTgbNrKomplett;
            m_strZielAusftg = cexoData.m_strZielAusftg;
            m_iKopienZaehler = cexoData.m_iKopienZaehler;
            m_iJahr = cexoData.m_iJahr;
            m_strZielStruktur = cexoData.m_strZielStruktur;
            m_strMandantAdresse = cexoData.m_strMandantAdresse;
            m_strMandantLine = cexoData.m_strMandantLine;
            // Strings are copied as references; because .NET strings are immutable, a later setter
            // call on either object replaces its own reference and leaves the other object
            // unchanged.
            m_strMandantKurz = cexoData.m_strMandantKurz;
        }

        /// <summary>
        /// Returns an empty copy of the exchange object.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            // Nothing is taken from the current object: the result has only the constructor's
            // table name plus 0, DateTime.MinValue and empty strings in its fields.
            ExoVervielfaeltigung data = new ExoVervielfaeltigung();
            return data;
        }

        /// <summary>
        /// Gets and Sets the Nummer.
        /// </summary>
        public int iNummer
        {
            get { return m_iNummer; }
            set
            {
                // The flag is only ever set here, never cleared; writing 5 over 5 leaves it as it
                // was, writing 6 over 5 sets it to true, and it stays true even if 5 is written
                // back later.
                if (!m_iNummer.Equals(value))
                {
                    m_bModified = true;
                }
                // The value is stored whether or not it changed, so the field always ends equal to
                // what was written.
                m_iNummer = value;
            }
        }

        /// <summary>
        /// Gets and Sets the NummerKomplett.
        /// </summary>
        public string strNummerKomplett
        {
            get { return m_strNummerKomplett; }
            set
            {
                string strValue = value;
                // Null is turned into an empty string before the comparison, so writing null to a
                // field that already holds an empty string does not count as a change.
                if (strValue == null) strValue = "";
                // String.Equals is ordinal and case-sensitive, so changing "a1" to "A1" sets
                // m_bModified. The field is never null at this point, so calling Equals on it
                // cannot throw.
                if (!m_strNummerKomplett.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strNummerKomplett = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the NummerSort.
        /// </summary>
        public string strNummerSort
        {
            get { return m_strNummerSort; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                // Set independently of strNummerKomplett and iNummer; nothing in this class
                // derives one of these values from another.
                if (!m_strNummerSort.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strNummerSort = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the Datum.
        /// </summary>
        public DateTime dtDatum
        {
            get { return m_dtDatum; }
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs only in its Kind
                // does not set m_bModified, yet the assignment below still stores the new Kind.
                if (!m_dtDatum.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDatum = value;
            }
        }

        /// <summary>
        /// Gets and Sets the DateAdd.
        /// </summary>
        public DateTime dtDateAdd
        {
            get { return m_dtDateAdd; }
            set
            {
                // Uses the same tick comparison as dtDatum; the indexer can read this field as a
                // short date but has no branch to write it.
                if (!m_dtDateAdd.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDateAdd = value;
            }
        }

        /// <summary>
        /// Gets and Sets the UserAdd.
        /// </summary>
        public string strUserAdd
        {
            get { return m_strUserAdd; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strUserAdd.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strUserAdd = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the Flags.
        /// </summary>
        public int iFlags
        {
            get { return m_iFlags; }
            set
            {
                // The whole integer is compared, so a change in any single bit counts as a change.
                if (!m_iFlags.Equals(value))
                {
                    m_bModified = true;
                }
                m_iFlags = value;
            }
        }

        /// <summary>
        /// Gets and Sets the Checksumme.
        /// </summary>
        public string strChecksumme
        {
            get { return m_strChecksumme; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                // Stored as given; no code here computes it or checks it against the other fields,
                // and changing other fields does not update it.
                if (!m_strChecksumme.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strChecksumme = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the TableVersion.
        /// </summary>
        public int iTableVersion
        {
            get { return m_iTableVersion; }
            set
            {
                // Stored as given; apart from this property, only vSetData and the indexer read or
                // write it.
                if (!m_iTableVersion.Equals(value))
                {
                    m_bModified = true;
                }
                m_iTableVersion = value;
            }
        }

        /// <summary>
        /// Gets and Sets the Bemerkung.
        /// </summary>
        public string strBemerkung
        {
            get { return m_strBemerkung; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strBemerkung.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strBemerkung = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the LetztePruefung.
        /// </summary>
        public DateTime dtLetztePruefung
        {
            get { return m_dtLetztePruefung; }
            set
            {
                // Like the other DateTime setters this keeps the full time of day, even though the
                // indexer reads it back only as a date.
                if (!m_dtLetztePruefung.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtLetztePruefung = value;
            }
        }

        /// <summary>
        /// Gets and Sets the NamePruefer.
        /// </summary>
        public string strNamePruefer
        {
            get { return m_strNamePruefer; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strNamePruefer.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strNamePruefer = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the QuelleRefID.
        /// </summary>
        public string strQuelleRefID
        {
            get { return m_strQuelleRefID; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strQuelleRefID.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strQuelleRefID = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the QuelleRefTable.
        /// </summary>
        public string strQuelleRefTable
        {
            get { return m_strQuelleRefTable; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strQuelleRefTable.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strQuelleRefTable = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the AnzKopien.
        /// </summary>
        public int iAnzKopien
        {
            get { return m_iAnzKopien; }
            set
            {
                // No range check is made, so 0 or a negative count is stored as written and still
                // marks the object modified when it differs.
                if (!m_iAnzKopien.Equals(value))
                {
                    m_bModified = true;
                }
                m_iAnzKopien = value;
            }
        }

        /// <summary>
        /// Gets and Sets the Veranlasser.
        /// </summary>
        public string strVeranlasser
        {
            get { return m_strVeranlasser; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strVeranlasser.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strVeranlasser = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the VeranlasserAbteilung.
        /// </summary>
        public string strVeranlasserAbteilung
        {
            get { return m_strVeranlasserAbteilung; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strVeranlasserAbteilung.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strVeranlasserAbteilung = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the AnordnungAm.
        /// </summary>
        public DateTime dtAnordnungAm
        {
            get { return m_dtAnordnungAm; }
            set
            {
                // Besides vSetData, this property is the only way to change the field, because the
                // indexer has no write branch for DTANORDNUNGAM.
                if (!m_dtAnordnungAm.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtAnordnungAm = value;
            }
        }

        /// <summary>
        /// Gets and Sets the Durchfuehrer.
        /// </summary>
        public string strDurchfuehrer
        {
            get { return m_strDurchfuehrer; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strDurchfuehrer.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strDurchfuehrer = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the Zeuge.
        /// </summary>
        public string strZeuge
        {
            get { return m_strZeuge; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strZeuge.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strZeuge = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the VervStelleLine.
        /// </summary>
        public string strVervStelleLine
        {
            get { return m_strVervStelleLine; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strVervStelleLine.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strVervStelleLine = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the MengeVorlage.
        /// </summary>
        public int iMengeVorlage
        {
            get { return m_iMengeVorlage; }
            set
            {
                // As with every int setter here, there is no lower or upper bound on the value.
                if (!m_iMengeVorlage.Equals(value))
                {
                    m_bModified = true;
                }
                m_iMengeVorlage = value;
            }
        }

        /// <summary>
        /// Gets and Sets the Kostenstelle.
        /// </summary>
        public string strKostenstelle
        {
            get { return m_strKostenstelle; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strKostenstelle.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strKostenstelle = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the Verteiler.
        /// </summary>
        public string strVerteiler
        {
            get { return m_strVerteiler; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strVerteiler.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strVerteiler = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the Kommisionsnr.
        /// </summary>
        public string strKommisionsnr
        {
            get { return m_strKommisionsnr; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strKommisionsnr.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strKommisionsnr = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the StrGeh.
        /// </summary>
        public int iStrGeh
        {
            get { return m_iStrGeh; }
            set
            {
                if (!m_iStrGeh.Equals(value))
                {
                    m_bModified = true;
                }
                m_iStrGeh = value;
            }
        }

        /// <summary>
        /// Gets and Sets the Geh.
        /// </summary>
        public int iGeh
        {
            get { return m_iGeh; }
            set
            {
                // Like iStrGeh, iVSV, iNfD and iOffen, this int is compared as a whole, and the
                // class puts no rule on how these five values relate.
                if (!m_iGeh.Equals(value))
                {
                    m_bModified = true;
                }
                m_iGeh = value;
            }
        }

        /// <summary>
        /// Gets and Sets the VSV.
        /// </summary>
        public int iVSV
        {
            get { return m_iVSV; }
            set
            {
                if (!m_iVSV.Equals(value))
                {
                    m_bModified = true;
                }
                m_iVSV = value;
            }
        }

        /// <summary>
        /// Gets and Sets the NfD.
        /// </summary>
        public int iNfD
        {
            get { return m_iNfD; }
            set
            {
                if (!m_iNfD.Equals(value))
                {
                    m_bModified = true;
                }
                m_iNfD = value;
            }
        }

        /// <summary>
        /// Gets and Sets the Offen.
        /// </summary>
        public int iOffen
        {
            get { return m_iOffen; }
            set
            {
                if (!m_iOffen.Equals(value))
                {
                    m_bModified = true;
                }
                m_iOffen = value;
            }
        }

        /// <summary>
        /// Gets and Sets the InfoZielID.
        /// </summary>
        public string strInfoZielID
        {
            get { return m_strInfoZielID; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strInfoZielID.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strInfoZielID = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the ZielTgbNrKomplett.
        /// </summary>
        public string strZielTgbNrKomplett
        {
            get { return m_strZielTgbNrKomplett; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strZielTgbNrKomplett.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strZielTgbNrKomplett = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the ZielAusftg.
        /// </summary>
        public string strZielAusftg
        {
            get { return m_strZielAusftg; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strZielAusftg.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strZielAusftg = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the KopienZaehler.
        /// </summary>
        public int iKopienZaehler
        {
            get { return m_iKopienZaehler; }
            set
            {
                // Nothing in this class raises or lowers the counter; it changes only when a
                // caller writes it through this property, the indexer or vSetData.
                if (!m_iKopienZaehler.Equals(value))
                {
                    m_bModified = true;
                }
                m_iKopienZaehler = value;
            }
        }

        /// <summary>
        /// Gets and Sets the Jahr.
        /// </summary>
        public int iJahr
        {
            get { return m_iJahr; }
            set
            {
                // Kept apart from the date fields; no code here keeps it in step with dtDatum or
                // any other date.
                if (!m_iJahr.Equals(value))
                {
                    m_bModified = true;
                }
                m_iJahr = value;
            }
        }

        /// <summary>
        /// Gets and Sets the ZielStruktur.
        /// </summary>
        public string strZielStruktur
        {
            get { return m_strZielStruktur; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strZielStruktur.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strZielStruktur = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the MandantAdresse.
        /// </summary>
        public string strMandantAdresse
        {
            get { return m_strMandantAdresse; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strMandantAdresse.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strMandantAdresse = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the MandantLine.
        /// </summary>
        public string strMandantLine
        {
            get { return m_strMandantLine; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strMandantLine.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strMandantLine = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the MandantKurz.
        /// </summary>
        public string strMandantKurz
        {
            get { return m_strMandantKurz; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                // The last property follows the same null and change rules as the others; a
                // property written without them would break the non-null rule for strings and the
                // modified flag.
                if (!m_strMandantKurz.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strMandantKurz = strValue;
            }
        }

        /// <summary>
        /// Gets or sets the specified Value of the current Exchange Object.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // ToUpper uses the current culture and throws NullReferenceException on a null
                // name. Lookups are therefore case-insensitive, so "iNummer", "INUMMER" and
                // "inummer" all read the same property, and the upper-cased name is what reaches
                // the base indexer.
                fieldname = fieldname.ToUpper();
                // Keys are the property names in upper case, type prefix included, tested one
                // after another in an if chain; the first match returns.
                if (fieldname.Equals("INUMMER"))
                {
                    // Ints are formatted with the current culture, for example 1234 as "1234".
                    return iNummer.ToString();;
                }
                else if (fieldname.Equals("STRNUMMERKOMPLETT"))
                {
                    // The property already holds the text, and ToString returns that same string,
                    // which is never null here.
                    return strNummerKomplett.ToString();;
                }
                else if (fieldname.Equals("STRNUMMERSORT"))
                {
                    return strNummerSort.ToString();;
                }
                else if (fieldname.Equals("DTDATUM"))
                {
                    // ToShortDateString drops the time of day and uses the current culture's date
                    // pattern, so a value with a time reads back as the date alone; an unset field
                    // gives DateTime.MinValue in short form.
                    return dtDatum.ToShortDateString();;
                }
                else if (fieldname.Equals("DTDATEADD"))
                {
                    return dtDateAdd.ToShortDateString();;
                }
                else if (fieldname.Equals("STRUSERADD"))
                {
                    return strUserAdd.ToString();;
                }
                else if (fieldname.Equals("IFLAGS"))
                {
                    return iFlags.ToString();;
                }
                else if (fieldname.Equals("STRCHECKSUMME"))
                {
                    return strChecksumme.ToString();;
                }
                else if (fieldname.Equals("ITABLEVERSION"))
                {
                    return iTableVersion.ToString();;
                }
                else if (fieldname.Equals("STRBEMERKUNG"))
                {
                    return strBemerkung.ToString();;
                }
                else if (fieldname.Equals("DTLETZTEPRUEFUNG"))
                {
                    // Read back as a date only, though the setter keeps the time of day.
                    return dtLetztePruefung.ToShortDateString();;
                }
                else if (fieldname.Equals("STRNAMEPRUEFER"))
                {
                    return strNamePruefer.ToString();;
                }
                else if (fieldname.Equals("STRQUELLEREFID"))
                {
                    return strQuelleRefID.ToString();;
                }
                else if (fieldname.Equals("STRQUELLEREFTABLE"))
                {
                    return strQuelleRefTable.ToString();;
                }
                else if (fieldname.Equals("IANZKOPIEN"))
                {
                    return iAnzKopien.ToString();;
                }
                else if (fieldname.Equals("STRVERANLASSER"))
                {
                    return strVeranlasser.ToString();;
                }
                else if (fieldname.Equals("STRVERANLASSERABTEILUNG"))
                {
                    return strVeranlasserAbteilung.ToString();;
                }
                else if (fieldname.Equals("DTANORDNUNGAM"))
                {
                    // Readable here, but the write part of the indexer has no matching branch, so
                    // this name can be read and not written by name.
                    return dtAnordnungAm.ToShortDateString();;
                }
                else if (fieldname.Equals("STRDURCHFUEHRER"))
                {
                    return strDurchfuehrer.ToString();;
                }
                else if (fieldname.Equals("STRZEUGE"))
                {
                    return strZeuge.ToString();;
                }
                else if (fieldname.Equals("STRVERVSTELLELINE"))
                {
                    return strVervStelleLine.ToString();;
                }
                else if (fieldname.Equals("IMENGEVORLAGE"))
                {
                    return iMengeVorlage.ToString();;
                }
                else if (fieldname.Equals("STRKOSTENSTELLE"))
                {
                    return strKostenstelle.ToString();;
                }
                else if (fieldname.Equals("STRVERTEILER"))
                {
                    return strVerteiler.ToString();;
                }
                else if (fieldname.Equals("STRKOMMISIONSNR"))
                {
                    return strKommisionsnr.ToString();;
                }
                else if (fieldname.Equals("ISTRGEH"))
                {
                    return iStrGeh.ToString();;
                }
                else if (fieldname.Equals("IGEH"))
                {
                    return iGeh.ToString();;
                }
                else if (fieldname.Equals("IVSV"))
                {
                    return iVSV.ToString();;
                }
                else if (fieldname.Equals("INFD"))
                {
                    return iNfD.ToString();;
                }
                else if (fieldname.Equals("IOFFEN"))
                {
                    return iOffen.ToString();;
                }
                else if (fieldname.Equals("STRINFOZIELID"))
                {
                    return strInfoZielID.ToString();;
                }
                else if (fieldname.Equals("STRZIELTGBNRKOMPLETT"))
                {
                    return strZielTgbNrKomplett.ToString();;
                }
                else if (fieldname.Equals("STRZIELAUSFTG"))
                {
                    return strZielAusftg.ToString();;
                }
                else if (fieldname.Equals("IKOPIENZAEHLER"))
                {
                    return iKopienZaehler.ToString();;
                }
                else if (fieldname.Equals("IJAHR"))
                {
                    return iJahr.ToString();;
                }
                else if (fieldname.Equals("STRZIELSTRUKTUR"))
                {
                    return strZielStruktur.ToString();;
                }
                else if (fieldname.Equals("STRMANDANTADRESSE"))
                {
                    return strMandantAdresse.ToString();;
                }
                else if (fieldname.Equals("STRMANDANTLINE"))
                {
                    return strMandantLine.ToString();;
                }
                else if (fieldname.Equals("STRMANDANTKURZ"))
                {
                    return strMandantKurz.ToString();;
                }
                else
                {
                    // Any name not matched above, including a misspelt one, goes to ExoBase with
                    // the upper-cased name, and the base class decides what comes back.
                    return base[fieldname];
                }
            }
            set
            {
                // Upper-cased as in the getter, so writing is case-insensitive too, and a null
                // name throws before any field is touched.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("INUMMER"))
                {
                    // Convert.ToInt32 turns null into 0, throws FormatException on text such as
                    // "abc" and OverflowException on "3000000000"; the result goes through the
                    // property, so writing "7" over 7 leaves m_bModified unchanged.
                    iNummer = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRNUMMERKOMPLETT"))
                {
                    // String values pass through the property setter, so null becomes an empty
                    // string and only a real change marks the object modified.
                    strNummerKomplett = value;
                }
                else if (fieldname.Equals("STRNUMMERSORT"))
                {
                    strNummerSort = value;
                }
                else if (fieldname.Equals("STRUSERADD"))
                {
                    strUserAdd = value;
                }
                else if (fieldname.Equals("IFLAGS"))
                {
                    // The text must be a decimal integer in the current culture; hexadecimal text
                    // is not parsed and throws FormatException.
                    iFlags = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRCHECKSUMME"))
                {
                    strChecksumme = value;
                }
                else if (fieldname.Equals("ITABLEVERSION"))
                {
                    iTableVersion = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRBEMERKUNG"))
                {
                    strBemerkung = value;
                }
                else if (fieldname.Equals("STRNAMEPRUEFER"))
                {
                    strNamePruefer = value;
                }
                else if (fieldname.Equals("STRQUELLEREFID"))
                {
                    strQuelleRefID = value;
                }
                else if (fieldname.Equals("STRQUELLEREFTABLE"))
                {
                    strQuelleRefTable = value;
                }
                else if (fieldname.Equals("IANZKOPIEN"))
                {
                    // Text such as "-1" parses and is stored, since the property has no range
                    // check.
                    iAnzKopien = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRVERANLASSER"))
                {
                    strVeranlasser = value;
                }
                else if (fieldname.Equals("STRVERANLASSERABTEILUNG"))
                {
                    strVeranlasserAbteilung = value;
                }
                else if (fieldname.Equals("STRDURCHFUEHRER"))
                {
                    strDurchfuehrer = value;
                }
                else if (fieldname.Equals("STRZEUGE"))
                {
                    strZeuge = value;
                }
                else if (fieldname.Equals("STRVERVSTELLELINE"))
                {
                    strVervStelleLine = value;
                }
                else if (fieldname.Equals("IMENGEVORLAGE"))
                {
                    // Convert.ToInt32 accepts whitespace around the digits, so " 12 " stores 12.
                    iMengeVorlage = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRKOSTENSTELLE"))
                {
                    strKostenstelle = value;
                }
                else if (fieldname.Equals("STRVERTEILER"))
                {
                    strVerteiler = value;
                }
                else if (fieldname.Equals("STRKOMMISIONSNR"))
                {
                    strKommisionsnr = value;
                }
                else if (fieldname.Equals("ISTRGEH"))
                {
                    // Text with a decimal part such as "1.5" throws FormatException, and the field
                    // keeps its old value.
                    iStrGeh = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("IGEH"))
                {
                    iGeh = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("IVSV"))
                {
                    iVSV = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("INFD"))
                {
                    iNfD = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("IOFFEN"))
                {
                    iOffen = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRINFOZIELID"))
                {
                    strInfoZielID = value;
                }
                else if (fieldname.Equals("STRZIELTGBNRKOMPLETT"))
                {
                    strZielTgbNrKomplett = value;
                }
                else if (fieldname.Equals("STRZIELAUSFTG"))
                {
                    strZielAusftg = value;
                }
                else if (fieldname.Equals("IKOPIENZAEHLER"))
                {
                    // The counter is set to whatever the text holds; the indexer never adds to it.
                    iKopienZaehler = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("IJAHR"))
                {
                    iJahr = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRZIELSTRUKTUR"))
                {
                    strZielStruktur = value;
                }
                else if (fieldname.Equals("STRMANDANTADRESSE"))
                {
                    strMandantAdresse = value;
                }
                else if (fieldname.Equals("STRMANDANTLINE"))
                {
                    strMandantLine = value;
                }
                else if (fieldname.Equals("STRMANDANTKURZ"))
                {
                    // The last recognised name; a new field needs a branch here and one in the
                    // getter, or its name falls through to ExoBase.
                    strMandantKurz = value;
                }
                else
                {
                    // DTDATUM, DTDATEADD, DTLETZTEPRUEFUNG and DTANORDNUNGAM have no branch in
                    // this setter, so writing them, like writing any unknown name, is handed to
                    // the ExoBase indexer with the upper-cased name, and this method assigns none
                    // of this class's date fields.
                    base[fieldname] = value;
                }
            }
        }

        #endregion //public & protected methods
    }
}
