/*
 * Represents one row of the TagebuchFirmen table as a serializable exchange object with forty-one
 * columns beyond those of ExoBase. Values come in three ways. The typed properties turn null
 * strings into "" and set the inherited m_bModified flag when a value differs. vSetData copies
 * every backing field from another instance without using those setters. The string indexer
 * matches an upper-cased column name to a property and converts integers to and from text. Names
 * it does not recognise go to the base indexer, so columns defined on ExoBase can still be reached
 * by name.
 */
using System;


namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoTagebuchFirmen : ExoBase
    {
        /// <summary>
        /// String fields start as "" rather than null, so the setters can call Equals on the old
        /// value without a null check. The setters never store null afterwards.
        /// </summary>
        String m_strBMWANr = "";
        String m_strName = "";
        String m_strZusatz = "";
        String m_strKurz = "";
        String m_strStrasse = "";
        String m_strPLZ = "";
        String m_strOrt = "";
        String m_strGesamtBlock = "";
        String m_strGesamtLine = "";
        String m_strBemerkung = "";
        String m_strLogoPath = "";
        String m_strBriefkopfDateiIntern = "";
        String m_strBriefkopfDateiExtern = "";
        String m_strVerw = "";
        String m_strGesamtBlockVSVerwalter = "";
        String m_strKrypto = "";
        String m_strGesamtBlockKrypto = "";
        String m_strUserEdit = "";
        String m_strUserAdd = "";
        /// <summary>
        /// DateTime fields start at default(DateTime), midnight on the first of January of year 1,
        /// until a setter or vSetData assigns them. Until then the indexer returns that date.
        /// </summary>
        DateTime m_dtDateEdit;
        DateTime m_dtDateAdd;
        /// <summary>
        /// Integer fields start at 0. No setter checks a range, so any Int32 value is stored as
        /// given.
        /// </summary>
        int m_iDeleted;
        int m_iKurierNr;
        int m_iKK;
        int m_iFlags;
        String m_strFmAufkl = "";
        String m_strGesamtBlockFmAufkl = "";
        int m_iKKNATO;
        String m_strChecksumme = "";
        int m_iTableVersion;
        String m_strEinstellungen = "";
        String m_strFirmaID = "";
        /// <summary>
        /// Despite its prefix this field is a string. The indexer reads and writes it as text under
        /// STRILOGID, with no integer conversion.
        /// </summary>
        String m_striLogID = "";
        String m_strLogVonBisID = "";
        int m_iSortIndex;
        String m_strFmAufklCalSend = "";
        String m_strKryptoCalSend = "";
        String m_strVSVerwCalSend = "";
        String m_strChangeUserRights = "";
        int m_iStaatID;
        int m_iKKBSI;

        #region Con- / Destructors
        public ExoTagebuchFirmen()
        {
            // Every instance is bound to this table name through the inherited m_strTable,
            // including one made by pGetEmpty.
            m_strTable = "TagebuchFirmen";
        }
        #endregion




        /// <summary>
        /// Copies a full row from data into this instance after ExoBase has copied its own part.
        /// The fields are listed by hand. A column added to the class therefore needs a line here,
        /// a property, and a branch in both indexer accessors. A column left out here keeps its
        /// previous value after the copy.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);

            // data must be an ExoTagebuchFirmen or a subclass; any other ExoBase throws
            // InvalidCastException, and by then base.vSetData has already run.
            ExoTagebuchFirmen member = (ExoTagebuchFirmen)data;

            // Assigning the backing fields skips the null-to-empty step and the change check of
            // the setters, so these lines do not set m_bModified themselves.
            this.m_strBMWANr = member.m_strBMWANr;
            this.m_strName = member.m_strName;
            this.m_strZusatz = member.m_strZusatz;
            this.m_strKurz = member.m_strKurz;
            this.m_strStrasse = member.m_strStrasse;
            this.m_strPLZ = member.m_strPLZ;
            this.m_strOrt = member.m_strOrt;
            this.m_strGesamtBlock = member.m_strGesamtBlock;
            this.m_strGesamtLine = member.m_strGesamtLine;
            this.m_strBemerkung = member.m_strBemerkung;
            this.m_strLogoPath = member.m_strLogoPath;
            this.m_strBriefkopfDateiIntern = member.m_strBriefkopfDateiIntern;
            this.m_strBriefkopfDateiExtern = member.m_strBriefkopfDateiExtern;
            this.m_strVerw = member.m_strVerw;
            this.m_strGesamtBlockVSVerwalter = member.m_strGesamtBlockVSVerwalter;
            this.m_strKrypto = member.m_strKrypto;
            this.m_strGesamtBlockKrypto = member.m_strGesamtBlockKrypto;
            this.m_strUserEdit = member.m_strUserEdit;
            this.m_strUserAdd = member.m_strUserAdd;
            // DateTime is a value type, so the dates are copied outright. The strings above share
            // references, which does no harm because .NET strings are immutable.
            this.m_dtDateEdit = member.m_dtDateEdit;
            this.m_dtDateAdd = member.m_dtDateAdd;
            this.m_iDeleted = member.m_iDeleted;
            this.m_iKurierNr = member.m_iKurierNr;
            this.m_iKK = member.m_iKK;
            this.m_iFlags = member.m_iFlags;
            this.m_strFmAufkl = member.m_strFmAufkl;
            this.m_strGesamtBlockFmAufkl = member.m_strGesamtBlockFmAufkl;
            this.m_iKKNATO = member.m_iKKNATO;
            this.m_strChecksumme = member.m_strChecksumme;
            this.m_iTableVersion = member.m_iTableVersion;
            this.m_strEinstellungen = member.m_strEinstellungen;
            this.m_strFirmaID = member.m_strFirmaID;
            this.m_striLogID = member.m_striLogID;
            this.m_strLogVonBisID = member.m_strLogVonBisID;
            this.m_iSortIndex = member.m_iSortIndex;
            this.m_strFmAufklCalSend = member.m_strFmAufklCalSend;
            this.m_strKryptoCalSend = member.m_strKryptoCalSend;
            this.m_strVSVerwCalSend = member.m_strVSVerwCalSend;
            this.m_strChangeUserRights = member.m_strChangeUserRights;
            this.m_iStaatID = member.m_iStaatID;
            // No line here depends on the source value. Each field is overwritten even when the
            // source holds "" or 0.
            this.m_iKKBSI = member.m_iKKBSI;
        }

        /// <summary>
        /// creates an empty Object of this type
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            // Returns a new instance with every field at its initial value and the table name set
            // by the constructor. It is typed as ExoBase so callers can use it through the base
            // class.
            return (ExoBase)new ExoTagebuchFirmen();
        }
        #region Properties

        public string strBMWANr
        {
            get { return m_strBMWANr; }
            // Each string setter takes the same steps: replace null with "", compare with the
            // stored value by ordinal Equals, set m_bModified if they differ, then store. Changing
            // "" to null is therefore no change, while changing "abc" to "ABC" marks the object as
            // modified.
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strBMWANr.Equals(strNeu)) { base.m_bModified = true; } m_strBMWANr = strNeu; }
        }

        public string strName
        {
            get { return m_strName; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strName.Equals(strNeu)) { base.m_bModified = true; } m_strName = strNeu; }
        }

        public string strZusatz
        {
            get { return m_strZusatz; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strZusatz.Equals(strNeu)) { base.m_bModified = true; } m_strZusatz = strNeu; }
        }

        public string strKurz
        {
            get { return m_strKurz; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strKurz.Equals(strNeu)) { base.m_bModified = true; } m_strKurz = strNeu; }
        }

        public string strStrasse
        {
            get { return m_strStrasse; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strStrasse.Equals(strNeu)) { base.m_bModified = true; } m_strStrasse = strNeu; }
        }

        public string strPLZ
        {
            get { return m_strPLZ; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strPLZ.Equals(strNeu)) { base.m_bModified = true; } m_strPLZ = strNeu; }
        }

        public string strOrt
        {
            get { return m_strOrt; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strOrt.Equals(strNeu)) { base.m_bModified = true; } m_strOrt = strNeu; }
        }

        public string strGesamtBlock
        {
            get { return m_strGesamtBlock; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strGesamtBlock.Equals(strNeu)) { base.m_bModified = true; } m_strGesamtBlock = strNeu; }
        }

        public string strGesamtLine
        {
            get { return m_strGesamtLine; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strGesamtLine.Equals(strNeu)) { base.m_bModified = true; } m_strGesamtLine = strNeu; }
        }

        public string strBemerkung
        {
            get { return m_strBemerkung; }
            // No member of this class clears m_bModified. If strName is set to "X" and later back
            // to "", the flag stays true.
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strBemerkung.Equals(strNeu)) { base.m_bModified = true; } m_strBemerkung = strNeu; }
        }

        public string strLogoPath
        {
            get { return m_strLogoPath; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strLogoPath.Equals(strNeu)) { base.m_bModified = true; } m_strLogoPath = strNeu; }
        }

        public string strBriefkopfDateiIntern
        {
            get { return m_strBriefkopfDateiIntern; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strBriefkopfDateiIntern.Equals(strNeu)) { base.m_bModified = true; } m_strBriefkopfDateiIntern = strNeu; }
        }

        public string strBriefkopfDateiExtern
        {
            get { return m_strBriefkopfDateiExtern; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strBriefkopfDateiExtern.Equals(strNeu)) { base.m_bModified = true; } m_strBriefkopfDateiExtern = strNeu; }
        }

        public string strVerw
        {
            get { return m_strVerw; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strVerw.Equals(strNeu)) { base.m_bModified = true; } m_strVerw = strNeu; }
        }

        public string strGesamtBlockVSVerwalter
        {
            get { return m_strGesamtBlockVSVerwalter; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strGesamtBlockVSVerwalter.Equals(strNeu)) { base.m_bModified = true; } m_strGesamtBlockVSVerwalter = strNeu; }
        }

        public string strKrypto
        {
            get { return m_strKrypto; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strKrypto.Equals(strNeu)) { base.m_bModified = true; } m_strKrypto = strNeu; }
        }

        public string strGesamtBlockKrypto
        {
            get { return m_strGesamtBlockKrypto; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strGesamtBlockKrypto.Equals(strNeu)) { base.m_bModified = true; } m_strGesamtBlockKrypto = strNeu; }
        }

        public string strUserEdit
        {
            get { return m_strUserEdit; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strUserEdit.Equals(strNeu)) { base.m_bModified = true; } m_strUserEdit = strNeu; }
        }

        public string strUserAdd
        {
            get { return m_strUserAdd; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strUserAdd.Equals(strNeu)) { base.m_bModified = true; } m_strUserAdd = strNeu; }
        }

        public DateTime dtDateEdit
        {
            get { return m_dtDateEdit; }
            // DateTime.Equals compares ticks only. A value that differs from the stored one only
            // in Kind does not set m_bModified, though it is still stored.
            set { if (!m_dtDateEdit.Equals(value)) { base.m_bModified = true; } m_dtDateEdit = value; }
        }

        public DateTime dtDateAdd
        {
            get { return m_dtDateAdd; }
            set { if (!m_dtDateAdd.Equals(value)) { base.m_bModified = true; } m_dtDateAdd = value; }
        }

        public int iDeleted
        {
            get { return m_iDeleted; }
            // Integer setters compare with Int32.Equals, so assigning the current value, such as 0
            // to a fresh object, leaves m_bModified unchanged.
            set { if (!m_iDeleted.Equals(value)) { base.m_bModified = true; } m_iDeleted = value; }
        }

        public int iKurierNr
        {
            get { return m_iKurierNr; }
            set { if (!m_iKurierNr.Equals(value)) { base.m_bModified = true; } m_iKurierNr = value; }
        }

        public int iKK
        {
            get { return m_iKK; }
            set { if (!m_iKK.Equals(value)) { base.m_bModified = true; } m_iKK = value; }
        }

        public int iFlags
        {
            get { return m_iFlags; }
            set { if (!m_iFlags.Equals(value)) { base.m_bModified = true; } m_iFlags = value; }
        }

        public string strFmAufkl
        {
            get { return m_strFmAufkl; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strFmAufkl.Equals(strNeu)) { base.m_bModified = true; } m_strFmAufkl = strNeu; }
        }

        public string strGesamtBlockFmAufkl
        {
            get { return m_strGesamtBlockFmAufkl; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strGesamtBlockFmAufkl.Equals(strNeu)) { base.m_bModified = true; } m_strGesamtBlockFmAufkl = strNeu; }
        }

        public int iKKNATO
        {
            get { return m_iKKNATO; }
            set { if (!m_iKKNATO.Equals(value)) { base.m_bModified = true; } m_iKKNATO = value; }
        }

        public string strChecksumme
        {
            get { return m_strChecksumme; }
            // strChecksumme is stored like any other string; nothing in this class computes it or
            // checks it against the other fields.
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strChecksumme.Equals(strNeu)) { base.m_bModified = true; } m_strChecksumme = strNeu; }
        }

        public int iTableVersion
        {
            get { return m_iTableVersion; }
            set { if (!m_iTableVersion.Equals(value)) { base.m_bModified = true; } m_iTableVersion = value; }
        }

        public string strEinstellungen
        {
            get { return m_strEinstellungen; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strEinstellungen.Equals(strNeu)) { base.m_bModified = true; } m_strEinstellungen = strNeu; }
        }

        public string strFirmaID
        {
            get { return m_strFirmaID; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strFirmaID.Equals(strNeu)) { base.m_bModified = true; } m_strFirmaID = strNeu; }
        }

        public string striLogID
        {
            get { return m_striLogID; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_striLogID.Equals(strNeu)) { base.m_bModified = true; } m_striLogID = strNeu; }
        }

        public string strLogVonBisID
        {
            get { return m_strLogVonBisID; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strLogVonBisID.Equals(strNeu)) { base.m_bModified = true; } m_strLogVonBisID = strNeu; }
        }

        public int iSortIndex
        {
            get { return m_iSortIndex; }
            set { if (!m_iSortIndex.Equals(value)) { base.m_bModified = true; } m_iSortIndex = value; }
        }

        public string strFmAufklCalSend
        {
            get { return m_strFmAufklCalSend; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strFmAufklCalSend.Equals(strNeu)) { base.m_bModified = true; } m_strFmAufklCalSend = strNeu; }
        }

        public string strKryptoCalSend
        {
            get { return m_strKryptoCalSend; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strKryptoCalSend.Equals(strNeu)) { base.m_bModified = true; } m_strKryptoCalSend = strNeu; }
        }

        public string strVSVerwCalSend
        {
            get { return m_strVSVerwCalSend; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strVSVerwCalSend.Equals(strNeu)) { base.m_bModified = true; } m_strVSVerwCalSend = strNeu; }
        }

        public string strChangeUserRights
        {
            get { return m_strChangeUserRights; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strChangeUserRights.Equals(strNeu)) { base.m_bModified = true; } m_strChangeUserRights = strNeu; }
        }

        public int iStaatID
        {
            get { return m_iStaatID; }
            set { if (!m_iStaatID.Equals(value)) { base.m_bModified = true; } m_iStaatID = value; }
        }

        public int iKKBSI
        {
            get { return m_iKKBSI; }
            set { if (!m_iKKBSI.Equals(value)) { base.m_bModified = true; } m_iKKBSI = value; }
        }

        /// <summary>
        /// Exposes the columns by name for code that works with column strings instead of typed
        /// properties. The getter has branches for all forty-one names. The setter has thirty-nine,
        /// leaving out the two dates.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {

                // Upper-casing lets callers use any casing, so "strName" and "STRNAME" reach the
                // same branch. A null fieldname throws NullReferenceException here. Because the
                // parameter is reassigned, the base indexer later sees the upper-cased form.
                fieldname = fieldname.ToUpper();

                // The branches are tested one after another. A name that belongs to ExoBase is
                // compared against all forty-one keys before it reaches the base indexer. Every
                // key is distinct, so the order of the branches does not change the result.
                if (fieldname.Equals("STRBMWANR")) return this.strBMWANr.ToString();
                // ToString on a string returns that same string. These fields start as "" and the
                // setters never store null.
                if (fieldname.Equals("STRNAME")) return this.strName.ToString();
                if (fieldname.Equals("STRZUSATZ")) return this.strZusatz.ToString();
                if (fieldname.Equals("STRKURZ")) return this.strKurz.ToString();
                if (fieldname.Equals("STRSTRASSE")) return this.strStrasse.ToString();
                if (fieldname.Equals("STRPLZ")) return this.strPLZ.ToString();
                if (fieldname.Equals("STRORT")) return this.strOrt.ToString();
                if (fieldname.Equals("STRGESAMTBLOCK")) return this.strGesamtBlock.ToString();
                if (fieldname.Equals("STRGESAMTLINE")) return this.strGesamtLine.ToString();
                if (fieldname.Equals("STRBEMERKUNG")) return this.strBemerkung.ToString();
                if (fieldname.Equals("STRLOGOPATH")) return this.strLogoPath.ToString();
                if (fieldname.Equals("STRBRIEFKOPFDATEIINTERN")) return this.strBriefkopfDateiIntern.ToString();
                if (fieldname.Equals("STRBRIEFKOPFDATEIEXTERN")) return this.strBriefkopfDateiExtern.ToString();
                if (fieldname.Equals("STRVERW")) return this.strVerw.ToString();
                if (fieldname.Equals("STRGESAMTBLOCKVSVERWALTER")) return this.strGesamtBlockVSVerwalter.ToString();
                if (fieldname.Equals("STRKRYPTO")) return this.strKrypto.ToString();
                if (fieldname.Equals("STRGESAMTBLOCKKRYPTO")) return this.strGesamtBlockKrypto.ToString();
                if (fieldname.Equals("STRUSEREDIT")) return this.strUserEdit.ToString();
                if (fieldname.Equals("STRUSERADD")) return this.strUserAdd.ToString();
                // Dates are returned through ToShortDateString, which drops the time of day and
                // formats by the current culture. The same date can therefore read differently on
                // machines with different regional settings.
                if (fieldname.Equals("DTDATEEDIT")) return this.dtDateEdit.ToShortDateString();
                if (fieldname.Equals("DTDATEADD")) return this.dtDateAdd.ToShortDateString();
                // Integers are returned through Int32.ToString, so 7 becomes "7".
                if (fieldname.Equals("IDELETED")) return this.iDeleted.ToString();
                if (fieldname.Equals("IKURIERNR")) return this.iKurierNr.ToString();
                if (fieldname.Equals("IKK")) return this.iKK.ToString();
                if (fieldname.Equals("IFLAGS")) return this.iFlags.ToString();
                if (fieldname.Equals("STRFMAUFKL")) return this.strFmAufkl.ToString();
                if (fieldname.Equals("STRGESAMTBLOCKFMAUFKL")) return this.strGesamtBlockFmAufkl.ToString();
                if (fieldname.Equals("IKKNATO")) return this.iKKNATO.ToString();
                if (fieldname.Equals("STRCHECKSUMME")) return this.strChecksumme.ToString();
                if (fieldname.Equals("ITABLEVERSION")) return this.iTableVersion.ToString();
                if (fieldname.Equals("STREINSTELLUNGEN")) return this.strEinstellungen.ToString();
                if (fieldname.Equals("STRFIRMAID")) return this.strFirmaID.ToString();
                if (fieldname.Equals("STRILOGID")) return this.striLogID.ToString();
                if (fieldname.Equals("STRLOGVONBISID")) return this.strLogVonBisID.ToString();
                if (fieldname.Equals("ISORTINDEX")) return this.iSortIndex.ToString();
                if (fieldname.Equals("STRFMAUFKLCALSEND")) return this.strFmAufklCalSend.ToString();
                if (fieldname.Equals("STRKRYPTOCALSEND")) return this.strKryptoCalSend.ToString();
                if (fieldname.Equals("STRVSVERWCALSEND")) return this.strVSVerwCalSend.ToString();
                if (fieldname.Equals("STRCHANGEUSERRIGHTS")) return this.strChangeUserRights.ToString();
                if (fieldname.Equals("ISTAATID")) return this.iStaatID.ToString();
                if (fieldname.Equals("IKKBSI")) return this.iKKBSI.ToString();

                // Any other name, including ones no class defines, is resolved by ExoBase, and the
                // result is cast to String.
                return (String)base[fieldname];
            }
            set
            {
                // The setter folds case the same way as the getter, and it too reassigns
                // fieldname, so base[fieldname] below receives the upper-cased name.
                fieldname = fieldname.ToUpper();

                // String columns are written through their properties, so null becomes "" and
                // m_bModified is set only for a real change.
                if (fieldname.Equals("STRBMWANR")) { this.strBMWANr = value; return; }
                if (fieldname.Equals("STRNAME")) { this.strName = value; return; }
                if (fieldname.Equals("STRZUSATZ")) { this.strZusatz = value; return; }
                if (fieldname.Equals("STRKURZ")) { this.strKurz = value; return; }
                if (fieldname.Equals("STRSTRASSE")) { this.strStrasse = value; return; }
                if (fieldname.Equals("STRPLZ")) { this.strPLZ = value; return; }
                if (fieldname.Equals("STRORT")) { this.strOrt = value; return; }
                if (fieldname.Equals("STRGESAMTBLOCK")) { this.strGesamtBlock = value; return; }
                if (fieldname.Equals("STRGESAMTLINE")) { this.strGesamtLine = value; return; }
                if (fieldname.Equals("STRBEMERKUNG")) { this.strBemerkung = value; return; }
                if (fieldname.Equals("STRLOGOPATH")) { this.strLogoPath = value; return; }
                if (fieldname.Equals("STRBRIEFKOPFDATEIINTERN")) { this.strBriefkopfDateiIntern = value; return; }
                if (fieldname.Equals("STRBRIEFKOPFDATEIEXTERN")) { this.strBriefkopfDateiExtern = value; return; }
                if (fieldname.Equals("STRVERW")) { this.strVerw = value; return; }
                if (fieldname.Equals("STRGESAMTBLOCKVSVERWALTER")) { this.strGesamtBlockVSVerwalter = value; return; }
                if (fieldname.Equals("STRKRYPTO")) { this.strKrypto = value; return; }
                if (fieldname.Equals("STRGESAMTBLOCKKRYPTO")) { this.strGesamtBlockKrypto = value; return; }
                if (fieldname.Equals("STRUSEREDIT")) { this.strUserEdit = value; return; }
                // No branch here matches DTDATEEDIT or DTDATEADD, so those names go on to the base
                // indexer below instead of setting the date fields.
                if (fieldname.Equals("STRUSERADD")) { this.strUserAdd = value; return; }
                // Integer columns are parsed with Convert.ToInt32. Null gives 0, " 12 " gives 12,
                // "1.5" throws FormatException and "3000000000" throws OverflowException. After a
                // throw the property keeps its old value.
                if (fieldname.Equals("IDELETED")) { this.iDeleted = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IKURIERNR")) { this.iKurierNr = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IKK")) { this.iKK = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IFLAGS")) { this.iFlags = Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRFMAUFKL")) { this.strFmAufkl = value; return; }
                if (fieldname.Equals("STRGESAMTBLOCKFMAUFKL")) { this.strGesamtBlockFmAufkl = value; return; }
                if (fieldname.Equals("IKKNATO")) { this.iKKNATO = Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRCHECKSUMME")) { this.strChecksumme = value; return; }
                // iTableVersion is set from text like the other integers. No comparison with the
                // version already stored is made here.
                if (fieldname.Equals("ITABLEVERSION")) { this.iTableVersion = Convert.ToInt32(value); return; }
                if (fieldname.Equals("STREINSTELLUNGEN")) { this.strEinstellungen = value; return; }
                if (fieldname.Equals("STRFIRMAID")) { this.strFirmaID = value; return; }
                if (fieldname.Equals("STRILOGID")) { this.striLogID = value; return; }
                if (fieldname.Equals("STRLOGVONBISID")) { this.strLogVonBisID = value; return; }
                // The return after each match ends the chain, so each call writes exactly one
                // property or passes to the base.
                if (fieldname.Equals("ISORTINDEX")) { this.iSortIndex = Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRFMAUFKLCALSEND")) { this.strFmAufklCalSend = value; return; }
                if (fieldname.Equals("STRKRYPTOCALSEND")) { this.strKryptoCalSend = value; return; }
                if (fieldname.Equals("STRVSVERWCALSEND")) { this.strVSVerwCalSend = value; return; }
                if (fieldname.Equals("STRCHANGEUSERRIGHTS")) { this.strChangeUserRights = value; return; }
                if (fieldname.Equals("ISTAATID")) { this.iStaatID = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IKKBSI")) { this.iKKBSI = Convert.ToInt32(value); return; }

                // Names not matched above, including the two date columns, go to the ExoBase
                // indexer in their upper-cased spelling.
                base[fieldname] = value; return;

            }
        }

        #endregion


    }
}
