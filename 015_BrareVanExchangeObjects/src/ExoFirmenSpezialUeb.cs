/*
 * Holds one record of firm-specific settings as private fields grouped by the prefixes VPS, ATOMG,
 * SatDSiG, G10 and LUFT, plus a few ungrouped ones. Properties expose the fields: their setters
 * turn null into "" and raise the inherited m_bModified flag when the value really changes. A
 * string indexer reaches the same properties by name. It upper-cases the name, checks a fixed
 * chain of keys and hands anything unknown to the base indexer. vSetData copies a whole record
 * from another instance after the base copy, and pGetEmpty returns a fresh instance built only
 * from constructor defaults.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// The Serializable attribute lets formatter-based serialization copy the private fields below;
    /// a field added with a non-serializable type would make serializing the object fail.
    /// </summary>
    [Serializable]
    public class ExoFirmenSpezialUeb : ExoBase
    {
        /// <summary>
        /// Runs for every instance, including those made by pGetEmpty. Each one starts with the
        /// inherited m_strTable set to "FirmenSpezialUeb", every string field at "" and every Int32
        /// field at 0.
        /// </summary>
        public ExoFirmenSpezialUeb()
        {
            m_strTable = "FirmenSpezialUeb";
        }
        #region Felder

        /// <summary>
        /// Int32 fields need no initialiser because they default to 0. On a fresh object, assigning
        /// iFirmaID = 0 leaves m_bModified alone, while iFirmaID = 5 sets it.
        /// </summary>
        private Int32 m_iFirmaID;
        /// <summary>
        /// Every string field starts at "" rather than null, and the setters depend on that: they
        /// call Equals on the stored field, which would throw NullReferenceException on null. The
        /// setters also replace null with "", so nothing in this class stores null here.
        /// </summary>
        private string m_strVPSZSNR = "";
        private string m_strVPSSabe = "";
        private string m_strVPSSabeStellV = "";
        private string m_strVPSSabeVO = "";
        private string m_strVPSSabeStellVVO = "";
        private string m_strVPSSabeTel = "";
        private string m_strVPSSabeStellVTel = "";
        private string m_strVPSSabeVOTel = "";
        private string m_strVPSSabeStellVVOTel = "";
        private string m_strVPSSabeAdresse = "";
        private string m_strVPSSabeVOAdresse = "";
        /// <summary>
        /// One of the four Int32 fields. The indexer handles it as text: ToString when reading,
        /// Convert.ToInt32 when writing, under the key IVPSSABEBESCHANSCHR.
        /// </summary>
        private Int32 m_iVPSSabeBeschAnschr;
        private string m_strATOMGZSNR = "";
        private string m_strATOMGOBe = "";
        private string m_strATOMGOBeStellV = "";
        private string m_strATOMGOBeTelefon = "";
        private string m_strATOMGOBeStellVTelefon = "";
        private string m_strATOMGOBeAdresse = "";
        private string m_strVPSSaBeEMail = "";
        private string m_strVPSSabeVOEMail = "";
        private string m_strATOMGOBeEMail = "";
        private string m_strVPSSaBeVOZeichen = "";
        private string m_strVPSSaBeZeichen = "";
        private string m_strTyp = "";
        private string m_strSatDSiGTyp = "";
        private string m_strSatDSiGZSNR = "";
        private string m_strSatDSiGSabe = "";
        private string m_strSatDSiGSabeStellV = "";
        private string m_strSatDSiGSabeVO = "";
        private string m_strSatDSiGSabeStellVVO = "";
        private string m_strSatDSiGSabeTel = "";
        private string m_strSatDSiGSabeStellVTel = "";
        private string m_strSatDSiGSabeVOTel = "";
        private string m_strSatDSiGSabeStellVVOTel = "";
        private string m_strSatDSiGSabeAdresse = "";
        private string m_strSatDSiGSabeVOAdresse = "";
        /// <summary>
        /// Mirrors m_iVPSSabeBeschAnschr for the SatDSiG group. An indexer write of "3" stores 3,
        /// while a write of "" throws FormatException before the property is touched.
        /// </summary>
        private Int32 m_iSatDSiGSabeBeschAnschr;
        private string m_strSatDSiGSaBeEMail = "";
        private string m_strSatDSiGSabeVOEMail = "";
        private string m_strSatDSiGSaBeVOZeichen = "";
        private string m_strSatDSiGSaBeZeichen = "";
        private string m_strG10ZSNR = "";
        private string m_strG10Sibe = "";
        private string m_strG10SibeStellV = "";
        private string m_strG10SibeVO = "";
        private string m_strG10SibeStellVVO = "";
        private string m_strG10SibeTel = "";
        private string m_strG10SibeStellVTel = "";
        private string m_strG10SibeVOTel = "";
        private string m_strG10SibeStellVVOTel = "";
        private string m_strG10SibeAdresse = "";
        private string m_strG10SibeVOAdresse = "";
        /// <summary>
        /// Its property and indexer key spell the name out in full (IG10SIBEBESCHANSCHREIBEN),
        /// unlike the shorter BeschAnschr of the VPS and SatDSiG groups. Callers must use this
        /// exact spelling, apart from letter case in the indexer.
        /// </summary>
        private Int32 m_iG10SibeBeschAnschreiben;
        private string m_strG10SiBeEMail = "";
        private string m_strG10SibeVOEMail = "";
        private string m_strG10SiBeVOZeichen = "";
        /// <summary>
        /// The four NSABearbeiterAdr fields follow the same default-"" rule. The LUFT counterpart
        /// is declared further down with the other LUFT fields.
        /// </summary>
        private string m_strVPSNSABearbeiterAdr = "";
        private string m_strATOMGNSABearbeiterAdr = "";
        private string m_strSatDSiGNSABearbeiterAdr = "";
        private string m_strG10NSABearbeiterAdr = "";

        /// <summary>
        /// Fax fields for the VPS, ATOMG, SatDSiG and G10 groups; the LUFT fax field sits in the
        /// LUFT block below. Each one is copied in vSetData and has its own indexer key.
        /// </summary>
        private string m_strVPSSabeFax = "";
        private string m_strVPSSabeVOFax = "";
        private string m_strATOMGOBeFax = "";
        private string m_strSatDSiGSabeFax = "";
        private string m_strSatDSiGSabeVOFax = "";
        private string m_strG10SibeFax = "";
        private string m_strG10SibeVOFax = "";

        /// <summary>
        /// The LUFT group is smaller than the others, with no VO, EMail or Zeichen members. A key
        /// such as STRLUFTSIBEEMAIL is therefore not matched in this class and goes to the base
        /// indexer.
        /// </summary>
        private string m_strLUFTSibe = "";
        private string m_strLUFTSibeFax = "";
        private string m_strLUFTSibeStellV = "";
        private string m_strLUFTTelefon = "";
        private string m_strLUFTStellVTelefon = "";
        private string m_strLUFTAdresse = "";
        private string m_strLUFTZSNR = "";
        private string m_strLUFTNSABearbeiterAdr = "";

        #endregion
        #region Public-Funktionen

        /// <summary>
        /// Copies a complete record from data into this instance. The argument must be an
        /// ExoFirmenSpezialUeb. Another ExoBase subtype makes the cast throw InvalidCastException,
        /// but only after base.vSetData has run, so the base part can already be replaced while
        /// these fields keep their old values.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            // The base copy runs first; the assignments below then fill the fields declared in
            // this class.
            base.vSetData(data);
            // A null argument passes this cast unchanged, so the first field read below would
            // throw NullReferenceException if base.vSetData has not already failed on it.
            ExoFirmenSpezialUeb exo = (ExoFirmenSpezialUeb)data;
            
            // Fields are assigned directly instead of through the properties, so none of these
            // lines sets m_bModified, even when a value changes. Sharing the string references
            // with data is harmless because strings are immutable. A new field must be listed here
            // too, or a copy keeps that field's previous value.
            m_iFirmaID = exo.m_iFirmaID;
            m_strVPSZSNR = exo.m_strVPSZSNR;
            m_strVPSSabe = exo.m_strVPSSabe;
            m_strVPSSabeStellV = exo.m_strVPSSabeStellV;
            m_strVPSSabeVO = exo.m_strVPSSabeVO;
            m_strVPSSabeStellVVO = exo.m_strVPSSabeStellVVO;
            m_strVPSSabeTel = exo.m_strVPSSabeTel;
            m_strVPSSabeStellVTel = exo.m_strVPSSabeStellVTel;
            m_strVPSSabeVOTel = exo.m_strVPSSabeVOTel;
            m_strVPSSabeStellVVOTel = exo.m_strVPSSabeStellVVOTel;
            m_strVPSSabeAdresse = exo.m_strVPSSabeAdresse;
            m_strVPSSabeVOAdresse = exo.m_strVPSSabeVOAdresse;
            // Int32 values copy as plain numbers, for example 2 in data becomes 2 here; text
            // conversion only happens in the indexer.
            m_iVPSSabeBeschAnschr = exo.m_iVPSSabeBeschAnschr;
            m_strATOMGZSNR = exo.m_strATOMGZSNR;
            m_strATOMGOBe = exo.m_strATOMGOBe;
            m_strATOMGOBeStellV = exo.m_strATOMGOBeStellV;
            m_strATOMGOBeTelefon = exo.m_strATOMGOBeTelefon;
            m_strATOMGOBeStellVTelefon = exo.m_strATOMGOBeStellVTelefon;
            m_strATOMGOBeAdresse = exo.m_strATOMGOBeAdresse;
            m_strVPSSaBeEMail = exo.m_strVPSSaBeEMail;
            m_strVPSSabeVOEMail = exo.m_strVPSSabeVOEMail;
            m_strATOMGOBeEMail = exo.m_strATOMGOBeEMail;
            m_strVPSSaBeVOZeichen = exo.m_strVPSSaBeVOZeichen;
            m_strVPSSaBeZeichen = exo.m_strVPSSaBeZeichen;
            m_strTyp = exo.m_strTyp;
            m_strSatDSiGTyp = exo.m_strSatDSiGTyp;
            m_strSatDSiGZSNR = exo.m_strSatDSiGZSNR;
            m_strSatDSiGSabe = exo.m_strSatDSiGSabe;
            m_strSatDSiGSabeStellV = exo.m_strSatDSiGSabeStellV;
            m_strSatDSiGSabeVO = exo.m_strSatDSiGSabeVO;
            m_strSatDSiGSabeStellVVO = exo.m_strSatDSiGSabeStellVVO;
            m_strSatDSiGSabeTel = exo.m_strSatDSiGSabeTel;
            m_strSatDSiGSabeStellVTel = exo.m_strSatDSiGSabeStellVTel;
            m_strSatDSiGSabeVOTel = exo.m_strSatDSiGSabeVOTel;
            m_strSatDSiGSabeStellVVOTel = exo.m_strSatDSiGSabeStellVVOTel;
            m_strSatDSiGSabeAdresse = exo.m_strSatDSiGSabeAdresse;
            m_strSatDSiGSabeVOAdresse = exo.m_strSatDSiGSabeVOAdresse;
            m_iSatDSiGSabeBeschAnschr = exo.m_iSatDSiGSabeBeschAnschr;
            m_strSatDSiGSaBeEMail = exo.m_strSatDSiGSaBeEMail;
            m_strSatDSiGSabeVOEMail = exo.m_strSatDSiGSabeVOEMail;
            m_strSatDSiGSaBeVOZeichen = exo.m_strSatDSiGSaBeVOZeichen;
            m_strSatDSiGSaBeZeichen = exo.m_strSatDSiGSaBeZeichen;
            m_strG10ZSNR = exo.m_strG10ZSNR;
            m_strG10Sibe = exo.m_strG10Sibe;
            m_strG10SibeStellV = exo.m_strG10SibeStellV;
            m_strG10SibeVO = exo.m_strG10SibeVO;
            m_strG10SibeStellVVO = exo.m_strG10SibeStellVVO;
            m_strG10SibeTel = exo.m_strG10SibeTel;
            m_strG10SibeStellVTel = exo.m_strG10SibeStellVTel;
            m_strG10SibeVOTel = exo.m_strG10SibeVOTel;
            m_strG10SibeStellVVOTel = exo.m_strG10SibeStellVVOTel;
            m_strG10SibeAdresse = exo.m_strG10SibeAdresse;
            m_strG10SibeVOAdresse = exo.m_strG10SibeVOAdresse;
            m_iG10SibeBeschAnschreiben = exo.m_iG10SibeBeschAnschreiben;
            m_strG10SiBeEMail = exo.m_strG10SiBeEMail;
            m_strG10SibeVOEMail = exo.m_strG10SibeVOEMail;
            m_strG10SiBeVOZeichen = exo.m_strG10SiBeVOZeichen;
            m_strVPSNSABearbeiterAdr = exo.m_strVPSNSABearbeiterAdr;
            m_strATOMGNSABearbeiterAdr = exo.m_strATOMGNSABearbeiterAdr;
            m_strSatDSiGNSABearbeiterAdr = exo.m_strSatDSiGNSABearbeiterAdr;
            m_strG10NSABearbeiterAdr = exo.m_strG10NSABearbeiterAdr;

            // The fax block follows the declaration order, but order has no effect because each
            // assignment is independent.
            m_strVPSSabeFax = exo.m_strVPSSabeFax;
            m_strVPSSabeVOFax = exo.m_strVPSSabeVOFax;
            m_strATOMGOBeFax = exo.m_strATOMGOBeFax;
            m_strSatDSiGSabeFax = exo.m_strSatDSiGSabeFax;
            m_strSatDSiGSabeVOFax = exo.m_strSatDSiGSabeVOFax;
            m_strG10SibeFax = exo.m_strG10SibeFax;
            m_strG10SibeVOFax = exo.m_strG10SibeVOFax;


            // The eight LUFT fields close the copy. After this line, every field declared in this
            // class holds the value from data.
            m_strLUFTSibe = exo.m_strLUFTSibe;
            m_strLUFTSibeFax = exo.m_strLUFTSibeFax;
            m_strLUFTSibeStellV = exo.m_strLUFTSibeStellV;
            m_strLUFTTelefon = exo.m_strLUFTTelefon;
            m_strLUFTStellVTelefon = exo.m_strLUFTStellVTelefon;
            m_strLUFTAdresse = exo.m_strLUFTAdresse;
            m_strLUFTZSNR = exo.m_strLUFTZSNR;
            m_strLUFTNSABearbeiterAdr = exo.m_strLUFTNSABearbeiterAdr;


        }

        /// <summary>
        /// Builds the result through the constructor, so it carries m_strTable and all field
        /// defaults and shares no state with this object.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoFirmenSpezialUeb();

        }

        #endregion

        #region Public-Eigenschaften
        #region Gridverwalteter Bereich

        /// <summary>
        /// Int32 properties have no null step. m_bModified is raised when Equals reports a
        /// different number, for example 10 changing to 11, and left alone for 10 to 10.
        /// </summary>
        public int iFirmaID
        {
            get { return m_iFirmaID; }
            // The field is written even when the value is equal; that changes nothing, and the
            // flag is only ever set to true here, never cleared.
            set { if (!m_iFirmaID.Equals(value)) m_bModified = true; m_iFirmaID = value; }
        }

        /// <summary>
        /// Reached through the indexer as STRVPSZSNR. The setter replaces null with "" first, so
        /// assigning null to a field that already holds "" counts as no change.
        /// </summary>
        public string strVPSZSNR
        {
            get { return m_strVPSZSNR; }
            // String.Equals compares ordinally and case-sensitively here. Changing "ab" to "AB"
            // marks the object modified, even though indexer keys are matched regardless of case.
            set { if (value == null) value = ""; if (!m_strVPSZSNR.Equals(value)) m_bModified = true; m_strVPSZSNR = value; }
        }

        /// <summary>
        /// Nothing trims the input, so setting "x " after "x" counts as a change and raises
        /// m_bModified.
        /// </summary>
        public string strVPSSabe
        {
            get { return m_strVPSSabe; }
            set { if (value == null) value = ""; if (!m_strVPSSabe.Equals(value)) m_bModified = true; m_strVPSSabe = value; }
        }

        public string strVPSSabeStellV
        {
            get { return m_strVPSSabeStellV; }
            set { if (value == null) value = ""; if (!m_strVPSSabeStellV.Equals(value)) m_bModified = true; m_strVPSSabeStellV = value; }
        }

        /// <summary>
        /// Its key STRVPSSABEVO is a prefix of STRVPSSABEVOTEL and others. The indexer compares
        /// whole strings with Equals, so "strVPSSabeVOTel" never lands here.
        /// </summary>
        public string strVPSSabeVO
        {
            get { return m_strVPSSabeVO; }
            set { if (value == null) value = ""; if (!m_strVPSSabeVO.Equals(value)) m_bModified = true; m_strVPSSabeVO = value; }
        }

        /// <summary>
        /// Combines the StellV and VO parts. Its key STRVPSSABESTELLVVO is distinct from
        /// STRVPSSABESTELLV and STRVPSSABEVO, and each key reaches its own field.
        /// </summary>
        public string strVPSSabeStellVVO
        {
            get { return m_strVPSSabeStellVVO; }
            set { if (value == null) value = ""; if (!m_strVPSSabeStellVVO.Equals(value)) m_bModified = true; m_strVPSSabeStellVVO = value; }
        }

        /// <summary>
        /// Phone values are stored as free text with no format check, so "0123 / 456" is kept
        /// exactly as given.
        /// </summary>
        public string strVPSSabeTel
        {
            get { return m_strVPSSabeTel; }
            set { if (value == null) value = ""; if (!m_strVPSSabeTel.Equals(value)) m_bModified = true; m_strVPSSabeTel = value; }
        }

        public string strVPSSabeStellVTel
        {
            get { return m_strVPSSabeStellVTel; }
            set { if (value == null) value = ""; if (!m_strVPSSabeStellVTel.Equals(value)) m_bModified = true; m_strVPSSabeStellVTel = value; }
        }

        public string strVPSSabeVOTel
        {
            get { return m_strVPSSabeVOTel; }
            set { if (value == null) value = ""; if (!m_strVPSSabeVOTel.Equals(value)) m_bModified = true; m_strVPSSabeVOTel = value; }
        }

        public string strVPSSabeStellVVOTel
        {
            get { return m_strVPSSabeStellVVOTel; }
            set { if (value == null) value = ""; if (!m_strVPSSabeStellVVOTel.Equals(value)) m_bModified = true; m_strVPSSabeStellVVOTel = value; }
        }

        /// <summary>
        /// No length limit or trimming applies. Whatever text is passed, including line breaks, is
        /// stored and compared as a whole, so changing one character raises m_bModified.
        /// </summary>
        public string strVPSSabeAdresse
        {
            get { return m_strVPSSabeAdresse; }
            set { if (value == null) value = ""; if (!m_strVPSSabeAdresse.Equals(value)) m_bModified = true; m_strVPSSabeAdresse = value; }
        }

        public string strVPSSabeVOAdresse
        {
            get { return m_strVPSSabeVOAdresse; }
            set { if (value == null) value = ""; if (!m_strVPSSabeVOAdresse.Equals(value)) m_bModified = true; m_strVPSSabeVOAdresse = value; }
        }

        /// <summary>
        /// Read through the indexer, 1 comes back as "1". A write of "1" passes through
        /// Convert.ToInt32 and then this setter, so only a real change of number sets m_bModified.
        /// </summary>
        public int iVPSSabeBeschAnschr
        {
            get { return m_iVPSSabeBeschAnschr; }
            set { if (!m_iVPSSabeBeschAnschr.Equals(value)) m_bModified = true; m_iVPSSabeBeschAnschr = value; }
        }

        /// <summary>
        /// Starts the ATOMG group, whose contact members use OBe where the other groups use Sabe or
        /// Sibe.
        /// </summary>
        public string strATOMGZSNR
        {
            get { return m_strATOMGZSNR; }
            set { if (value == null) value = ""; if (!m_strATOMGZSNR.Equals(value)) m_bModified = true; m_strATOMGZSNR = value; }
        }

        public string strATOMGOBe
        {
            get { return m_strATOMGOBe; }
            set { if (value == null) value = ""; if (!m_strATOMGOBe.Equals(value)) m_bModified = true; m_strATOMGOBe = value; }
        }

        public string strATOMGOBeStellV
        {
            get { return m_strATOMGOBeStellV; }
            set { if (value == null) value = ""; if (!m_strATOMGOBeStellV.Equals(value)) m_bModified = true; m_strATOMGOBeStellV = value; }
        }

        /// <summary>
        /// ATOMG spells its phone members Telefon where VPS, SatDSiG and G10 use Tel. The key is
        /// STRATOMGOBETELEFON, and STRATOMGOBETEL is not recognised in this class.
        /// </summary>
        public string strATOMGOBeTelefon
        {
            get { return m_strATOMGOBeTelefon; }
            set { if (value == null) value = ""; if (!m_strATOMGOBeTelefon.Equals(value)) m_bModified = true; m_strATOMGOBeTelefon = value; }
        }

        public string strATOMGOBeStellVTelefon
        {
            get { return m_strATOMGOBeStellVTelefon; }
            set { if (value == null) value = ""; if (!m_strATOMGOBeStellVTelefon.Equals(value)) m_bModified = true; m_strATOMGOBeStellVTelefon = value; }
        }

        public string strATOMGOBeAdresse
        {
            get { return m_strATOMGOBeAdresse; }
            set { if (value == null) value = ""; if (!m_strATOMGOBeAdresse.Equals(value)) m_bModified = true; m_strATOMGOBeAdresse = value; }
        }

        /// <summary>
        /// Declared among the ATOMG members and spelled SaBe with a capital B. Its key
        /// STRVPSSABEEMAIL ignores that capital, so indexer callers may use any casing.
        /// </summary>
        public string strVPSSaBeEMail
        {
            get { return m_strVPSSaBeEMail; }
            set { if (value == null) value = ""; if (!m_strVPSSaBeEMail.Equals(value)) m_bModified = true; m_strVPSSaBeEMail = value; }
        }

        /// <summary>
        /// Spelled Sabe, while its neighbour strVPSSaBeEMail uses SaBe. C# property names are
        /// case-sensitive, so typed code must use each exact spelling; the indexer accepts either.
        /// </summary>
        public string strVPSSabeVOEMail
        {
            get { return m_strVPSSabeVOEMail; }
            set { if (value == null) value = ""; if (!m_strVPSSabeVOEMail.Equals(value)) m_bModified = true; m_strVPSSabeVOEMail = value; }
        }

        public string strATOMGOBeEMail
        {
            get { return m_strATOMGOBeEMail; }
            set { if (value == null) value = ""; if (!m_strATOMGOBeEMail.Equals(value)) m_bModified = true; m_strATOMGOBeEMail = value; }
        }

        public string strVPSSaBeVOZeichen
        {
            get { return m_strVPSSaBeVOZeichen; }
            set { if (value == null) value = ""; if (!m_strVPSSaBeVOZeichen.Equals(value)) m_bModified = true; m_strVPSSaBeVOZeichen = value; }
        }

        /// <summary>
        /// Keyed as STRVPSSABEZEICHEN. The chain checks STRVPSSABEVOZEICHEN just before it, and
        /// exact matching keeps the two apart.
        /// </summary>
        public string strVPSSaBeZeichen
        {
            get { return m_strVPSSaBeZeichen; }
            set { if (value == null) value = ""; if (!m_strVPSSaBeZeichen.Equals(value)) m_bModified = true; m_strVPSSaBeZeichen = value; }
        }

        /// <summary>
        /// Has no group prefix and is separate from strSatDSiGTyp; each has its own key, STRTYP and
        /// STRSATDSIGTYP.
        /// </summary>
        public string strTyp
        {
            get { return m_strTyp; }
            set { if (value == null) value = ""; if (!m_strTyp.Equals(value)) m_bModified = true; m_strTyp = value; }
        }

        public string strSatDSiGTyp
        {
            get { return m_strSatDSiGTyp; }
            set { if (value == null) value = ""; if (!m_strSatDSiGTyp.Equals(value)) m_bModified = true; m_strSatDSiGTyp = value; }
        }

        /// <summary>
        /// Starts the SatDSiG group, which mirrors the VPS members one for one, down to
        /// BeschAnschr, EMail, Zeichen, NSABearbeiterAdr and the two fax values, and adds
        /// strSatDSiGTyp.
        /// </summary>
        public string strSatDSiGZSNR
        {
            get { return m_strSatDSiGZSNR; }
            set { if (value == null) value = ""; if (!m_strSatDSiGZSNR.Equals(value)) m_bModified = true; m_strSatDSiGZSNR = value; }
        }

        public string strSatDSiGSabe
        {
            get { return m_strSatDSiGSabe; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabe.Equals(value)) m_bModified = true; m_strSatDSiGSabe = value; }
        }

        public string strSatDSiGSabeStellV
        {
            get { return m_strSatDSiGSabeStellV; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeStellV.Equals(value)) m_bModified = true; m_strSatDSiGSabeStellV = value; }
        }

        public string strSatDSiGSabeVO
        {
            get { return m_strSatDSiGSabeVO; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeVO.Equals(value)) m_bModified = true; m_strSatDSiGSabeVO = value; }
        }

        public string strSatDSiGSabeStellVVO
        {
            get { return m_strSatDSiGSabeStellVVO; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeStellVVO.Equals(value)) m_bModified = true; m_strSatDSiGSabeStellVVO = value; }
        }

        public string strSatDSiGSabeTel
        {
            get { return m_strSatDSiGSabeTel; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeTel.Equals(value)) m_bModified = true; m_strSatDSiGSabeTel = value; }
        }

        public string strSatDSiGSabeStellVTel
        {
            get { return m_strSatDSiGSabeStellVTel; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeStellVTel.Equals(value)) m_bModified = true; m_strSatDSiGSabeStellVTel = value; }
        }

        public string strSatDSiGSabeVOTel
        {
            get { return m_strSatDSiGSabeVOTel; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeVOTel.Equals(value)) m_bModified = true; m_strSatDSiGSabeVOTel = value; }
        }

        public string strSatDSiGSabeStellVVOTel
        {
            get { return m_strSatDSiGSabeStellVVOTel; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeStellVVOTel.Equals(value)) m_bModified = true; m_strSatDSiGSabeStellVVOTel = value; }
        }

        public string strSatDSiGSabeAdresse
        {
            get { return m_strSatDSiGSabeAdresse; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeAdresse.Equals(value)) m_bModified = true; m_strSatDSiGSabeAdresse = value; }
        }

        public string strSatDSiGSabeVOAdresse
        {
            get { return m_strSatDSiGSabeVOAdresse; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeVOAdresse.Equals(value)) m_bModified = true; m_strSatDSiGSabeVOAdresse = value; }
        }

        /// <summary>
        /// An indexer write of "-1" stores -1, since Convert.ToInt32 accepts a leading sign. The
        /// setter applies no range check.
        /// </summary>
        public int iSatDSiGSabeBeschAnschr
        {
            get { return m_iSatDSiGSabeBeschAnschr; }
            set { if (!m_iSatDSiGSabeBeschAnschr.Equals(value)) m_bModified = true; m_iSatDSiGSabeBeschAnschr = value; }
        }

        /// <summary>
        /// Spelled SaBe like its VPS counterpart and keyed as STRSATDSIGSABEEMAIL.
        /// </summary>
        public string strSatDSiGSaBeEMail
        {
            get { return m_strSatDSiGSaBeEMail; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSaBeEMail.Equals(value)) m_bModified = true; m_strSatDSiGSaBeEMail = value; }
        }

        public string strSatDSiGSabeVOEMail
        {
            get { return m_strSatDSiGSabeVOEMail; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeVOEMail.Equals(value)) m_bModified = true; m_strSatDSiGSabeVOEMail = value; }
        }

        public string strSatDSiGSaBeVOZeichen
        {
            get { return m_strSatDSiGSaBeVOZeichen; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSaBeVOZeichen.Equals(value)) m_bModified = true; m_strSatDSiGSaBeVOZeichen = value; }
        }

        /// <summary>
        /// Last SatDSiG property in this block; the group's NSABearbeiterAdr and fax properties
        /// appear further down.
        /// </summary>
        public string strSatDSiGSaBeZeichen
        {
            get { return m_strSatDSiGSaBeZeichen; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSaBeZeichen.Equals(value)) m_bModified = true; m_strSatDSiGSaBeZeichen = value; }
        }

        /// <summary>
        /// Starts the G10 group, which has only strG10SiBeVOZeichen and no plain Zeichen member. A
        /// key like STRG10SIBEZEICHEN therefore goes to the base indexer.
        /// </summary>
        public string strG10ZSNR
        {
            get { return m_strG10ZSNR; }
            set { if (value == null) value = ""; if (!m_strG10ZSNR.Equals(value)) m_bModified = true; m_strG10ZSNR = value; }
        }

        public string strG10Sibe
        {
            get { return m_strG10Sibe; }
            set { if (value == null) value = ""; if (!m_strG10Sibe.Equals(value)) m_bModified = true; m_strG10Sibe = value; }
        }

        public string strG10SibeStellV
        {
            get { return m_strG10SibeStellV; }
            set { if (value == null) value = ""; if (!m_strG10SibeStellV.Equals(value)) m_bModified = true; m_strG10SibeStellV = value; }
        }

        public string strG10SibeVO
        {
            get { return m_strG10SibeVO; }
            set { if (value == null) value = ""; if (!m_strG10SibeVO.Equals(value)) m_bModified = true; m_strG10SibeVO = value; }
        }

        public string strG10SibeStellVVO
        {
            get { return m_strG10SibeStellVVO; }
            set { if (value == null) value = ""; if (!m_strG10SibeStellVVO.Equals(value)) m_bModified = true; m_strG10SibeStellVVO = value; }
        }

        public string strG10SibeTel
        {
            get { return m_strG10SibeTel; }
            set { if (value == null) value = ""; if (!m_strG10SibeTel.Equals(value)) m_bModified = true; m_strG10SibeTel = value; }
        }

        public string strG10SibeStellVTel
        {
            get { return m_strG10SibeStellVTel; }
            set { if (value == null) value = ""; if (!m_strG10SibeStellVTel.Equals(value)) m_bModified = true; m_strG10SibeStellVTel = value; }
        }

        public string strG10SibeVOTel
        {
            get { return m_strG10SibeVOTel; }
            set { if (value == null) value = ""; if (!m_strG10SibeVOTel.Equals(value)) m_bModified = true; m_strG10SibeVOTel = value; }
        }

        public string strG10SibeStellVVOTel
        {
            get { return m_strG10SibeStellVVOTel; }
            set { if (value == null) value = ""; if (!m_strG10SibeStellVVOTel.Equals(value)) m_bModified = true; m_strG10SibeStellVVOTel = value; }
        }

        public string strG10SibeAdresse
        {
            get { return m_strG10SibeAdresse; }
            set { if (value == null) value = ""; if (!m_strG10SibeAdresse.Equals(value)) m_bModified = true; m_strG10SibeAdresse = value; }
        }

        public string strG10SibeVOAdresse
        {
            get { return m_strG10SibeVOAdresse; }
            set { if (value == null) value = ""; if (!m_strG10SibeVOAdresse.Equals(value)) m_bModified = true; m_strG10SibeVOAdresse = value; }
        }

        /// <summary>
        /// Writing "12abc" through the indexer throws FormatException from Convert.ToInt32 before
        /// this setter runs, so neither the field nor m_bModified changes.
        /// </summary>
        public int iG10SibeBeschAnschreiben
        {
            get { return m_iG10SibeBeschAnschreiben; }
            set { if (!m_iG10SibeBeschAnschreiben.Equals(value)) m_bModified = true; m_iG10SibeBeschAnschreiben = value; }
        }

        /// <summary>
        /// Capital B in SiBe, keyed as STRG10SIBEEMAIL; the VO variant below uses Sibe instead.
        /// </summary>
        public string strG10SiBeEMail
        {
            get { return m_strG10SiBeEMail; }
            set { if (value == null) value = ""; if (!m_strG10SiBeEMail.Equals(value)) m_bModified = true; m_strG10SiBeEMail = value; }
        }

        public string strG10SibeVOEMail
        {
            get { return m_strG10SibeVOEMail; }
            set { if (value == null) value = ""; if (!m_strG10SibeVOEMail.Equals(value)) m_bModified = true; m_strG10SibeVOEMail = value; }
        }

        public string strG10SiBeVOZeichen
        {
            get { return m_strG10SiBeVOZeichen; }
            set { if (value == null) value = ""; if (!m_strG10SiBeVOZeichen.Equals(value)) m_bModified = true; m_strG10SiBeVOZeichen = value; }
        }

        /// <summary>
        /// The four NSABearbeiterAdr properties are grouped here by that suffix rather than inside
        /// their prefix groups, and the indexer keys follow the same order.
        /// </summary>
        public string strVPSNSABearbeiterAdr
        {
            get { return m_strVPSNSABearbeiterAdr; }
            set { if (value == null) value = ""; if (!m_strVPSNSABearbeiterAdr.Equals(value)) m_bModified = true; m_strVPSNSABearbeiterAdr = value; }
        }

        public string strATOMGNSABearbeiterAdr
        {
            get { return m_strATOMGNSABearbeiterAdr; }
            set { if (value == null) value = ""; if (!m_strATOMGNSABearbeiterAdr.Equals(value)) m_bModified = true; m_strATOMGNSABearbeiterAdr = value; }
        }

        public string strSatDSiGNSABearbeiterAdr
        {
            get { return m_strSatDSiGNSABearbeiterAdr; }
            set { if (value == null) value = ""; if (!m_strSatDSiGNSABearbeiterAdr.Equals(value)) m_bModified = true; m_strSatDSiGNSABearbeiterAdr = value; }
        }

        public string strG10NSABearbeiterAdr
        {
            get { return m_strG10NSABearbeiterAdr; }
            set { if (value == null) value = ""; if (!m_strG10NSABearbeiterAdr.Equals(value)) m_bModified = true; m_strG10NSABearbeiterAdr = value; }
        }

        /// <summary>
        /// Clearing with null and clearing with "" end in the same stored value. Whichever comes
        /// second causes no further change.
        /// </summary>
        public string strVPSSabeFax
        {
            get { return m_strVPSSabeFax; }
            set { if (value == null) value = ""; if (!m_strVPSSabeFax.Equals(value)) m_bModified = true; m_strVPSSabeFax = value; }
        }

        public string strVPSSabeVOFax
        {
            get { return m_strVPSSabeVOFax; }
            set { if (value == null) value = ""; if (!m_strVPSSabeVOFax.Equals(value)) m_bModified = true; m_strVPSSabeVOFax = value; }
        }

        /// <summary>
        /// ATOMG has a single fax member with no VO variant, matching its field list.
        /// </summary>
        public string strATOMGOBeFax
        {
            get { return m_strATOMGOBeFax; }
            set { if (value == null) value = ""; if (!m_strATOMGOBeFax.Equals(value)) m_bModified = true; m_strATOMGOBeFax = value; }
        }

        public string strSatDSiGSabeFax
        {
            get { return m_strSatDSiGSabeFax; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeFax.Equals(value)) m_bModified = true; m_strSatDSiGSabeFax = value; }
        }

        public string strSatDSiGSabeVOFax
        {
            get { return m_strSatDSiGSabeVOFax; }
            set { if (value == null) value = ""; if (!m_strSatDSiGSabeVOFax.Equals(value)) m_bModified = true; m_strSatDSiGSabeVOFax = value; }
        }

        public string strG10SibeFax
        {
            get { return m_strG10SibeFax; }
            set { if (value == null) value = ""; if (!m_strG10SibeFax.Equals(value)) m_bModified = true; m_strG10SibeFax = value; }
        }

        public string strG10SibeVOFax
        {
            get { return m_strG10SibeVOFax; }
            set { if (value == null) value = ""; if (!m_strG10SibeVOFax.Equals(value)) m_bModified = true; m_strG10SibeVOFax = value; }
        }

        /// <summary>
        /// Starts the LUFT group. Its phone members drop the Sibe part of the name, so their keys
        /// are STRLUFTTELEFON and STRLUFTSTELLVTELEFON.
        /// </summary>
        public string strLUFTSibe
        {
            get { return m_strLUFTSibe; }
            set { if (value == null) value = ""; if (!m_strLUFTSibe.Equals(value)) m_bModified = true; m_strLUFTSibe = value; }
        }

        public string strLUFTSibeFax
        {
            get { return m_strLUFTSibeFax; }
            set { if (value == null) value = ""; if (!m_strLUFTSibeFax.Equals(value)) m_bModified = true; m_strLUFTSibeFax = value; }
        }

        public string strLUFTSibeStellV
        {
            get { return m_strLUFTSibeStellV; }
            set { if (value == null) value = ""; if (!m_strLUFTSibeStellV.Equals(value)) m_bModified = true; m_strLUFTSibeStellV = value; }
        }

        public string strLUFTTelefon
        {
            get { return m_strLUFTTelefon; }
            set { if (value == null) value = ""; if (!m_strLUFTTelefon.Equals(value)) m_bModified = true; m_strLUFTTelefon = value; }
        }

        public string strLUFTStellVTelefon
        {
            get { return m_strLUFTStellVTelefon; }
            set { if (value == null) value = ""; if (!m_strLUFTStellVTelefon.Equals(value)) m_bModified = true; m_strLUFTStellVTelefon = value; }
        }

        public string strLUFTAdresse
        {
            get { return m_strLUFTAdresse; }
            set { if (value == null) value = ""; if (!m_strLUFTAdresse.Equals(value)) m_bModified = true; m_strLUFTAdresse = value; }
        }

        /// <summary>
        /// The other groups declare ZSNR first, while LUFT declares it near the end; the order has
        /// no effect on behaviour.
        /// </summary>
        public string strLUFTZSNR
        {
            get { return m_strLUFTZSNR; }
            set { if (value == null) value = ""; if (!m_strLUFTZSNR.Equals(value)) m_bModified = true; m_strLUFTZSNR = value; }
        }

        /// <summary>
        /// Last property of the class. Its key STRLUFTNSABEARBEITERADR is the last one checked
        /// before the fallback to the base indexer, so a new property needs a branch in both
        /// indexer chains ahead of that fallback.
        /// </summary>
        public string strLUFTNSABearbeiterAdr
        {
            get { return m_strLUFTNSABearbeiterAdr; }
            set { if (value == null) value = ""; if (!m_strLUFTNSABearbeiterAdr.Equals(value)) m_bModified = true; m_strLUFTNSABearbeiterAdr = value; }
        }


        #endregion

        #region Indexer

        /// <summary>
        /// Maps a property name given as text to its value as text. Both accessors list the same
        /// keys in the same order and must stay in step: a key present in the getter but missing
        /// from the setter would read correctly but send writes to the base indexer.
        /// </summary>
        public override string this[string fieldname]
        {
            // Tests the names one after another and returns on the first match, so a lookup makes
            // up to one comparison per key. Unmatched names go to base[fieldname] already
            // upper-cased.
            get
            {
                // Upper-casing makes the lookup case-insensitive, so "strvpssabe", "STRVPSSABE"
                // and "strVPSSabe" all reach strVPSSabe. A null fieldname throws
                // NullReferenceException here.
                fieldname = fieldname.ToUpper();
                // ToString gives string values back unchanged and turns Int32 values into decimal
                // text, so iFirmaID = 42 reads as "42". Because the string properties never hold
                // null, a known key never yields null.
                if (fieldname.Equals("IFIRMAID"))
                    return this.iFirmaID.ToString();
                else if (fieldname.Equals("STRVPSZSNR"))
                    return this.strVPSZSNR.ToString();
                else if (fieldname.Equals("STRVPSSABE"))
                    return this.strVPSSabe.ToString();
                else if (fieldname.Equals("STRVPSSABESTELLV"))
                    return this.strVPSSabeStellV.ToString();
                else if (fieldname.Equals("STRVPSSABEVO"))
                    return this.strVPSSabeVO.ToString();
                else if (fieldname.Equals("STRVPSSABESTELLVVO"))
                    return this.strVPSSabeStellVVO.ToString();
                else if (fieldname.Equals("STRVPSSABETEL"))
                    return this.strVPSSabeTel.ToString();
                else if (fieldname.Equals("STRVPSSABESTELLVTEL"))
                    return this.strVPSSabeStellVTel.ToString();
                else if (fieldname.Equals("STRVPSSABEVOTEL"))
                    return this.strVPSSabeVOTel.ToString();
                else if (fieldname.Equals("STRVPSSABESTELLVVOTEL"))
                    return this.strVPSSabeStellVVOTel.ToString();
                else if (fieldname.Equals("STRVPSSABEADRESSE"))
                    return this.strVPSSabeAdresse.ToString();
                else if (fieldname.Equals("STRVPSSABEVOADRESSE"))
                    return this.strVPSSabeVOAdresse.ToString();
                else if (fieldname.Equals("IVPSSABEBESCHANSCHR"))
                    return this.iVPSSabeBeschAnschr.ToString();
                else if (fieldname.Equals("STRATOMGZSNR"))
                    return this.strATOMGZSNR.ToString();
                else if (fieldname.Equals("STRATOMGOBE"))
                    return this.strATOMGOBe.ToString();
                else if (fieldname.Equals("STRATOMGOBESTELLV"))
                    return this.strATOMGOBeStellV.ToString();
                else if (fieldname.Equals("STRATOMGOBETELEFON"))
                    return this.strATOMGOBeTelefon.ToString();
                else if (fieldname.Equals("STRATOMGOBESTELLVTELEFON"))
                    return this.strATOMGOBeStellVTelefon.ToString();
                else if (fieldname.Equals("STRATOMGOBEADRESSE"))
                    return this.strATOMGOBeAdresse.ToString();
                else if (fieldname.Equals("STRVPSSABEEMAIL"))
                    return this.strVPSSaBeEMail.ToString();
                else if (fieldname.Equals("STRVPSSABEVOEMAIL"))
                    return this.strVPSSabeVOEMail.ToString();
                else if (fieldname.Equals("STRATOMGOBEEMAIL"))
                    return this.strATOMGOBeEMail.ToString();
                else if (fieldname.Equals("STRVPSSABEVOZEICHEN"))
                    return this.strVPSSaBeVOZeichen.ToString();
                else if (fieldname.Equals("STRVPSSABEZEICHEN"))
                    return this.strVPSSaBeZeichen.ToString();
                else if (fieldname.Equals("STRTYP"))
                    return this.strTyp.ToString();
                else if (fieldname.Equals("STRSATDSIGTYP"))
                    return this.strSatDSiGTyp.ToString();
                else if (fieldname.Equals("STRSATDSIGZSNR"))
                    return this.strSatDSiGZSNR.ToString();
                else if (fieldname.Equals("STRSATDSIGSABE"))
                    return this.strSatDSiGSabe.ToString();
                else if (fieldname.Equals("STRSATDSIGSABESTELLV"))
                    return this.strSatDSiGSabeStellV.ToString();
                else if (fieldname.Equals("STRSATDSIGSABEVO"))
                    return this.strSatDSiGSabeVO.ToString();
                else if (fieldname.Equals("STRSATDSIGSABESTELLVVO"))
                    return this.strSatDSiGSabeStellVVO.ToString();
                else if (fieldname.Equals("STRSATDSIGSABETEL"))
                    return this.strSatDSiGSabeTel.ToString();
                else if (fieldname.Equals("STRSATDSIGSABESTELLVTEL"))
                    return this.strSatDSiGSabeStellVTel.ToString();
                else if (fieldname.Equals("STRSATDSIGSABEVOTEL"))
                    return this.strSatDSiGSabeVOTel.ToString();
                else if (fieldname.Equals("STRSATDSIGSABESTELLVVOTEL"))
                    return this.strSatDSiGSabeStellVVOTel.ToString();
                else if (fieldname.Equals("STRSATDSIGSABEADRESSE"))
                    return this.strSatDSiGSabeAdresse.ToString();
                else if (fieldname.Equals("STRSATDSIGSABEVOADRESSE"))
                    return this.strSatDSiGSabeVOAdresse.ToString();
                else if (fieldname.Equals("ISATDSIGSABEBESCHANSCHR"))
                    return this.iSatDSiGSabeBeschAnschr.ToString();
                else if (fieldname.Equals("STRSATDSIGSABEEMAIL"))
                    return this.strSatDSiGSaBeEMail.ToString();
                else if (fieldname.Equals("STRSATDSIGSABEVOEMAIL"))
                    return this.strSatDSiGSabeVOEMail.ToString();
                else if (fieldname.Equals("STRSATDSIGSABEVOZEICHEN"))
                    return this.strSatDSiGSaBeVOZeichen.ToString();
                else if (fieldname.Equals("STRSATDSIGSABEZEICHEN"))
                    return this.strSatDSiGSaBeZeichen.ToString();
                else if (fieldname.Equals("STRG10ZSNR"))
                    return this.strG10ZSNR.ToString();
                else if (fieldname.Equals("STRG10SIBE"))
                    return this.strG10Sibe.ToString();
                else if (fieldname.Equals("STRG10SIBESTELLV"))
                    return this.strG10SibeStellV.ToString();
                else if (fieldname.Equals("STRG10SIBEVO"))
                    return this.strG10SibeVO.ToString();
                else if (fieldname.Equals("STRG10SIBESTELLVVO"))
                    return this.strG10SibeStellVVO.ToString();
                else if (fieldname.Equals("STRG10SIBETEL"))
                    return this.strG10SibeTel.ToString();
                else if (fieldname.Equals("STRG10SIBESTELLVTEL"))
                    return this.strG10SibeStellVTel.ToString();
                else if (fieldname.Equals("STRG10SIBEVOTEL"))
                    return this.strG10SibeVOTel.ToString();
                else if (fieldname.Equals("STRG10SIBESTELLVVOTEL"))
                    return this.strG10SibeStellVVOTel.ToString();
                else if (fieldname.Equals("STRG10SIBEADRESSE"))
                    return this.strG10SibeAdresse.ToString();
                else if (fieldname.Equals("STRG10SIBEVOADRESSE"))
                    return this.strG10SibeVOAdresse.ToString();
                else if (fieldname.Equals("IG10SIBEBESCHANSCHREIBEN"))
                    return this.iG10SibeBeschAnschreiben.ToString();
                else if (fieldname.Equals("STRG10SIBEEMAIL"))
                    return this.strG10SiBeEMail.ToString();
                else if (fieldname.Equals("STRG10SIBEVOEMAIL"))
                    return this.strG10SibeVOEMail.ToString();
                else if (fieldname.Equals("STRG10SIBEVOZEICHEN"))
                    return this.strG10SiBeVOZeichen.ToString();
                else if (fieldname.Equals("STRVPSNSABEARBEITERADR"))
                    return this.strVPSNSABearbeiterAdr.ToString();
                else if (fieldname.Equals("STRATOMGNSABEARBEITERADR"))
                    return this.strATOMGNSABearbeiterAdr.ToString();
                else if (fieldname.Equals("STRSATDSIGNSABEARBEITERADR"))
                    return this.strSatDSiGNSABearbeiterAdr.ToString();
                else if (fieldname.Equals("STRG10NSABEARBEITERADR"))
                    return this.strG10NSABearbeiterAdr.ToString();

                else if (fieldname.Equals("STRVPSSABEFAX"))
                    return this.strVPSSabeFax.ToString();
                else if (fieldname.Equals("STRVPSSABEVOFAX"))
                    return this.strVPSSabeVOFax.ToString();
                else if (fieldname.Equals("STRATOMGOBEFAX"))
                    return this.strATOMGOBeFax.ToString();
                else if (fieldname.Equals("STRSATDSIGSABEFAX"))
                    return this.strSatDSiGSabeFax.ToString();
                else if (fieldname.Equals("STRSATDSIGSABEVOFAX"))
                    return this.strSatDSiGSabeVOFax.ToString();
                else if (fieldname.Equals("STRG10SIBEFAX"))
                    return this.strG10SibeFax.ToString();
                else if (fieldname.Equals("STRG10SIBEVOFAX"))
                    return this.strG10SibeVOFax.ToString();

                else if (fieldname.Equals("STRLUFTSIBE"))
                    return this.strLUFTSibe.ToString();
                else if (fieldname.Equals("STRLUFTSIBEFAX"))
                    return this.strLUFTSibeFax.ToString();
                else if (fieldname.Equals("STRLUFTSIBESTELLV"))
                    return this.strLUFTSibeStellV.ToString();
                else if (fieldname.Equals("STRLUFTTELEFON"))
                    return this.strLUFTTelefon.ToString();

                else if (fieldname.Equals("STRLUFTSTELLVTELEFON"))
                    return this.strLUFTStellVTelefon.ToString();

                else if (fieldname.Equals("STRLUFTADRESSE"))
                    return this.strLUFTAdresse.ToString();
                else if (fieldname.Equals("STRLUFTZSNR"))
                    return this.strLUFTZSNR.ToString();

                else if (fieldname.Equals("STRLUFTNSABEARBEITERADR"))
                    return this.strLUFTNSABearbeiterAdr.ToString();
                else
                    return base[fieldname];
            }

            // Each branch assigns through the public property rather than the field, so indexer
            // writes also get the null-to-"" rule and the m_bModified check.
            set
            {
                // Same upper-casing as the getter, so reads and writes accept the same spellings.
                fieldname = fieldname.ToUpper();
                // The four Int32 keys (IFIRMAID, IVPSSABEBESCHANSCHR, ISATDSIGSABEBESCHANSCHR,
                // IG10SIBEBESCHANSCHREIBEN) parse value with Convert.ToInt32. "15" stores 15 and
                // null stores 0, while "x" or "" throws FormatException and leaves the property
                // unchanged. Every other matched key passes value straight to its string property.
                if (fieldname.Equals("IFIRMAID"))
                    this.iFirmaID = Convert.ToInt32(value);
                else if (fieldname.Equals("STRVPSZSNR"))
                    this.strVPSZSNR = value;
                else if (fieldname.Equals("STRVPSSABE"))
                    this.strVPSSabe = value;
                else if (fieldname.Equals("STRVPSSABESTELLV"))
                    this.strVPSSabeStellV = value;
                else if (fieldname.Equals("STRVPSSABEVO"))
                    this.strVPSSabeVO = value;
                else if (fieldname.Equals("STRVPSSABESTELLVVO"))
                    this.strVPSSabeStellVVO = value;
                else if (fieldname.Equals("STRVPSSABETEL"))
                    this.strVPSSabeTel = value;
                else if (fieldname.Equals("STRVPSSABESTELLVTEL"))
                    this.strVPSSabeStellVTel = value;
                else if (fieldname.Equals("STRVPSSABEVOTEL"))
                    this.strVPSSabeVOTel = value;
                else if (fieldname.Equals("STRVPSSABESTELLVVOTEL"))
                    this.strVPSSabeStellVVOTel = value;
                else if (fieldname.Equals("STRVPSSABEADRESSE"))
                    this.strVPSSabeAdresse = value;
                else if (fieldname.Equals("STRVPSSABEVOADRESSE"))
                    this.strVPSSabeVOAdresse = value;
                else if (fieldname.Equals("IVPSSABEBESCHANSCHR"))
                    this.iVPSSabeBeschAnschr = Convert.ToInt32(value);
                else if (fieldname.Equals("STRATOMGZSNR"))
                    this.strATOMGZSNR = value;
                else if (fieldname.Equals("STRATOMGOBE"))
                    this.strATOMGOBe = value;
                else if (fieldname.Equals("STRATOMGOBESTELLV"))
                    this.strATOMGOBeStellV = value;
                else if (fieldname.Equals("STRATOMGOBETELEFON"))
                    this.strATOMGOBeTelefon = value;
                else if (fieldname.Equals("STRATOMGOBESTELLVTELEFON"))
                    this.strATOMGOBeStellVTelefon = value;
                else if (fieldname.Equals("STRATOMGOBEADRESSE"))
                    this.strATOMGOBeAdresse = value;
                else if (fieldname.Equals("STRVPSSABEEMAIL"))
                    this.strVPSSaBeEMail = value;
                else if (fieldname.Equals("STRVPSSABEVOEMAIL"))
                    this.strVPSSabeVOEMail = value;
                else if (fieldname.Equals("STRATOMGOBEEMAIL"))
                    this.strATOMGOBeEMail = value;
                else if (fieldname.Equals("STRVPSSABEVOZEICHEN"))
                    this.strVPSSaBeVOZeichen = value;
                else if (fieldname.Equals("STRVPSSABEZEICHEN"))
                    this.strVPSSaBeZeichen = value;
                else if (fieldname.Equals("STRTYP"))
                    this.strTyp = value;
                else if (fieldname.Equals("STRSATDSIGTYP"))
                    this.strSatDSiGTyp = value;
                else if (fieldname.Equals("STRSATDSIGZSNR"))
                    this.strSatDSiGZSNR = value;
                else if (fieldname.Equals("STRSATDSIGSABE"))
                    this.strSatDSiGSabe = value;
                else if (fieldname.Equals("STRSATDSIGSABESTELLV"))
                    this.strSatDSiGSabeStellV = value;
                else if (fieldname.Equals("STRSATDSIGSABEVO"))
                    this.strSatDSiGSabeVO = value;
                else if (fieldname.Equals("STRSATDSIGSABESTELLVVO"))
                    this.strSatDSiGSabeStellVVO = value;
                else if (fieldname.Equals("STRSATDSIGSABETEL"))
                    this.strSatDSiGSabeTel = value;
                else if (fieldname.Equals("STRSATDSIGSABESTELLVTEL"))
                    this.strSatDSiGSabeStellVTel = value;
                else if (fieldname.Equals("STRSATDSIGSABEVOTEL"))
                    this.strSatDSiGSabeVOTel = value;
                else if (fieldname.Equals("STRSATDSIGSABESTELLVVOTEL"))
                    this.strSatDSiGSabeStellVVOTel = value;
                else if (fieldname.Equals("STRSATDSIGSABEADRESSE"))
                    this.strSatDSiGSabeAdresse = value;
                else if (fieldname.Equals("STRSATDSIGSABEVOADRESSE"))
                    this.strSatDSiGSabeVOAdresse = value;
                else if (fieldname.Equals("ISATDSIGSABEBESCHANSCHR"))
                    this.iSatDSiGSabeBeschAnschr = Convert.ToInt32(value);
                else if (fieldname.Equals("STRSATDSIGSABEEMAIL"))
                    this.strSatDSiGSaBeEMail = value;
                else if (fieldname.Equals("STRSATDSIGSABEVOEMAIL"))
                    this.strSatDSiGSabeVOEMail = value;
                else if (fieldname.Equals("STRSATDSIGSABEVOZEICHEN"))
                    this.strSatDSiGSaBeVOZeichen = value;
                else if (fieldname.Equals("STRSATDSIGSABEZEICHEN"))
                    this.strSatDSiGSaBeZeichen = value;
                else if (fieldname.Equals("STRG10ZSNR"))
                    this.strG10ZSNR = value;
                else if (fieldname.Equals("STRG10SIBE"))
                    this.strG10Sibe = value;
                else if (fieldname.Equals("STRG10SIBESTELLV"))
                    this.strG10SibeStellV = value;
                else if (fieldname.Equals("STRG10SIBEVO"))
                    this.strG10SibeVO = value;
                else if (fieldname.Equals("STRG10SIBESTELLVVO"))
                    this.strG10SibeStellVVO = value;
                else if (fieldname.Equals("STRG10SIBETEL"))
                    this.strG10SibeTel = value;
                else if (fieldname.Equals("STRG10SIBESTELLVTEL"))
                    this.strG10SibeStellVTel = value;
                else if (fieldname.Equals("STRG10SIBEVOTEL"))
                    this.strG10SibeVOTel = value;
                else if (fieldname.Equals("STRG10SIBESTELLVVOTEL"))
                    this.strG10SibeStellVVOTel = value;
                else if (fieldname.Equals("STRG10SIBEADRESSE"))
                    this.strG10SibeAdresse = value;
                else if (fieldname.Equals("STRG10SIBEVOADRESSE"))
                    this.strG10SibeVOAdresse = value;
                else if (fieldname.Equals("IG10SIBEBESCHANSCHREIBEN"))
                    this.iG10SibeBeschAnschreiben = Convert.ToInt32(value);
                else if (fieldname.Equals("STRG10SIBEEMAIL"))
                    this.strG10SiBeEMail = value;
                else if (fieldname.Equals("STRG10SIBEVOEMAIL"))
                    this.strG10SibeVOEMail = value;
                else if (fieldname.Equals("STRG10SIBEVOZEICHEN"))
                    this.strG10SiBeVOZeichen = value;
                else if (fieldname.Equals("STRVPSNSABEARBEITERADR"))
                    this.strVPSNSABearbeiterAdr = value;
                else if (fieldname.Equals("STRATOMGNSABEARBEITERADR"))
                    this.strATOMGNSABearbeiterAdr = value;
                else if (fieldname.Equals("STRSATDSIGNSABEARBEITERADR"))
                    this.strSatDSiGNSABearbeiterAdr = value;
                else if (fieldname.Equals("STRG10NSABEARBEITERADR"))
                    this.strG10NSABearbeiterAdr = value;

                else if (fieldname.Equals("STRVPSSABEFAX"))
                    this.strVPSSabeFax = value;
                else if (fieldname.Equals("STRVPSSABEVOFAX"))
                    this.strVPSSabeVOFax = value;
                else if (fieldname.Equals("STRATOMGOBEFAX"))
                    this.strATOMGOBeFax = value;
                else if (fieldname.Equals("STRSATDSIGSABEFAX"))
                    this.strSatDSiGSabeFax = value;
                else if (fieldname.Equals("STRSATDSIGSABEVOFAX"))
                    this.strSatDSiGSabeVOFax = value;
                else if (fieldname.Equals("STRG10SIBEFAX"))
                    this.strG10SibeFax = value;
                else if (fieldname.Equals("STRG10SIBEVOFAX"))
                    this.strG10SibeVOFax = value;

                else if (fieldname.Equals("STRLUFTSIBE"))
                    this.strLUFTSibe = value;
                else if (fieldname.Equals("STRLUFTSIBEFAX"))
                    this.strLUFTSibeFax = value;
                else if (fieldname.Equals("STRLUFTSIBESTELLV"))
                    this.strLUFTSibeStellV = value;
                else if (fieldname.Equals("STRLUFTTELEFON"))
                    this.strLUFTTelefon = value;

                else if (fieldname.Equals("STRLUFTSTELLVTELEFON"))
                    this.strLUFTStellVTelefon = value;

                else if (fieldname.Equals("STRLUFTADRESSE"))
                    this.strLUFTAdresse = value;
                else if (fieldname.Equals("STRLUFTZSNR"))
                    this.strLUFTZSNR = value;

                else if (fieldname.Equals("STRLUFTNSABEARBEITERADR"))
                    this.strLUFTNSABearbeiterAdr = value;
                else
                    base[fieldname] = value;

            }
        }
        #endregion
        #endregion
    }
}
