/*
 * Holds one personnel history record as a flat set of private fields, exposed through properties
 * that track changes, for exchange through the shared ExoBase machinery. Each setter compares the
 * incoming value with the stored one and raises the inherited m_bModified flag only on a real
 * change. String setters also turn null into an empty string, so no string field is ever null
 * after assignment through a property. vSetData copies every field from another instance straight
 * into the backing fields, and pGetEmpty returns a fresh instance bound to the same table name.
 * The string indexer reads or writes fields by property name in any letter case, renders dates as
 * short date strings, and passes names it does not know to the base class indexer.
 */
using System;
using System.Xml.Serialization;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// The runtime serialization enabled by this attribute works on the private fields directly
    /// rather than through the setters. A deserialized object is therefore restored without passing
    /// through the null-to-empty replacement or the change checks.
    /// </summary>
    [Serializable]
    public class ExoPersonalHistory : ExoBase
    {
        #region Properties

        /// <summary>
        /// Defaults to 0 on construction. vSetData copies it like every other field, and it is read
        /// and written as text through the indexer key IPERSONALID.
        /// </summary>
        private int m_iPersonalID;
        /// <summary>
        /// Every string backing field starts as "" rather than null. This lets the setters call
        /// Equals on the stored value, and the indexer getter call ToString, without a null check.
        /// The setters keep that rule by replacing a null argument with "".
        /// </summary>
        private string m_strSmallText = "";
        private string m_strGGrad = "";
        private string m_strExtGGrad = "";
        private string m_strName = "";
        private string m_strStaatsangehoerigkeit = "";
        private string m_strFamilienstand = "";
        /// <summary>
        /// DateTime backing fields are not assigned in the constructor, so they start at
        /// default(DateTime), which equals DateTime.MinValue. That value is what an untouched date
        /// shows through the indexer.
        /// </summary>
        private DateTime m_dtBeantragtIntern;
        private DateTime m_dtBeantragtAmt;
        private DateTime m_dtUrkundeAmt;
        private DateTime m_dtUrkundeUnterschrift;
        private DateTime m_dtWUEBel;
        private DateTime m_dtEntmaechtigung;
        private DateTime m_dtAddDate;
        private string m_strAddUser = "";
        private string m_strUNQID = "";
        private string m_strBemerkung = "";
        private string m_strFirma = "";
        private DateTime m_dtATOMEinreich;
        private DateTime m_dtATOMErmDatum;
        private DateTime m_dtATOMWUE;
        private DateTime m_dtATOMErloschen;
        private string m_strATOMKategorie = "";
        private string m_strATOMNummer = "";
        private DateTime m_dtLUFTEinreich;
        private DateTime m_dtLUFTErmDatum;
        private DateTime m_dtLUFTWUE;
        private DateTime m_dtLUFTErloschen;
        private string m_strLUFTKategorie = "";
        private string m_strLUFTNummer = "";
        private DateTime m_dtVPSEinreich;
        private DateTime m_dtVPSErmDatum;
        private DateTime m_dtVPSWUE;
        private DateTime m_dtVPSErloschen;
        private string m_strVPSKategorie = "";
        private string m_strVPSNummer = "";
        private DateTime m_dtWiederholungIntern;
        private DateTime m_dtATOMEinreichIntern;
        private DateTime m_dtLUFTEinreichIntern;
        private DateTime m_dtVPSEinreichIntern;
        private string m_strBU = "";
        private string m_strStandort = "";
        private string m_strGeb = "";
        private string m_strAbteilung = "";
        private string m_strKostenstelle = "";
        private string m_strTelefon = "";
        private DateTime m_dtSatDSiGEinreich;
        private DateTime m_dtSatDSiGErmDatum;
        private DateTime m_dtSatDSiGWUE;
        private DateTime m_dtSatDSiGErloschen;
        private string m_strSatDSiGNummer = "";
        private DateTime m_dtSatDSiGEinreichIntern;
        private DateTime m_dtG10Einreich;
        private DateTime m_dtG10ErmDatum;
        private DateTime m_dtG10WUE;
        private DateTime m_dtG10Erloschen;
        private string m_strG10Nummer = "";
        private DateTime m_dtG10EinreichIntern;
        private DateTime m_dtDateOfBirth;
        private string m_strPlaceOfBirth = "";
        private DateTime m_dtCryptoBriefing;
        private DateTime m_dtNATOBriefing;
        private string m_strPersonellno = "";
        private string m_strBadgeno = "";
        private string m_strUserID = "";
        private DateTime m_dtContractUntil;
        private DateTime m_dtStartingDay;
        private DateTime m_dtLastDay;
        private DateTime m_dtHDEncrypt;
        private string m_strHDEncryptRemarks = "";
        private DateTime m_dtFmAufklBriefing;
        private string m_strUArt = "";
        /// <summary>
        /// This is the last field. A field added after it has to appear in several more places to
        /// behave like the others: the copy in vSetData, a property with the same change check, a
        /// key in the indexer getter and, for strings or the integer, a branch in the indexer
        /// setter.
        /// </summary>
        private DateTime m_dtNfDBriefing;

        #endregion

        #region constructor

        /// <summary>
        /// Every instance, including those created by pGetEmpty, is bound to the "PersonalHistory"
        /// table through the inherited m_strTable. All other fields keep their declared defaults.
        /// </summary>
        public ExoPersonalHistory()
        {

            m_strTable = "PersonalHistory";

        }

        #endregion

        #region public methods

        /// <summary>
        /// Copies the complete state of another record into this one, the base class part first and
        /// then each field of this class by direct assignment. The backing fields are written
        /// without going through the property setters, so these assignments do not raise
        /// m_bModified themselves; whatever the base call does to that flag is what remains.
        /// Strings are immutable and DateTime is a value type, so the two objects stay independent
        /// after the copy.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            // If data is not an ExoPersonalHistory, the cast on the next line throws
            // InvalidCastException only after this call has run, so any changes it made to the
            // base part stay in place.
            base.vSetData(data);

            // The explicit cast makes a wrong type fail immediately here. C# lets code read the
            // private fields of another instance of the same class, which is why the lines below
            // can read dataObject's backing fields directly.
            ExoPersonalHistory dataObject = (ExoPersonalHistory)data;

            // Each line copies exactly one field, and together they must cover the whole field
            // list above. A field left out here would keep its previous value. For example, an
            // object reused for a second record would still show the first record's value for that
            // field.
            m_iPersonalID = dataObject.m_iPersonalID;
            m_strSmallText = dataObject.m_strSmallText;
            m_strGGrad = dataObject.m_strGGrad;
            m_strExtGGrad = dataObject.m_strExtGGrad;
            m_strName = dataObject.m_strName;
            m_strStaatsangehoerigkeit = dataObject.m_strStaatsangehoerigkeit;
            m_strFamilienstand = dataObject.m_strFamilienstand;
            m_dtBeantragtIntern = dataObject.m_dtBeantragtIntern;
            m_dtBeantragtAmt = dataObject.m_dtBeantragtAmt;
            m_dtUrkundeAmt = dataObject.m_dtUrkundeAmt;
            m_dtUrkundeUnterschrift = dataObject.m_dtUrkundeUnterschrift;
            m_dtWUEBel = dataObject.m_dtWUEBel;
            m_dtEntmaechtigung = dataObject.m_dtEntmaechtigung;
            m_dtAddDate = dataObject.m_dtAddDate;
            m_strAddUser = dataObject.m_strAddUser;
            m_strUNQID = dataObject.m_strUNQID;
            m_strBemerkung = dataObject.m_strBemerkung;
            m_strFirma = dataObject.m_strFirma;
            m_dtATOMEinreich = dataObject.m_dtATOMEinreich;
            m_dtATOMErmDatum = dataObject.m_dtATOMErmDatum;
            m_dtATOMWUE = dataObject.m_dtATOMWUE;
            m_dtATOMErloschen = dataObject.m_dtATOMErloschen;
            m_strATOMKategorie = dataObject.m_strATOMKategorie;
            m_strATOMNummer = dataObject.m_strATOMNummer;
            m_dtLUFTEinreich = dataObject.m_dtLUFTEinreich;
            m_dtLUFTErmDatum = dataObject.m_dtLUFTErmDatum;
            m_dtLUFTWUE = dataObject.m_dtLUFTWUE;
            m_dtLUFTErloschen = dataObject.m_dtLUFTErloschen;
            m_strLUFTKategorie = dataObject.m_strLUFTKategorie;
            m_strLUFTNummer = dataObject.m_strLUFTNummer;
            m_dtVPSEinreich = dataObject.m_dtVPSEinreich;
            m_dtVPSErmDatum = dataObject.m_dtVPSErmDatum;
            m_dtVPSWUE = dataObject.m_dtVPSWUE;
            m_dtVPSErloschen = dataObject.m_dtVPSErloschen;
            m_strVPSKategorie = dataObject.m_strVPSKategorie;
            m_strVPSNummer = dataObject.m_strVPSNummer;
            m_dtWiederholungIntern = dataObject.m_dtWiederholungIntern;
            m_dtATOMEinreichIntern = dataObject.m_dtATOMEinreichIntern;
            m_dtLUFTEinreichIntern = dataObject.m_dtLUFTEinreichIntern;
            m_dtVPSEinreichIntern = dataObject.m_dtVPSEinreichIntern;
            m_strBU = dataObject.m_strBU;
            m_strStandort = dataObject.m_strStandort;
            m_strGeb = dataObject.m_strGeb;
            m_strAbteilung = dataObject.m_strAbteilung;
            m_strKostenstelle = dataObject.m_strKostenstelle;
            m_strTelefon = dataObject.m_strTelefon;
            m_dtSatDSiGEinreich = dataObject.m_dtSatDSiGEinreich;
            m_dtSatDSiGErmDatum = dataObject.m_dtSatDSiGErmDatum;
            m_dtSatDSiGWUE = dataObject.m_dtSatDSiGWUE;
            m_dtSatDSiGErloschen = dataObject.m_dtSatDSiGErloschen;
            m_strSatDSiGNummer = dataObject.m_strSatDSiGNummer;
            m_dtSatDSiGEinreichIntern = dataObject.m_dtSatDSiGEinreichIntern;
            m_dtG10Einreich = dataObject.m_dtG10Einreich;
            m_dtG10ErmDatum = dataObject.m_dtG10ErmDatum;
            m_dtG10WUE = dataObject.m_dtG10WUE;
            m_dtG10Erloschen = dataObject.m_dtG10Erloschen;
            m_strG10Nummer = dataObject.m_strG10Nummer;
            m_dtG10EinreichIntern = dataObject.m_dtG10EinreichIntern;
            m_dtDateOfBirth = dataObject.m_dtDateOfBirth;
            m_strPlaceOfBirth = dataObject.m_strPlaceOfBirth;
            m_dtCryptoBriefing = dataObject.m_dtCryptoBriefing;
            m_dtNATOBriefing = dataObject.m_dtNATOBriefing;
            m_strPersonellno = dataObject.m_strPersonellno;
            m_strBadgeno = dataObject.m_strBadgeno;
            m_strUserID = dataObject.m_strUserID;
            m_dtContractUntil = dataObject.m_dtContractUntil;
            m_dtStartingDay = dataObject.m_dtStartingDay;
            m_dtLastDay = dataObject.m_dtLastDay;
            m_dtHDEncrypt = dataObject.m_dtHDEncrypt;
            m_strHDEncryptRemarks = dataObject.m_strHDEncryptRemarks;
            m_dtFmAufklBriefing = dataObject.m_dtFmAufklBriefing;
            m_strUArt = dataObject.m_strUArt;
            m_dtNfDBriefing = dataObject.m_dtNfDBriefing;
        }

        /// <summary>
        /// Factory that returns a blank record of the same concrete type through the ExoBase
        /// signature. The new object carries the table name set by the constructor, 0 for the ID,
        /// "" for every string and default(DateTime) for every date.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoPersonalHistory();
        }

        #endregion

        #region public properties

        /// <summary>
        /// The setter raises m_bModified only when the number differs, but assigns in either case.
        /// Setting 7 over a stored 7 leaves the flag as it was; no setter in this class ever clears
        /// the flag.
        /// </summary>
        public int iPersonalID
        {
            get { return m_iPersonalID; }
            set 
            {
                // int.Equals compares numerically, so writing the same ID again does not count as
                // a change.
                if (!m_iPersonalID.Equals(value))
                    m_bModified = true;
                m_iPersonalID = value; 
            }
        }

        /// <summary>
        /// First of the string properties, all of which follow one pattern: null becomes "", then
        /// an ordinal comparison decides whether to mark the object modified. Example: with "abc"
        /// stored, setting "ABC" raises m_bModified. Setting null over a stored "" does not,
        /// because the null is turned into "" before the comparison.
        /// </summary>
        public string strSmallText
        {
            get { return m_strSmallText; }
            set
            {
                // Replacing null before the comparison keeps the backing field non-null. Both the
                // Equals call on the next line and the ToString calls in the indexer getter depend
                // on that.
                if (value == null) value = "";
                // string.Equals(string) is ordinal and case-sensitive, so a change of letter case
                // alone or of trailing spaces counts as a modification.
                if (!m_strSmallText.Equals(value))
                    m_bModified = true;
                // The assignment runs even when nothing changed. For strings this only swaps one
                // equal value for another, so observable state is the same.
                m_strSmallText = value;
            }
        }

        public string strGGrad
        {
            get { return m_strGGrad; }
            set
            {
                if (value == null) value = "";
                if (!m_strGGrad.Equals(value))
                    m_bModified = true;
                m_strGGrad = value;
            }
        }

        public string strExtGGrad
        {
            get { return m_strExtGGrad; }
            set
            {
                if (value == null) value = "";
                if (!m_strExtGGrad.Equals(value))
                    m_bModified = true;
                m_strExtGGrad = value;
            }
        }

        public string strName
        {
            get { return m_strName; }
            set
            {
                if (value == null) value = "";
                if (!m_strName.Equals(value))
                    m_bModified = true;
                m_strName = value;
            }
        }

        public string strStaatsangehoerigkeit
        {
            get { return m_strStaatsangehoerigkeit; }
            set
            {
                if (value == null) value = "";
                if (!m_strStaatsangehoerigkeit.Equals(value))
                    m_bModified = true;
                m_strStaatsangehoerigkeit = value;
            }
        }

        public string strFamilienstand
        {
            get { return m_strFamilienstand; }
            set
            {
                if (value == null) value = "";
                if (!m_strFamilienstand.Equals(value))
                    m_bModified = true;
                m_strFamilienstand = value;
            }
        }

        /// <summary>
        /// First of the DateTime properties. They use the same compare-then-assign pattern without
        /// null handling, because DateTime is a value type and cannot be null.
        /// </summary>
        public DateTime dtBeantragtIntern
        {
            get { return m_dtBeantragtIntern; }
            set 
            { 
                // DateTime.Equals compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind therefore does not raise m_bModified, yet the
                // assignment below still stores the new Kind.
                if (!m_dtBeantragtIntern.Equals(value))
                    m_bModified = true;
                m_dtBeantragtIntern = value;
            }
        }

        public DateTime dtBeantragtAmt
        {
            get { return m_dtBeantragtAmt; }
            set 
            {
                if (!m_dtBeantragtAmt.Equals(value))
                    m_bModified = true;
                m_dtBeantragtAmt = value; 
            }
        }

        public DateTime dtUrkundeAmt
        {
            get { return m_dtUrkundeAmt; }
            set 
            {
                if (!m_dtUrkundeAmt.Equals(value))
                    m_bModified = true;
                m_dtUrkundeAmt = value;
            }
        }

        public DateTime dtUrkundeUnterschrift
        {
            get { return m_dtUrkundeUnterschrift; }
            set
            {
                if (!m_dtUrkundeUnterschrift.Equals(value))
                    m_bModified = true;
                m_dtUrkundeUnterschrift = value;
            }
        }

        public DateTime dtWUEBel
        {
            get { return m_dtWUEBel; }
            set
            {
                if (!m_dtWUEBel.Equals(value))
                    m_bModified = true;
                m_dtWUEBel = value;
            }
        }

        public DateTime dtEntmaechtigung
        {
            get { return m_dtEntmaechtigung; }
            set
            {
                if (!m_dtEntmaechtigung.Equals(value))
                    m_bModified = true;
                m_dtEntmaechtigung = value;
            }
        }

        /// <summary>
        /// dtAddDate uses the same setter as the other dates, so assigning it also raises
        /// m_bModified on a change. Nothing in this class fills it or strAddUser automatically.
        /// </summary>
        public DateTime dtAddDate
        {
            get { return m_dtAddDate; }
            set
            {
                if (!m_dtAddDate.Equals(value))
                    m_bModified = true;
                m_dtAddDate = value;
            }
        }

        public string strAddUser
        {
            get { return m_strAddUser; }
            set
            {
                if (value == null) value = "";
                if (!m_strAddUser.Equals(value))
                    m_bModified = true;
                m_strAddUser = value;
            }
        }

        public string strUNQID
        {
            get { return m_strUNQID; }
            set
            {
                if (value == null) value = "";
                if (!m_strUNQID.Equals(value))
                    m_bModified = true;
                m_strUNQID = value;
            }
        }

        public string strBemerkung
        {
            get { return m_strBemerkung; }
            set
            {
                if (value == null) value = "";
                if (!m_strBemerkung.Equals(value))
                    m_bModified = true;
                m_strBemerkung = value;
            }
        }

        public string strFirma
        {
            get { return m_strFirma; }
            set
            {
                if (value == null) value = "";
                if (!m_strFirma.Equals(value))
                    m_bModified = true;
                m_strFirma = value;
            }
        }

        /// <summary>
        /// Opens a block of four dates (Einreich, ErmDatum, WUE, Erloschen) followed by Kategorie
        /// and Nummer strings. The LUFT and VPS blocks below repeat that shape. The SatDSiG and G10
        /// blocks further down have the four dates and Nummer, with no Kategorie.
        /// </summary>
        public DateTime dtATOMEinreich
        {
            get { return m_dtATOMEinreich; }
            set
            {
                if (!m_dtATOMEinreich.Equals(value))
                    m_bModified = true;
                m_dtATOMEinreich = value;
            }
        }

        public DateTime dtATOMErmDatum
        {
            get { return m_dtATOMErmDatum; }
            set
            {
                if (!m_dtATOMErmDatum.Equals(value))
                    m_bModified = true;
                m_dtATOMErmDatum = value;
            }
        }

        public DateTime dtATOMWUE
        {
            get { return m_dtATOMWUE; }
            set
            {
                if (!m_dtATOMWUE.Equals(value))
                    m_bModified = true;
                m_dtATOMWUE = value;
            }
        }

        public DateTime dtATOMErloschen
        {
            get { return m_dtATOMErloschen; }
            set
            {
                if (!m_dtATOMErloschen.Equals(value))
                    m_bModified = true;
                m_dtATOMErloschen = value;
            }
        }

        public string strATOMKategorie
        {
            get { return m_strATOMKategorie; }
            set
            {
                if (value == null) value = "";
                if (!m_strATOMKategorie.Equals(value))
                    m_bModified = true;
                m_strATOMKategorie = value;
            }
        }

        public string strATOMNummer
        {
            get { return m_strATOMNummer; }
            set
            {
                if (value == null) value = "";
                if (!m_strATOMNummer.Equals(value))
                    m_bModified = true;
                m_strATOMNummer = value;
            }
        }

        /// <summary>
        /// Each property in these blocks is independent. Setting one date in a block touches
        /// neither the other dates of that block nor the matching EinreichIntern value.
        /// </summary>
        public DateTime dtLUFTEinreich
        {
            get { return m_dtLUFTEinreich; }
            set
            {
                if (!m_dtLUFTEinreich.Equals(value))
                    m_bModified = true;
                m_dtLUFTEinreich = value;
            }
        }

        public DateTime dtLUFTErmDatum
        {
            get { return m_dtLUFTErmDatum; }
            set
            {
                if (!m_dtLUFTErmDatum.Equals(value))
                    m_bModified = true;
                m_dtLUFTErmDatum = value;
            }
        }

        public DateTime dtLUFTWUE
        {
            get { return m_dtLUFTWUE; }
            set
            {
                if (!m_dtLUFTWUE.Equals(value))
                    m_bModified = true;
                m_dtLUFTWUE = value;
            }
        }

        public DateTime dtLUFTErloschen
        {
            get { return m_dtLUFTErloschen; }
            set
            {
                if (!m_dtLUFTErloschen.Equals(value))
                    m_bModified = true;
                m_dtLUFTErloschen = value;
            }
        }

        public string strLUFTKategorie
        {
            get { return m_strLUFTKategorie; }
            set
            {
                if (value == null) value = "";
                if (!m_strLUFTKategorie.Equals(value))
                    m_bModified = true;
                m_strLUFTKategorie = value;
            }
        }

        public string strLUFTNummer
        {
            get { return m_strLUFTNummer; }
            set
            {
                if (value == null) value = "";
                if (!m_strLUFTNummer.Equals(value))
                    m_bModified = true;
                m_strLUFTNummer = value;
            }
        }

        public DateTime dtVPSEinreich
        {
            get { return m_dtVPSEinreich; }
            set
            {
                if (!m_dtVPSEinreich.Equals(value))
                    m_bModified = true;
                m_dtVPSEinreich = value;
            }
        }

        public DateTime dtVPSErmDatum
        {
            get { return m_dtVPSErmDatum; }
            set
            {
                if (!m_dtVPSErmDatum.Equals(value))
                    m_bModified = true;
                m_dtVPSErmDatum = value;
            }
        }

        public DateTime dtVPSWUE
        {
            get { return m_dtVPSWUE; }
            set
            {
                if (!m_dtVPSWUE.Equals(value))
                    m_bModified = true;
                m_dtVPSWUE = value;
            }
        }

        public DateTime dtVPSErloschen
        {
            get { return m_dtVPSErloschen; }
            set
            {
                if (!m_dtVPSErloschen.Equals(value))
                    m_bModified = true;
                m_dtVPSErloschen = value;
            }
        }

        public string strVPSKategorie
        {
            get { return m_strVPSKategorie; }
            set
            {
                if (value == null) value = "";
                if (!m_strVPSKategorie.Equals(value))
                    m_bModified = true;
                m_strVPSKategorie = value;
            }
        }

        public string strVPSNummer
        {
            get { return m_strVPSNummer; }
            set
            {
                if (value == null) value = "";
                if (!m_strVPSNummer.Equals(value))
                    m_bModified = true;
                m_strVPSNummer = value;
            }
        }

        /// <summary>
        /// dtWiederholungIntern and the three EinreichIntern properties after it are stored apart
        /// from the ATOM, LUFT and VPS blocks above. Nothing in this class keeps them in step with
        /// those blocks.
        /// </summary>
        public DateTime dtWiederholungIntern
        {
            get { return m_dtWiederholungIntern; }
            set
            {
                if (!m_dtWiederholungIntern.Equals(value))
                    m_bModified = true;
                m_dtWiederholungIntern = value;
            }
        }

        public DateTime dtATOMEinreichIntern
        {
            get { return m_dtATOMEinreichIntern; }
            set
            {
                if (!m_dtATOMEinreichIntern.Equals(value))
                    m_bModified = true;
                m_dtATOMEinreichIntern = value;
            }
        }

        public DateTime dtLUFTEinreichIntern
        {
            get { return m_dtLUFTEinreichIntern; }
            set
            {
                if (!m_dtLUFTEinreichIntern.Equals(value))
                    m_bModified = true;
                m_dtLUFTEinreichIntern = value;
            }
        }

        public DateTime dtVPSEinreichIntern
        {
            get { return m_dtVPSEinreichIntern; }
            set
            {
                if (!m_dtVPSEinreichIntern.Equals(value))
                    m_bModified = true;
                m_dtVPSEinreichIntern = value;
            }
        }

        public string strBU
        {
            get { return m_strBU; }
            set
            {
                if (value == null) value = "";
                if (!m_strBU.Equals(value))
                    m_bModified = true;
                m_strBU = value;
            }
        }

        public string strStandort
        {
            get { return m_strStandort; }
            set
            {
                if (value == null) value = "";
                if (!m_strStandort.Equals(value))
                    m_bModified = true;
                m_strStandort = value;
            }
        }

        public string strGeb
        {
            get { return m_strGeb; }
            set
            {
                if (value == null) value = "";
                if (!m_strGeb.Equals(value))
                    m_bModified = true;
                m_strGeb = value;
            }
        }

        public string strAbteilung
        {
            get { return m_strAbteilung; }
            set
            {
                if (value == null) value = "";
                if (!m_strAbteilung.Equals(value))
                    m_bModified = true;
                m_strAbteilung = value;
            }
        }

        public string strKostenstelle
        {
            get { return m_strKostenstelle; }
            set
            {
                if (value == null) value = "";
                if (!m_strKostenstelle.Equals(value))
                    m_bModified = true;
                m_strKostenstelle = value;
            }
        }

        public string strTelefon
        {
            get { return m_strTelefon; }
            set
            {
                if (value == null) value = "";
                if (!m_strTelefon.Equals(value))
                    m_bModified = true;
                m_strTelefon = value;
            }
        }

        /// <summary>
        /// Unlike the ATOM, LUFT and VPS blocks, the SatDSiG block carries its EinreichIntern date
        /// directly after its Nummer, and the G10 block repeats that layout.
        /// </summary>
        public DateTime dtSatDSiGEinreich
        {
            get { return m_dtSatDSiGEinreich; }
            set
            {
                if (!m_dtSatDSiGEinreich.Equals(value))
                    m_bModified = true;
                m_dtSatDSiGEinreich = value;
            }
        }

        public DateTime dtSatDSiGErmDatum
        {
            get { return m_dtSatDSiGErmDatum; }
            set
            {
                if (!m_dtSatDSiGErmDatum.Equals(value))
                    m_bModified = true;
                m_dtSatDSiGErmDatum = value;
            }
        }

        public DateTime dtSatDSiGWUE
        {
            get { return m_dtSatDSiGWUE; }
            set
            {
                if (!m_dtSatDSiGWUE.Equals(value))
                    m_bModified = true;
                m_dtSatDSiGWUE = value;
            }
        }

        public DateTime dtSatDSiGErloschen
        {
            get { return m_dtSatDSiGErloschen; }
            set
            {
                if (!m_dtSatDSiGErloschen.Equals(value))
                    m_bModified = true;
                m_dtSatDSiGErloschen = value;
            }
        }

        public string strSatDSiGNummer
        {
            get { return m_strSatDSiGNummer; }
            set
            {
                if (value == null) value = "";
                if (!m_strSatDSiGNummer.Equals(value))
                    m_bModified = true;
                m_strSatDSiGNummer = value;
            }
        }

        public DateTime dtSatDSiGEinreichIntern
        {
            get { return m_dtSatDSiGEinreichIntern; }
            set
            {
                if (!m_dtSatDSiGEinreichIntern.Equals(value))
                    m_bModified = true;
                m_dtSatDSiGEinreichIntern = value;
            }
        }

        public DateTime dtG10Einreich
        {
            get { return m_dtG10Einreich; }
            set
            {
                if (!m_dtG10Einreich.Equals(value))
                    m_bModified = true;
                m_dtG10Einreich = value;
            }
        }

        public DateTime dtG10ErmDatum
        {
            get { return m_dtG10ErmDatum; }
            set
            {
                if (!m_dtG10ErmDatum.Equals(value))
                    m_bModified = true;
                m_dtG10ErmDatum = value;
            }
        }

        public DateTime dtG10WUE
        {
            get { return m_dtG10WUE; }
            set
            {
                if (!m_dtG10WUE.Equals(value))
                    m_bModified = true;
                m_dtG10WUE = value;
            }
        }

        public DateTime dtG10Erloschen
        {
            get { return m_dtG10Erloschen; }
            set
            {
                if (!m_dtG10Erloschen.Equals(value))
                    m_bModified = true;
                m_dtG10Erloschen = value;
            }
        }

        public string strG10Nummer
        {
            get { return m_strG10Nummer; }
            set
            {
                if (value == null) value = "";
                if (!m_strG10Nummer.Equals(value))
                    m_bModified = true;
                m_strG10Nummer = value;
            }
        }

        public DateTime dtG10EinreichIntern
        {
            get { return m_dtG10EinreichIntern; }
            set
            {
                if (!m_dtG10EinreichIntern.Equals(value))
                    m_bModified = true;
                m_dtG10EinreichIntern = value;
            }
        }

        /// <summary>
        /// No range check is made, so any value is accepted and stored, including
        /// default(DateTime). The same applies to every other date property here.
        /// </summary>
        public DateTime dtDateOfBirth
        {
            get { return m_dtDateOfBirth; }
            set
            {
                if (!m_dtDateOfBirth.Equals(value))
                    m_bModified = true;
                m_dtDateOfBirth = value;
            }
        }

        public string strPlaceOfBirth
        {
            get { return m_strPlaceOfBirth; }
            set
            {
                if (value == null) value = "";
                if (!m_strPlaceOfBirth.Equals(value))
                    m_bModified = true;
                m_strPlaceOfBirth = value;
            }
        }

        /// <summary>
        /// The multi-line getter behaves exactly like the one-line getters elsewhere; only the
        /// layout differs.
        /// </summary>
        public DateTime dtCryptoBriefing
        {
            get 
            { 
                return m_dtCryptoBriefing; 
            }
            set 
            {
                if (!m_dtCryptoBriefing.Equals(value))
                    m_bModified = true;
                m_dtCryptoBriefing = value; 
            }
        }

        public DateTime dtNATOBriefing
        {
            get { return m_dtNATOBriefing; }
            set
            {
                if (!m_dtNATOBriefing.Equals(value))
                    m_bModified = true;
                m_dtNATOBriefing = value;
            }
        }

        public string strPersonellno
        {
            get { return m_strPersonellno; }
            set
            {
                if (value == null) value = "";
                if (!m_strPersonellno.Equals(value))
                    m_bModified = true;
                m_strPersonellno = value;
            }
        }

        public string strBadgeno
        {
            get { return m_strBadgeno; }
            set
            {
                if (value == null) value = "";
                if (!m_strBadgeno.Equals(value))
                    m_bModified = true;
                m_strBadgeno = value;
            }
        }

        public string strUserID
        {
            get { return m_strUserID; }
            set
            {
                if (value == null) value = "";
                if (!m_strUserID.Equals(value))
                    m_bModified = true;
                m_strUserID = value;
            }
        }

        /// <summary>
        /// dtContractUntil, dtStartingDay and dtLastDay are stored independently, and no code here
        /// relates them to each other.
        /// </summary>
        public DateTime dtContractUntil
        {
            get { return m_dtContractUntil; }
            set
            {
                if (!m_dtContractUntil.Equals(value))
                    m_bModified = true;
                m_dtContractUntil = value;
            }
        }

        public DateTime dtStartingDay
        {
            get { return m_dtStartingDay; }
            set
            {
                if (!m_dtStartingDay.Equals(value))
                    m_bModified = true;
                m_dtStartingDay = value;
            }
        }

        public DateTime dtLastDay
        {
            get { return m_dtLastDay; }
            set
            {
                if (!m_dtLastDay.Equals(value))
                    m_bModified = true;
                m_dtLastDay = value;
            }
        }

        public DateTime dtHDEncrypt
        {
            get { return m_dtHDEncrypt; }
            set
            {
                if (!m_dtHDEncrypt.Equals(value))
                    m_bModified = true;
                m_dtHDEncrypt = value;
            }
        }

        public string strHDEncryptRemarks
        {
            get { return m_strHDEncryptRemarks; }
            set
            {
                if (value == null) value = "";
                if (!m_strHDEncryptRemarks.Equals(value))
                    m_bModified = true;
                m_strHDEncryptRemarks = value;
            }
        }

        public DateTime dtFmAufklBriefing
        {
            get
            {
                return m_dtFmAufklBriefing;
            }
            set
            {
                if (!m_dtFmAufklBriefing.Equals(value))
                    m_bModified = true;
                m_dtFmAufklBriefing = value;
            }
        }

        public string strUArt
        {
            get { return m_strUArt; }
            set
            {
                if (value == null) value = "";
                if (!m_strUArt.Equals(value))
                    m_bModified = true;
                m_strUArt = value;
            }
        }

        /// <summary>
        /// Last property. A property added after it is reachable by name only if it also gets a key
        /// in the indexer below; otherwise reads and writes by that name go to the base indexer.
        /// </summary>
        public DateTime dtNfDBriefing
        {
            get
            {
                return m_dtNfDBriefing;
            }
            set
            {
                if (!m_dtNfDBriefing.Equals(value))
                    m_bModified = true;
                m_dtNfDBriefing = value;
            }
        }

        /// <summary>
        /// Override of the base string indexer that maps a property name to its value as text.
        /// Names are compared after ToUpper, so "strName", "STRNAME" and "StrName" all reach
        /// strName. Names this class does not know are passed on to base[fieldname] already
        /// upper-cased. A null fieldname throws NullReferenceException at the ToUpper call.
        /// </summary>
        public override string this[string fieldname]
        {
            // The getter is a chain of independent if-return checks. Each key appears once, so the
            // order affects only how many comparisons run before a late key such as DTNFDBRIEFING
            // is found, not the result.
            get
            {
                // Because the parameter itself is reassigned, the upper-cased name is also what
                // the base indexer receives at the end of the chain.
                fieldname = fieldname.ToUpper();
                // The integer is converted with int.ToString, so an ID of 42 reads back as "42",
                // which the setter can parse again with Convert.ToInt32.
                if (fieldname.Equals("IPERSONALID")) return iPersonalID.ToString();
                // String fields come back unchanged, since ToString on a string returns the same
                // instance. The call cannot meet null, because every path through the setters
                // keeps these fields non-null.
                if (fieldname.Equals("STRSMALLTEXT")) return strSmallText.ToString();
                if (fieldname.Equals("STRGGRAD")) return strGGrad.ToString();
                if (fieldname.Equals("STREXTGGRAD")) return strExtGGrad.ToString();
                if (fieldname.Equals("STRNAME")) return strName.ToString();
                // Keys are the upper-cased property names, not the backing field names.
                // STRSTAATSANGEHOERIGKEIT matches, while M_STRSTAATSANGEHOERIGKEIT falls through
                // to the base indexer.
                if (fieldname.Equals("STRSTAATSANGEHOERIGKEIT")) return strStaatsangehoerigkeit.ToString();
                if (fieldname.Equals("STRFAMILIENSTAND")) return strFamilienstand.ToString();
                // Dates are rendered with ToShortDateString, which follows the current culture and
                // drops the time of day. A stored time is therefore not visible through this
                // indexer, and an unset date reads as the short form of DateTime.MinValue rather
                // than as an empty string.
                if (fieldname.Equals("DTBEANTRAGTINTERN")) return dtBeantragtIntern.ToShortDateString();
                if (fieldname.Equals("DTBEANTRAGTAMT")) return dtBeantragtAmt.ToShortDateString();
                if (fieldname.Equals("DTURKUNDEAMT")) return dtUrkundeAmt.ToShortDateString();
                if (fieldname.Equals("DTURKUNDEUNTERSCHRIFT")) return dtUrkundeUnterschrift.ToShortDateString();
                if (fieldname.Equals("DTWUEBEL")) return dtWUEBel.ToShortDateString();
                if (fieldname.Equals("DTENTMAECHTIGUNG")) return dtEntmaechtigung.ToShortDateString();
                if (fieldname.Equals("DTADDDATE")) return dtAddDate.ToShortDateString();
                if (fieldname.Equals("STRADDUSER")) return strAddUser.ToString();
                if (fieldname.Equals("STRUNQID")) return strUNQID.ToString();
                if (fieldname.Equals("STRBEMERKUNG")) return strBemerkung.ToString();
                if (fieldname.Equals("STRFIRMA")) return strFirma.ToString();
                if (fieldname.Equals("DTATOMEINREICH")) return dtATOMEinreich.ToShortDateString();
                if (fieldname.Equals("DTATOMERMDATUM")) return dtATOMErmDatum.ToShortDateString();
                if (fieldname.Equals("DTATOMWUE")) return dtATOMWUE.ToShortDateString();
                if (fieldname.Equals("DTATOMERLOSCHEN")) return dtATOMErloschen.ToShortDateString();
                if (fieldname.Equals("STRATOMKATEGORIE")) return strATOMKategorie.ToString();
                if (fieldname.Equals("STRATOMNUMMER")) return strATOMNummer.ToString();
                if (fieldname.Equals("DTLUFTEINREICH")) return dtLUFTEinreich.ToShortDateString();
                if (fieldname.Equals("DTLUFTERMDATUM")) return dtLUFTErmDatum.ToShortDateString();
                if (fieldname.Equals("DTLUFTWUE")) return dtLUFTWUE.ToShortDateString();
                if (fieldname.Equals("DTLUFTERLOSCHEN")) return dtLUFTErloschen.ToShortDateString();
                if (fieldname.Equals("STRLUFTKATEGORIE")) return strLUFTKategorie.ToString();
                if (fieldname.Equals("STRLUFTNUMMER")) return strLUFTNummer.ToString();
                if (fieldname.Equals("DTVPSEINREICH")) return dtVPSEinreich.ToShortDateString();
                if (fieldname.Equals("DTVPSERMDATUM")) return dtVPSErmDatum.ToShortDateString();
                if (fieldname.Equals("DTVPSWUE")) return dtVPSWUE.ToShortDateString();
                if (fieldname.Equals("DTVPSERLOSCHEN")) return dtVPSErloschen.ToShortDateString();
                if (fieldname.Equals("STRVPSKATEGORIE")) return strVPSKategorie.ToString();
                if (fieldname.Equals("STRVPSNUMMER")) return strVPSNummer.ToString();
                if (fieldname.Equals("DTWIEDERHOLUNGINTERN")) return dtWiederholungIntern.ToShortDateString();
                if (fieldname.Equals("DTATOMEINREICHINTERN")) return dtATOMEinreichIntern.ToShortDateString();
                if (fieldname.Equals("DTLUFTEINREICHINTERN")) return dtLUFTEinreichIntern.ToShortDateString();
                if (fieldname.Equals("DTVPSEINREICHINTERN")) return dtVPSEinreichIntern.ToShortDateString();
                if (fieldname.Equals("STRBU")) return strBU.ToString();
                if (fieldname.Equals("STRSTANDORT")) return strStandort.ToString();
                if (fieldname.Equals("STRGEB")) return strGeb.ToString();
                if (fieldname.Equals("STRABTEILUNG")) return strAbteilung.ToString();
                if (fieldname.Equals("STRKOSTENSTELLE")) return strKostenstelle.ToString();
                if (fieldname.Equals("STRTELEFON")) return strTelefon.ToString();
                if (fieldname.Equals("DTSATDSIGEINREICH")) return dtSatDSiGEinreich.ToShortDateString();
                if (fieldname.Equals("DTSATDSIGERMDATUM")) return dtSatDSiGErmDatum.ToShortDateString();
                if (fieldname.Equals("DTSATDSIGWUE")) return dtSatDSiGWUE.ToShortDateString();
                if (fieldname.Equals("DTSATDSIGERLOSCHEN")) return dtSatDSiGErloschen.ToShortDateString();
                if (fieldname.Equals("STRSATDSIGNUMMER")) return strSatDSiGNummer.ToString();
                if (fieldname.Equals("DTSATDSIGEINREICHINTERN")) return dtSatDSiGEinreichIntern.ToShortDateString();
                if (fieldname.Equals("DTG10EINREICH")) return dtG10Einreich.ToShortDateString();
                if (fieldname.Equals("DTG10ERMDATUM")) return dtG10ErmDatum.ToShortDateString();
                if (fieldname.Equals("DTG10WUE")) return dtG10WUE.ToShortDateString();
                if (fieldname.Equals("DTG10ERLOSCHEN")) return dtG10Erloschen.ToShortDateString();
                if (fieldname.Equals("STRG10NUMMER")) return strG10Nummer.ToString();
                if (fieldname.Equals("DTG10EINREICHINTERN")) return dtG10EinreichIntern.ToShortDateString();
                if (fieldname.Equals("DTDATEOFBIRTH")) return dtDateOfBirth.ToShortDateString();
                if (fieldname.Equals("STRPLACEOFBIRTH")) return strPlaceOfBirth.ToString();
                if (fieldname.Equals("DTCRYPTOBRIEFING")) return dtCryptoBriefing.ToShortDateString();
                if (fieldname.Equals("DTNATOBRIEFING")) return dtNATOBriefing.ToShortDateString();
                if (fieldname.Equals("STRPERSONELLNO")) return strPersonellno.ToString();
                if (fieldname.Equals("STRBADGENO")) return strBadgeno.ToString();
                if (fieldname.Equals("STRUSERID")) return strUserID.ToString();
                if (fieldname.Equals("DTCONTRACTUNTIL")) return dtContractUntil.ToShortDateString();
                if (fieldname.Equals("DTSTARTINGDAY")) return dtStartingDay.ToShortDateString();
                if (fieldname.Equals("DTLASTDAY")) return dtLastDay.ToShortDateString();
                if (fieldname.Equals("DTHDENCRYPT")) return dtHDEncrypt.ToShortDateString();
                if (fieldname.Equals("STRHDENCRYPTREMARKS")) return strHDEncryptRemarks.ToString();
                if (fieldname.Equals("DTFMAUFKLBRIEFING")) return dtFmAufklBriefing.ToShortDateString();
                if (fieldname.Equals("STRUART")) return strUArt.ToString();
                if (fieldname.Equals("DTNFDBRIEFING")) return dtNfDBriefing.ToShortDateString();
                // Reached only when no key above matched. The base class decides what to return
                // for its own fields or for unknown names.
                return base[fieldname];
            }
            // The setter covers the integer ID and every string field, each routed through its
            // property so null replacement and m_bModified tracking apply. DateTime field names
            // have no branch here, so they fall through to the base indexer setter together with
            // unknown names.
            set
            {
                // Same upper-casing as in the getter, so "strname" and "STRNAME" both set strName.
                fieldname = fieldname.ToUpper();
                // Convert.ToInt32(string) returns 0 for null, throws FormatException for text that
                // is not a whole number and OverflowException outside the int range. Example: "42"
                // sets the ID to 42 and raises m_bModified only if it was not already 42. The
                // if/else chain stops at the first match, so exactly one property setter or the
                // base setter runs per call.
                if (fieldname.Equals("IPERSONALID")) iPersonalID = System.Convert.ToInt32(value);
                else if (fieldname.Equals("STRSMALLTEXT")) strSmallText = value;
                else if (fieldname.Equals("STRGGRAD")) strGGrad = value;
                else if (fieldname.Equals("STREXTGGRAD")) strExtGGrad = value;
                else if (fieldname.Equals("STRNAME")) strName = value;
                else if (fieldname.Equals("STRSTAATSANGEHOERIGKEIT")) strStaatsangehoerigkeit = value;
                else if (fieldname.Equals("STRFAMILIENSTAND")) strFamilienstand = value;
                else if (fieldname.Equals("STRADDUSER")) strAddUser = value;
                else if (fieldname.Equals("STRUNQID")) strUNQID = value;
                else if (fieldname.Equals("STRBEMERKUNG")) strBemerkung = value;
                else if (fieldname.Equals("STRFIRMA")) strFirma = value;
                else if (fieldname.Equals("STRATOMKATEGORIE")) strATOMKategorie = value;
                else if (fieldname.Equals("STRATOMNUMMER")) strATOMNummer = value;
                else if (fieldname.Equals("STRLUFTKATEGORIE")) strLUFTKategorie = value;
                else if (fieldname.Equals("STRLUFTNUMMER")) strLUFTNummer = value;
                else if (fieldname.Equals("STRVPSKATEGORIE")) strVPSKategorie = value;
                else if (fieldname.Equals("STRVPSNUMMER")) strVPSNummer = value;
                else if (fieldname.Equals("STRBU")) strBU = value;
                else if (fieldname.Equals("STRSTANDORT")) strStandort = value;
                else if (fieldname.Equals("STRGEB")) strGeb = value;
                else if (fieldname.Equals("STRABTEILUNG")) strAbteilung = value;
                else if (fieldname.Equals("STRKOSTENSTELLE")) strKostenstelle = value;
                else if (fieldname.Equals("STRTELEFON")) strTelefon = value;
                else if (fieldname.Equals("STRSATDSIGNUMMER")) strSatDSiGNummer = value;
                else if (fieldname.Equals("STRG10NUMMER")) strG10Nummer = value;
                else if (fieldname.Equals("STRPLACEOFBIRTH")) strPlaceOfBirth = value;
                else if (fieldname.Equals("STRPERSONELLNO")) strPersonellno = value;
                else if (fieldname.Equals("STRBADGENO")) strBadgeno = value;
                else if (fieldname.Equals("STRUSERID")) strUserID = value;
                else if (fieldname.Equals("STRHDENCRYPTREMARKS")) strHDEncryptRemarks = value;
                else if (fieldname.Equals("STRUART")) strUArt = value;

                else base[fieldname] = value;
            }

        }

        #endregion
    }

}
