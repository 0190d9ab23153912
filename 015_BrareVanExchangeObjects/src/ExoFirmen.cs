/*
 * Holds one record of string, int and DateTime values for the table name "Firmen", with change
 * tracking and access by field name. Each typed property stores its own private field; string
 * setters turn null into "", and every setter raises the inherited m_bModified flag only when the
 * new value differs from the stored one. vSetData copies the ExoBase part through the base method
 * and then each field of this class straight from another ExoFirmen, bypassing the setters. The
 * string indexer maps an upper-cased property name to that property, returning text on read and
 * parsing ints with Convert.ToInt32 on write. Date keys can be read but not written, and unknown
 * names go to the ExoBase indexer.
 */
using System;


namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Marks the class for runtime serialization. That mechanism works on the private fields below
    /// rather than on the properties, so a field's name and type are part of any serialized form
    /// produced from an instance.
    /// </summary>
    [Serializable()]
    public class ExoFirmen: ExoBase
    {
        /// <summary>
        /// Every string field starts as "" and each assignment in this class keeps it non-null:
        /// setters turn null into "", and vSetData copies from another instance that follows the
        /// same rule. The setters rely on this when they call Equals on the stored value without a
        /// null check, and the indexer getter relies on it when it calls ToString.
        /// </summary>
        private string m_strZSNr = "";
        private string m_strName = "";
        private string m_strZusatz = "";
        private string m_strStrasse = "";
        private string m_strOrt = "";
        /// <summary>
        /// Int fields have no initializer and start at 0. Through the indexer they are written with
        /// Convert.ToInt32 and read back with ToString, so a new object reads "0" for each of them.
        /// </summary>
        private int m_iNotFremdfirma;
        private string m_strGesamtBlock = "";
        private string m_strGesamtLine = "";
        private string m_strGesamtSiBe = "";
        private string m_strSibeStellv = "";
        private string m_strSiBe = "";
        private string m_strSiBeAnrede = "";
        private string m_strSiBeAbteilung = "";
        private string m_strSiBeFax = "";
        private string m_strLogoPath = "";
        private int m_iStaat;
        private string m_strEMail = "";
        private string m_strBemerkung = "";
        private string m_strBriefkopfDateiIntern = "";
        private string m_strBriefkopfDateiExtern = "";
        private string m_strPLZ = "";
        private string m_strSiBeTelefon = "";
        private string m_strSiBeStellvTelefon = "";
        private int m_iNfD;
        /// <summary>
        /// DateTime fields start at default(DateTime), which is DateTime.MinValue. The indexer
        /// reads such a value as the short date string of year 1, and it offers no way to write any
        /// date field.
        /// </summary>
        private DateTime m_dtAuftrag1;
        private DateTime m_dtAuftrag2;
        private int m_iNfDAnschreiben;
        private string m_strKurz = "";
        private int m_iDeleted;
        private string m_strVerwStellv = "";
        private string m_strVerw = "";
        private string m_strVerwAnrede = "";
        private string m_strVerwAbteilung = "";
        private string m_strVerwFax = "";
        private string m_strVerwEMail = "";
        private string m_strVerwTelefon = "";
        private string m_strVerwStellvTelefon = "";
        private string m_strGesamtBlockVSVerwalter = "";
        private string m_strUniqueID = "";
        private string m_strUserEdit = "";
        private string m_strUserAdd = "";
        private DateTime m_dtDateEdit;
        private DateTime m_dtDateAdd;
        private string m_strAccess = "";
        private string m_strSvOStellv = "";
        private string m_strSvO = "";
        private string m_strSvOAnrede = "";
        private string m_strSvOAbteilung = "";
        private string m_strSvOFax = "";
        private string m_strSvOEMail = "";
        private string m_strSvOTelefon = "";
        private string m_strSvOStellvTelefon = "";
        private string m_strGesamtBlockSvO = "";
        private int m_iSiBeBeschAnschreiben;
        private DateTime m_dtNfDDatum;
        private string m_strGesamtBlockKrypto = "";
        private string m_strKryptoStellv = "";
        private string m_strKrypto = "";
        private int m_iSpezialType;
        private string m_strProjektAnschrift = "";
        private string m_strBeraterName = "";
        private string m_strBeraterTelefon = "";
        private string m_strBeraterFax = "";
        private string m_strBeraterEMail = "";
        private DateTime m_dtNfDAnschreibenDatum;
        private int m_iBetreuungVPS;
        private int m_iKRYVSGen;
        private string m_strKRYVSGenPerson = "";
        private DateTime m_dtKRYVSGenDatum;
        private int m_iUebernahmeID;
        private string m_strFSCNAMESIBE = "";
        private string m_strFSCANSCHRIFTSIBE = "";
        private string m_strFSCNAMESVO = "";
        private string m_strFSCANSCHRIFTSVO = "";
        private int m_iNATOManagement;
        private DateTime m_dtASBVorhanden;
        private int m_iFSCBescheidStatus;
        private string m_strModulText = "";
        private int m_iMehrfachSave;
        private int m_iREKOFA;
        private string m_strProjektPerson = "";
        private string m_strProgramm = "";
        private string m_strBescheidVSAufbewahrung = "";
        private string m_strBescheidITBearbeitung = "";
        private int m_iAufgeloest;
        private DateTime m_dtAufgeloestDatum;
        private int m_iAdressenSperre;
        private int m_iChangeMarker;
        private string m_strITManager = "";
        private DateTime m_dtFSCBescheidDate;
        private string m_strUnq = "";
        private string m_strBriefkopfDateiFax = "";
        private string m_strBriefkopfDateiLogo = "";
        private int m_iBetreuungATOM;
        private string m_strITBerater = "";
        private int m_iAdressenSperreSvO;
        private int m_iVerweisFirmaID;
        private string m_strNSABearbeiterAdr = "";
        private string m_strPhoneNo = "";
        private string m_strFaxNo = "";
        private string m_strFmAufkl = "";
        private string m_strFmAufklStellv = "";
        private string m_strGesamtBlockFmAufkl = "";
        private int m_iKKNAT;
        private int m_iKKNATO;
        private string m_strKryptoTel = "";
        private string m_strKryptoStellvTel = "";
        private string m_strKryptoFax = "";
        private string m_strFmAufklTel = "";
        private string m_strFmAufklStellvTel = "";
        private string m_strFmAufklFax = "";
        private string m_strNameAusl = "";
        private string m_strGesamtBlockAusl = "";
        private string m_strGesamtBlockAuslVSVerw = "";
        private string m_strGesamtBlockAuslKrypto = "";
        private string m_strGesamtBlockAuslFmAufkl = "";
        private int m_iFlags;
        private int m_iAdressenSperreVSV;
        private string m_strCageCode = "";
        private string m_strVersandInfoVS = "";
        private string m_strVersandInfoSW = "";
        private string m_strVersandInfoKRY = "";
        private int m_iKKBSI;
        private string m_strRefMemberID = "";
        private string m_strRefMemberTable = "";
        private string m_strKatText = "";
        private string m_strStempel = "";

        /// <summary>
        /// Each new instance, including every one made by pGetEmpty, starts with all fields at
        /// their initializers or defaults and the inherited m_strTable set to "Firmen". The fields
        /// are set by initializers rather than through the properties, so no setter runs and this
        /// class does not touch m_bModified during construction.
        /// </summary>
        public ExoFirmen()
        {
            m_strTable = "Firmen";
        }

        /// <summary>
        /// Copies another record's state into this one: the ExoBase part through the base method,
        /// then each field declared in this class from the source. The source must be an ExoFirmen;
        /// any other ExoBase type makes the cast throw InvalidCastException after base.vSetData has
        /// already run on it, so this object can end up with only its base part copied.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            // Runs before the cast, so a data object of the wrong concrete type still reaches the
            // base copy before the cast rejects it.
            base.vSetData(data);
            // An explicit cast rather than 'as': a wrong type fails here at once instead of
            // yielding null. A null data passes this cast as null and then fails with
            // NullReferenceException at the first field read below, if the base call lets it get
            // that far.
            ExoFirmen fm = (ExoFirmen)data;

            // Fields are read and written directly, bypassing the property setters, so no
            // null-to-empty step and no change detection happen; the copy is exact, and this
            // method itself never sets m_bModified. Private fields of the source are reachable
            // because it is the same class. Strings are immutable, so sharing the source's string
            // references cannot let later changes on one object show up in the other.
            m_strZSNr = fm.m_strZSNr;
            m_strName = fm.m_strName;
            m_strZusatz = fm.m_strZusatz;
            m_strStrasse = fm.m_strStrasse;
            m_strOrt = fm.m_strOrt;
            m_iNotFremdfirma = fm.m_iNotFremdfirma;
            m_strGesamtBlock = fm.m_strGesamtBlock;
            m_strGesamtLine = fm.m_strGesamtLine;
            m_strGesamtSiBe = fm.m_strGesamtSiBe;
            m_strSibeStellv = fm.m_strSibeStellv;
            m_strSiBe = fm.m_strSiBe;
            m_strSiBeAnrede = fm.m_strSiBeAnrede;
            m_strSiBeAbteilung = fm.m_strSiBeAbteilung;
            m_strSiBeFax = fm.m_strSiBeFax;
            m_strLogoPath = fm.m_strLogoPath;
            m_iStaat = fm.m_iStaat;
            m_strEMail = fm.m_strEMail;
            m_strBemerkung = fm.m_strBemerkung;
            m_strBriefkopfDateiIntern = fm.m_strBriefkopfDateiIntern;
            m_strBriefkopfDateiExtern = fm.m_strBriefkopfDateiExtern;
            m_strPLZ = fm.m_strPLZ;
            m_strSiBeTelefon = fm.m_strSiBeTelefon;
            m_strSiBeStellvTelefon = fm.m_strSiBeStellvTelefon;
            m_iNfD = fm.m_iNfD;
            // DateTime is a value type, so these assignments copy the whole value, Kind included;
            // changing a date on the source afterwards does not reach this object.
            m_dtAuftrag1 = fm.m_dtAuftrag1;
            m_dtAuftrag2 = fm.m_dtAuftrag2;
            m_iNfDAnschreiben = fm.m_iNfDAnschreiben;
            m_strKurz = fm.m_strKurz;
            m_iDeleted = fm.m_iDeleted;
            m_strVerwStellv = fm.m_strVerwStellv;
            m_strVerw = fm.m_strVerw;
            m_strVerwAnrede = fm.m_strVerwAnrede;
            m_strVerwAbteilung = fm.m_strVerwAbteilung;
            m_strVerwFax = fm.m_strVerwFax;
            m_strVerwEMail = fm.m_strVerwEMail;
            m_strVerwTelefon = fm.m_strVerwTelefon;
            m_strVerwStellvTelefon = fm.m_strVerwStellvTelefon;
            m_strGesamtBlockVSVerwalter = fm.m_strGesamtBlockVSVerwalter;
            m_strUniqueID = fm.m_strUniqueID;
            m_strUserEdit = fm.m_strUserEdit;
            m_strUserAdd = fm.m_strUserAdd;
            m_dtDateEdit = fm.m_dtDateEdit;
            m_dtDateAdd = fm.m_dtDateAdd;
            m_strAccess = fm.m_strAccess;
            m_strSvOStellv = fm.m_strSvOStellv;
            m_strSvO = fm.m_strSvO;
            m_strSvOAnrede = fm.m_strSvOAnrede;
            m_strSvOAbteilung = fm.m_strSvOAbteilung;
            m_strSvOFax = fm.m_strSvOFax;
            m_strSvOEMail = fm.m_strSvOEMail;
            m_strSvOTelefon = fm.m_strSvOTelefon;
            m_strSvOStellvTelefon = fm.m_strSvOStellvTelefon;
            m_strGesamtBlockSvO = fm.m_strGesamtBlockSvO;
            m_iSiBeBeschAnschreiben = fm.m_iSiBeBeschAnschreiben;
            m_dtNfDDatum = fm.m_dtNfDDatum;
            m_strGesamtBlockKrypto = fm.m_strGesamtBlockKrypto;
            m_strKryptoStellv = fm.m_strKryptoStellv;
            m_strKrypto = fm.m_strKrypto;
            m_iSpezialType = fm.m_iSpezialType;
            m_strProjektAnschrift = fm.m_strProjektAnschrift;
            m_strBeraterName = fm.m_strBeraterName;
            m_strBeraterTelefon = fm.m_strBeraterTelefon;
            m_strBeraterFax = fm.m_strBeraterFax;
            m_strBeraterEMail = fm.m_strBeraterEMail;
            m_dtNfDAnschreibenDatum = fm.m_dtNfDAnschreibenDatum;
            m_iBetreuungVPS = fm.m_iBetreuungVPS;
            m_iKRYVSGen = fm.m_iKRYVSGen;
            m_strKRYVSGenPerson = fm.m_strKRYVSGenPerson;
            m_dtKRYVSGenDatum = fm.m_dtKRYVSGenDatum;
            m_iUebernahmeID = fm.m_iUebernahmeID;
            m_strFSCNAMESIBE = fm.m_strFSCNAMESIBE;
            m_strFSCANSCHRIFTSIBE = fm.m_strFSCANSCHRIFTSIBE;
            m_strFSCNAMESVO = fm.m_strFSCNAMESVO;
            m_strFSCANSCHRIFTSVO = fm.m_strFSCANSCHRIFTSVO;
            m_iNATOManagement = fm.m_iNATOManagement;
            m_dtASBVorhanden = fm.m_dtASBVorhanden;
            m_iFSCBescheidStatus = fm.m_iFSCBescheidStatus;
            m_strModulText = fm.m_strModulText;
            m_iMehrfachSave = fm.m_iMehrfachSave;
            m_iREKOFA = fm.m_iREKOFA;
            m_strProjektPerson = fm.m_strProjektPerson;
            m_strProgramm = fm.m_strProgramm;
            m_strBescheidVSAufbewahrung = fm.m_strBescheidVSAufbewahrung;
            m_strBescheidITBearbeitung = fm.m_strBescheidITBearbeitung;
            m_iAufgeloest = fm.m_iAufgeloest;
            m_dtAufgeloestDatum = fm.m_dtAufgeloestDatum;
            m_iAdressenSperre = fm.m_iAdressenSperre;
            m_iChangeMarker = fm.m_iChangeMarker;
            m_strITManager = fm.m_strITManager;
            m_dtFSCBescheidDate = fm.m_dtFSCBescheidDate;
            m_strUnq = fm.m_strUnq;
            m_strBriefkopfDateiFax = fm.m_strBriefkopfDateiFax;
            m_strBriefkopfDateiLogo = fm.m_strBriefkopfDateiLogo;
            m_iBetreuungATOM = fm.m_iBetreuungATOM;
            m_strITBerater = fm.m_strITBerater;
            m_iAdressenSperreSvO = fm.m_iAdressenSperreSvO;
            m_iVerweisFirmaID = fm.m_iVerweisFirmaID;
            m_strNSABearbeiterAdr = fm.m_strNSABearbeiterAdr;
            m_strPhoneNo = fm.m_strPhoneNo;
            m_strFaxNo = fm.m_strFaxNo;
            m_strFmAufkl = fm.m_strFmAufkl;
            m_strFmAufklStellv = fm.m_strFmAufklStellv;
            m_strGesamtBlockFmAufkl = fm.m_strGesamtBlockFmAufkl;
            m_iKKNAT = fm.m_iKKNAT;
            m_iKKNATO = fm.m_iKKNATO;
            m_strKryptoTel = fm.m_strKryptoTel;
            m_strKryptoStellvTel = fm.m_strKryptoStellvTel;
            m_strKryptoFax = fm.m_strKryptoFax;
            m_strFmAufklTel = fm.m_strFmAufklTel;
            m_strFmAufklStellvTel = fm.m_strFmAufklStellvTel;
            m_strFmAufklFax = fm.m_strFmAufklFax;
            m_strNameAusl = fm.m_strNameAusl;
            m_strGesamtBlockAusl = fm.m_strGesamtBlockAusl;
            m_strGesamtBlockAuslVSVerw = fm.m_strGesamtBlockAuslVSVerw;
            m_strGesamtBlockAuslKrypto = fm.m_strGesamtBlockAuslKrypto;
            m_strGesamtBlockAuslFmAufkl = fm.m_strGesamtBlockAuslFmAufkl;
            // Ints are copied by value as a whole, so m_iFlags arrives with all its bits exactly
            // as in the source.
            m_iFlags = fm.m_iFlags;
            m_iAdressenSperreVSV = fm.m_iAdressenSperreVSV;
            m_strCageCode = fm.m_strCageCode;
            m_strVersandInfoVS = fm.m_strVersandInfoVS;
            m_strVersandInfoSW = fm.m_strVersandInfoSW;
            m_strVersandInfoKRY = fm.m_strVersandInfoKRY;
            m_iKKBSI = fm.m_iKKBSI;
            m_strRefMemberID = fm.m_strRefMemberID;
            m_strRefMemberTable = fm.m_strRefMemberTable;
            m_strKatText = fm.m_strKatText;
            // The copy list mirrors the field declarations in the same order. A field added to the
            // class needs a line here too, or vSetData leaves that field at the target's old
            // value.
            m_strStempel = fm.m_strStempel;
        }

        /// <summary>
        /// Returns a new, blank ExoFirmen typed as ExoBase, so code that holds only an ExoBase can
        /// obtain an empty object of the same concrete type. The result has m_strTable "Firmen" and
        /// every field at its initial value; vSetData can then copy another record into it.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoFirmen();
        }

        /// <summary>
        /// Typed access to m_strZSNr; reading returns the stored string, which is never null. Its
        /// setter is the pattern every string property in this class follows, and the steps are
        /// explained inside it.
        /// </summary>
        public string strZSNr
        {
            get
            {
                return m_strZSNr;
            }
            set
            {
                // Null is stored as "", so readers never see null and the Equals call below always
                // has a non-null receiver and argument. Setting null on a field that already holds
                // "" therefore changes nothing and raises no flag.
                if (value == null)
                {
                    value = "";
                }
                // String.Equals compares ordinally and case-sensitively: changing "abc" to "ABC"
                // counts as a change and sets m_bModified, while writing "abc" over "abc" does
                // not. The flag is only ever set here, never cleared.
                if (!m_strZSNr.Equals(value))
                {
                    m_bModified = true;
                }
                // Assigning after the comparison is required; assigning first would compare the
                // new value with itself and the flag would never be raised. The value is stored
                // even when equal, which has no visible effect.
                m_strZSNr = value;
            }
        }

        /// <summary>
        /// Same pattern as strZSNr. The indexer reaches it under "STRNAME", which never matches
        /// "STRNAMEAUSL" because keys are compared by whole-string equality, not by prefix.
        /// </summary>
        public string strName
        {
            get
            {
                return m_strName;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strName.Equals(value))
                {
                    m_bModified = true;
                }
                m_strName = value;
            }
        }

        /// <summary>
        /// Setting "" while the field already holds "" leaves m_bModified unchanged, but setting a
        /// single space counts as a change, because no trimming is applied before the comparison.
        /// </summary>
        public string strZusatz
        {
            get
            {
                return m_strZusatz;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strZusatz.Equals(value))
                {
                    m_bModified = true;
                }
                m_strZusatz = value;
            }
        }

        /// <summary>
        /// Stores the text as given, with no trimming and no length check; null becomes "" and only
        /// a value that differs from the current one sets m_bModified.
        /// </summary>
        public string strStrasse
        {
            get
            {
                return m_strStrasse;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strStrasse.Equals(value))
                {
                    m_bModified = true;
                }
                m_strStrasse = value;
            }
        }

        /// <summary>
        /// A change from "X" to "Y" and back to "X" still leaves m_bModified set, since the setter
        /// compares only with the current value and never clears the flag.
        /// </summary>
        public string strOrt
        {
            get
            {
                return m_strOrt;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strOrt.Equals(value))
                {
                    m_bModified = true;
                }
                m_strOrt = value;
            }
        }

        /// <summary>
        /// Int properties skip the null step because an int cannot be null. Int32.Equals compares
        /// the numbers, so writing 1 over 1 leaves m_bModified alone while writing 0 over 1 sets
        /// it. The indexer writes this field from text through Convert.ToInt32.
        /// </summary>
        public int iNotFremdfirma
        {
            get
            {
                return m_iNotFremdfirma;
            }
            set
            {
                if (!m_iNotFremdfirma.Equals(value))
                {
                    m_bModified = true;
                }
                m_iNotFremdfirma = value;
            }
        }

        /// <summary>
        /// The text may contain line breaks or any other characters; the setter stores it unchanged
        /// and only checks for null and for equality with the current value.
        /// </summary>
        public string strGesamtBlock
        {
            get
            {
                return m_strGesamtBlock;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strGesamtBlock.Equals(value))
                {
                    m_bModified = true;
                }
                m_strGesamtBlock = value;
            }
        }

        /// <summary>
        /// Read through the indexer as "STRGESAMTLINE"; ToString on a string returns that same
        /// string, so the indexer gives back exactly what was set, with null already turned into
        /// "".
        /// </summary>
        public string strGesamtLine
        {
            get
            {
                return m_strGesamtLine;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strGesamtLine.Equals(value))
                {
                    m_bModified = true;
                }
                m_strGesamtLine = value;
            }
        }

        /// <summary>
        /// Equality is exact and culture-independent; two texts that differ only in letter case or
        /// a trailing space count as different and set m_bModified.
        /// </summary>
        public string strGesamtSiBe
        {
            get
            {
                return m_strGesamtSiBe;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strGesamtSiBe.Equals(value))
                {
                    m_bModified = true;
                }
                m_strGesamtSiBe = value;
            }
        }

        /// <summary>
        /// The property writes "Sibe" with a lower-case b where neighbouring members use "SiBe".
        /// The indexer key "STRSIBESTELLV" is compared after upper-casing, so indexer callers may
        /// use either spelling.
        /// </summary>
        public string strSibeStellv
        {
            get
            {
                return m_strSibeStellv;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSibeStellv.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSibeStellv = value;
            }
        }

        /// <summary>
        /// The key "STRSIBE" is tested by whole-string equality, so it is not confused with the
        /// longer keys "STRSIBESTELLV" or "STRSIBEANREDE". Null becomes "" and only a differing
        /// value sets m_bModified.
        /// </summary>
        public string strSiBe
        {
            get
            {
                return m_strSiBe;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSiBe.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSiBe = value;
            }
        }

        /// <summary>
        /// Null and "" are treated alike: both store "", so switching between them never sets
        /// m_bModified once the field is empty.
        /// </summary>
        public string strSiBeAnrede
        {
            get
            {
                return m_strSiBeAnrede;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSiBeAnrede.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSiBeAnrede = value;
            }
        }

        /// <summary>
        /// A value written through the indexer under "STRSIBEABTEILUNG" passes through this setter
        /// too, so the indexer gets the same null handling and change detection as direct callers.
        /// </summary>
        public string strSiBeAbteilung
        {
            get
            {
                return m_strSiBeAbteilung;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSiBeAbteilung.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSiBeAbteilung = value;
            }
        }

        /// <summary>
        /// Stored as free text with no format check; every character is kept as given, and only a
        /// value that differs from the current one sets m_bModified.
        /// </summary>
        public string strSiBeFax
        {
            get
            {
                return m_strSiBeFax;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSiBeFax.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSiBeFax = value;
            }
        }

        /// <summary>
        /// Holds a path as a plain string. The setter neither checks that the file exists nor
        /// normalises separators, so a\b and a/b count as different values.
        /// </summary>
        public string strLogoPath
        {
            get
            {
                return m_strLogoPath;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strLogoPath.Equals(value))
                {
                    m_bModified = true;
                }
                m_strLogoPath = value;
            }
        }

        /// <summary>
        /// Any int is accepted, including 0 and negative numbers; there is no range check. Through
        /// the indexer, "12" is parsed to 12, and a non-numeric string makes Convert.ToInt32 throw
        /// FormatException before this setter is reached.
        /// </summary>
        public int iStaat
        {
            get
            {
                return m_iStaat;
            }
            set
            {
                if (!m_iStaat.Equals(value))
                {
                    m_bModified = true;
                }
                m_iStaat = value;
            }
        }

        /// <summary>
        /// No address validation happens; the text is stored as given, with null turned into "" and
        /// a differing value setting m_bModified.
        /// </summary>
        public string strEMail
        {
            get
            {
                return m_strEMail;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strEMail.Equals(value))
                {
                    m_bModified = true;
                }
                m_strEMail = value;
            }
        }

        /// <summary>
        /// Free text of any length. The comparison with the current value is a full ordinal
        /// comparison, so a long text is scanned on each set until the first differing character.
        /// </summary>
        public string strBemerkung
        {
            get
            {
                return m_strBemerkung;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strBemerkung.Equals(value))
                {
                    m_bModified = true;
                }
                m_strBemerkung = value;
            }
        }

        /// <summary>
        /// A file name or path kept as text only; nothing in this class opens or checks the file.
        /// </summary>
        public string strBriefkopfDateiIntern
        {
            get
            {
                return m_strBriefkopfDateiIntern;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strBriefkopfDateiIntern.Equals(value))
                {
                    m_bModified = true;
                }
                m_strBriefkopfDateiIntern = value;
            }
        }

        /// <summary>
        /// Separate from strBriefkopfDateiIntern: each has its own field, and setting one never
        /// changes the other.
        /// </summary>
        public string strBriefkopfDateiExtern
        {
            get
            {
                return m_strBriefkopfDateiExtern;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strBriefkopfDateiExtern.Equals(value))
                {
                    m_bModified = true;
                }
                m_strBriefkopfDateiExtern = value;
            }
        }

        /// <summary>
        /// Kept as a string, not a number, so leading zeros survive: "01234" stays "01234", and
        /// "1234" counts as a different value that sets m_bModified.
        /// </summary>
        public string strPLZ
        {
            get
            {
                return m_strPLZ;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strPLZ.Equals(value))
                {
                    m_bModified = true;
                }
                m_strPLZ = value;
            }
        }

        /// <summary>
        /// Text only, with no format check; changing the spacing inside the value counts as a
        /// change and sets m_bModified.
        /// </summary>
        public string strSiBeTelefon
        {
            get
            {
                return m_strSiBeTelefon;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSiBeTelefon.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSiBeTelefon = value;
            }
        }

        /// <summary>
        /// Standard string setter; the indexer key is "STRSIBESTELLVTELEFON", which differs from
        /// "STRSIBESTELLV" and "STRSIBETELEFON" by whole-string comparison.
        /// </summary>
        public string strSiBeStellvTelefon
        {
            get
            {
                return m_strSiBeStellvTelefon;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSiBeStellvTelefon.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSiBeStellvTelefon = value;
            }
        }

        /// <summary>
        /// No range check. Through the indexer, "1" gives 1, "" throws FormatException, and a null
        /// string gives 0, because Convert.ToInt32 maps a null string to zero.
        /// </summary>
        public int iNfD
        {
            get
            {
                return m_iNfD;
            }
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
        /// DateTime properties have no null step because DateTime is a value type. DateTime.Equals
        /// compares ticks only, so two values with equal ticks but a different Kind count as equal
        /// and leave m_bModified alone, while a difference of a single tick sets it.
        /// </summary>
        public DateTime dtAuftrag1
        {
            get
            {
                return m_dtAuftrag1;
            }
            set
            {
                if (!m_dtAuftrag1.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtAuftrag1 = value;
            }
        }

        /// <summary>
        /// Independent of dtAuftrag1; the class enforces no order between the two. The indexer
        /// reads it as a short date string without the time, and cannot write it: "DTAUFTRAG2" has
        /// no branch in the indexer setter.
        /// </summary>
        public DateTime dtAuftrag2
        {
            get
            {
                return m_dtAuftrag2;
            }
            set
            {
                if (!m_dtAuftrag2.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtAuftrag2 = value;
            }
        }

        /// <summary>
        /// Writing 0 on a new object does not set m_bModified, since the field already starts at 0.
        /// </summary>
        public int iNfDAnschreiben
        {
            get
            {
                return m_iNfDAnschreiben;
            }
            set
            {
                if (!m_iNfDAnschreiben.Equals(value))
                {
                    m_bModified = true;
                }
                m_iNfDAnschreiben = value;
            }
        }

        /// <summary>
        /// No length limit is applied; any string is stored, with null turned into "".
        /// </summary>
        public string strKurz
        {
            get
            {
                return m_strKurz;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strKurz.Equals(value))
                {
                    m_bModified = true;
                }
                m_strKurz = value;
            }
        }

        /// <summary>
        /// A plain int: setting it only stores the number and flags a change. Nothing in this class
        /// removes, hides or filters the record based on its value.
        /// </summary>
        public int iDeleted
        {
            get
            {
                return m_iDeleted;
            }
            set
            {
                if (!m_iDeleted.Equals(value))
                {
                    m_bModified = true;
                }
                m_iDeleted = value;
            }
        }

        /// <summary>
        /// Standard string setter. Like every setter here it leaves the flag untouched when called
        /// with the value it already holds.
        /// </summary>
        public string strVerwStellv
        {
            get
            {
                return m_strVerwStellv;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strVerwStellv.Equals(value))
                {
                    m_bModified = true;
                }
                m_strVerwStellv = value;
            }
        }

        /// <summary>
        /// The indexer key "STRVERW" is a prefix of several other keys such as "STRVERWFAX"; exact
        /// equality keeps them apart.
        /// </summary>
        public string strVerw
        {
            get
            {
                return m_strVerw;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strVerw.Equals(value))
                {
                    m_bModified = true;
                }
                m_strVerw = value;
            }
        }

        /// <summary>
        /// Null becomes "" and only a value that differs from the stored one sets m_bModified.
        /// </summary>
        public string strVerwAnrede
        {
            get
            {
                return m_strVerwAnrede;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strVerwAnrede.Equals(value))
                {
                    m_bModified = true;
                }
                m_strVerwAnrede = value;
            }
        }

        /// <summary>
        /// Writing the same text twice sets m_bModified at most once, on the first write, if that
        /// write changed the value.
        /// </summary>
        public string strVerwAbteilung
        {
            get
            {
                return m_strVerwAbteilung;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strVerwAbteilung.Equals(value))
                {
                    m_bModified = true;
                }
                m_strVerwAbteilung = value;
            }
        }

        /// <summary>
        /// Stored as text with no format check; the indexer reads and writes it under "STRVERWFAX".
        /// </summary>
        public string strVerwFax
        {
            get
            {
                return m_strVerwFax;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strVerwFax.Equals(value))
                {
                    m_bModified = true;
                }
                m_strVerwFax = value;
            }
        }

        /// <summary>
        /// Not validated; any text, including "", is accepted and stored.
        /// </summary>
        public string strVerwEMail
        {
            get
            {
                return m_strVerwEMail;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strVerwEMail.Equals(value))
                {
                    m_bModified = true;
                }
                m_strVerwEMail = value;
            }
        }

        /// <summary>
        /// Standard string setter; a value that differs only in letter case from the stored one
        /// counts as a change.
        /// </summary>
        public string strVerwTelefon
        {
            get
            {
                return m_strVerwTelefon;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strVerwTelefon.Equals(value))
                {
                    m_bModified = true;
                }
                m_strVerwTelefon = value;
            }
        }

        /// <summary>
        /// Standard string setter; its indexer key "STRVERWSTELLVTELEFON" is distinct from
        /// "STRVERWSTELLV" and "STRVERWTELEFON".
        /// </summary>
        public string strVerwStellvTelefon
        {
            get
            {
                return m_strVerwStellvTelefon;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strVerwStellvTelefon.Equals(value))
                {
                    m_bModified = true;
                }
                m_strVerwStellvTelefon = value;
            }
        }

        /// <summary>
        /// Stored as given; no part of it is built from the other fields in this class, so it does
        /// not follow changes to them.
        /// </summary>
        public string strGesamtBlockVSVerwalter
        {
            get
            {
                return m_strGesamtBlockVSVerwalter;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strGesamtBlockVSVerwalter.Equals(value))
                {
                    m_bModified = true;
                }
                m_strGesamtBlockVSVerwalter = value;
            }
        }

        /// <summary>
        /// Stored like any other string. This class does not generate it, check it or compare it
        /// with other records, so uniqueness is not enforced here.
        /// </summary>
        public string strUniqueID
        {
            get
            {
                return m_strUniqueID;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strUniqueID.Equals(value))
                {
                    m_bModified = true;
                }
                m_strUniqueID = value;
            }
        }

        /// <summary>
        /// Holds whatever a caller last assigned; the class does not fill it in when another
        /// property changes.
        /// </summary>
        public string strUserEdit
        {
            get
            {
                return m_strUserEdit;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strUserEdit.Equals(value))
                {
                    m_bModified = true;
                }
                m_strUserEdit = value;
            }
        }

        /// <summary>
        /// Holds whatever a caller assigned; nothing in this class sets it automatically on
        /// creation.
        /// </summary>
        public string strUserAdd
        {
            get
            {
                return m_strUserAdd;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strUserAdd.Equals(value))
                {
                    m_bModified = true;
                }
                m_strUserAdd = value;
            }
        }

        /// <summary>
        /// Not updated when another property changes; it keeps whatever a caller last assigned.
        /// Assigning a different value raises m_bModified like any other property.
        /// </summary>
        public DateTime dtDateEdit
        {
            get
            {
                return m_dtDateEdit;
            }
            set
            {
                if (!m_dtDateEdit.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDateEdit = value;
            }
        }

        /// <summary>
        /// Starts at DateTime.MinValue and keeps it until a caller assigns a value; the constructor
        /// does not set it.
        /// </summary>
        public DateTime dtDateAdd
        {
            get
            {
                return m_dtDateAdd;
            }
            set
            {
                if (!m_dtDateAdd.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDateAdd = value;
            }
        }

        /// <summary>
        /// Stored as text; this class does not interpret it or restrict any access based on it.
        /// </summary>
        public string strAccess
        {
            get
            {
                return m_strAccess;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strAccess.Equals(value))
                {
                    m_bModified = true;
                }
                m_strAccess = value;
            }
        }

        /// <summary>
        /// Standard string setter with the null-to-empty rule and change detection.
        /// </summary>
        public string strSvOStellv
        {
            get
            {
                return m_strSvOStellv;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSvOStellv.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSvOStellv = value;
            }
        }

        /// <summary>
        /// The key "STRSVO" matches only that exact name; "STRSVOFAX" and the other longer keys
        /// have their own branches.
        /// </summary>
        public string strSvO
        {
            get
            {
                return m_strSvO;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSvO.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSvO = value;
            }
        }

        /// <summary>
        /// Null becomes "" and only a differing value sets m_bModified.
        /// </summary>
        public string strSvOAnrede
        {
            get
            {
                return m_strSvOAnrede;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSvOAnrede.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSvOAnrede = value;
            }
        }

        /// <summary>
        /// Standard string setter; a write through the indexer under "STRSVOABTEILUNG" lands here
        /// with the same rules.
        /// </summary>
        public string strSvOAbteilung
        {
            get
            {
                return m_strSvOAbteilung;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSvOAbteilung.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSvOAbteilung = value;
            }
        }

        /// <summary>
        /// Free text, no format check.
        /// </summary>
        public string strSvOFax
        {
            get
            {
                return m_strSvOFax;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSvOFax.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSvOFax = value;
            }
        }

        /// <summary>
        /// Not validated as an address; any text is stored.
        /// </summary>
        public string strSvOEMail
        {
            get
            {
                return m_strSvOEMail;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSvOEMail.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSvOEMail = value;
            }
        }

        /// <summary>
        /// Standard string setter; spacing changes count as changes.
        /// </summary>
        public string strSvOTelefon
        {
            get
            {
                return m_strSvOTelefon;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSvOTelefon.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSvOTelefon = value;
            }
        }

        /// <summary>
        /// Standard string setter; key "STRSVOSTELLVTELEFON" in the indexer.
        /// </summary>
        public string strSvOStellvTelefon
        {
            get
            {
                return m_strSvOStellvTelefon;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strSvOStellvTelefon.Equals(value))
                {
                    m_bModified = true;
                }
                m_strSvOStellvTelefon = value;
            }
        }

        /// <summary>
        /// Stored as given and not derived from the other SvO fields, so editing those does not
        /// change it.
        /// </summary>
        public string strGesamtBlockSvO
        {
            get
            {
                return m_strGesamtBlockSvO;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strGesamtBlockSvO.Equals(value))
                {
                    m_bModified = true;
                }
                m_strGesamtBlockSvO = value;
            }
        }

        /// <summary>
        /// Any int, no range check; the indexer parses it from text with Convert.ToInt32.
        /// </summary>
        public int iSiBeBeschAnschreiben
        {
            get
            {
                return m_iSiBeBeschAnschreiben;
            }
            set
            {
                if (!m_iSiBeBeschAnschreiben.Equals(value))
                {
                    m_bModified = true;
                }
                m_iSiBeBeschAnschreiben = value;
            }
        }

        /// <summary>
        /// The indexer can read it as a short date but has no "DTNFDDATUM" branch in its setter.
        /// </summary>
        public DateTime dtNfDDatum
        {
            get
            {
                return m_dtNfDDatum;
            }
            set
            {
                if (!m_dtNfDDatum.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtNfDDatum = value;
            }
        }

        /// <summary>
        /// Stored as given; it is not rebuilt from strKrypto or strKryptoStellv when they change.
        /// </summary>
        public string strGesamtBlockKrypto
        {
            get
            {
                return m_strGesamtBlockKrypto;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strGesamtBlockKrypto.Equals(value))
                {
                    m_bModified = true;
                }
                m_strGesamtBlockKrypto = value;
            }
        }

        /// <summary>
        /// Standard string setter with null-to-empty and change detection.
        /// </summary>
        public string strKryptoStellv
        {
            get
            {
                return m_strKryptoStellv;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strKryptoStellv.Equals(value))
                {
                    m_bModified = true;
                }
                m_strKryptoStellv = value;
            }
        }

        /// <summary>
        /// Key "STRKRYPTO" is matched exactly, so it is not confused with "STRKRYPTOTEL" or
        /// "STRKRYPTOFAX".
        /// </summary>
        public string strKrypto
        {
            get
            {
                return m_strKrypto;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strKrypto.Equals(value))
                {
                    m_bModified = true;
                }
                m_strKrypto = value;
            }
        }

        /// <summary>
        /// Any int is stored; this class attaches no behaviour to particular values.
        /// </summary>
        public int iSpezialType
        {
            get
            {
                return m_iSpezialType;
            }
            set
            {
                if (!m_iSpezialType.Equals(value))
                {
                    m_bModified = true;
                }
                m_iSpezialType = value;
            }
        }

        /// <summary>
        /// Free text, possibly with line breaks; stored unchanged apart from null becoming "".
        /// </summary>
        public string strProjektAnschrift
        {
            get
            {
                return m_strProjektAnschrift;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strProjektAnschrift.Equals(value))
                {
                    m_bModified = true;
                }
                m_strProjektAnschrift = value;
            }
        }

        /// <summary>
        /// Standard string setter.
        /// </summary>
        public string strBeraterName
        {
            get
            {
                return m_strBeraterName;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strBeraterName.Equals(value))
                {
                    m_bModified = true;
                }
                m_strBeraterName = value;
            }
        }

        /// <summary>
        /// Free text with no format check.
        /// </summary>
        public string strBeraterTelefon
        {
            get
            {
                return m_strBeraterTelefon;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strBeraterTelefon.Equals(value))
                {
                    m_bModified = true;
                }
                m_strBeraterTelefon = value;
            }
        }

        /// <summary>
        /// Free text with no format check; independent of strBeraterTelefon.
        /// </summary>
        public string strBeraterFax
        {
            get
            {
                return m_strBeraterFax;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strBeraterFax.Equals(value))
                {
                    m_bModified = true;
                }
                m_strBeraterFax = value;
            }
        }

        /// <summary>
        /// Not validated as an address.
        /// </summary>
        public string strBeraterEMail
        {
            get
            {
                return m_strBeraterEMail;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strBeraterEMail.Equals(value))
                {
                    m_bModified = true;
                }
                m_strBeraterEMail = value;
            }
        }

        /// <summary>
        /// Unset, it reads through the indexer as the short date of DateTime.MinValue; the indexer
        /// setter has no branch for it.
        /// </summary>
        public DateTime dtNfDAnschreibenDatum
        {
            get
            {
                return m_dtNfDAnschreibenDatum;
            }
            set
            {
                if (!m_dtNfDAnschreibenDatum.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtNfDAnschreibenDatum = value;
            }
        }

        /// <summary>
        /// Any int; writing the current value again leaves m_bModified as it was.
        /// </summary>
        public int iBetreuungVPS
        {
            get
            {
                return m_iBetreuungVPS;
            }
            set
            {
                if (!m_iBetreuungVPS.Equals(value))
                {
                    m_bModified = true;
                }
                m_iBetreuungVPS = value;
            }
        }

        /// <summary>
        /// Any int, including negative values; no range check.
        /// </summary>
        public int iKRYVSGen
        {
            get
            {
                return m_iKRYVSGen;
            }
            set
            {
                if (!m_iKRYVSGen.Equals(value))
                {
                    m_bModified = true;
                }
                m_iKRYVSGen = value;
            }
        }

        /// <summary>
        /// Standard string setter; it is not tied to iKRYVSGen, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public string strKRYVSGenPerson
        {
            get
            {
                return m_strKRYVSGenPerson;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strKRYVSGenPerson.Equals(value))
                {
                    m_bModified = true;
                }
                m_strKRYVSGenPerson = value;
            }
        }

        /// <summary>
        /// Equality by ticks only, so a value with a different Kind but the same ticks is no
        /// change.
        /// </summary>
        public DateTime dtKRYVSGenDatum
        {
            get
            {
                return m_dtKRYVSGenDatum;
            }
            set
            {
                if (!m_dtKRYVSGenDatum.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtKRYVSGenDatum = value;
            }
        }

        /// <summary>
        /// Any int is stored; this class does not look up another record with it.
        /// </summary>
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

        /// <summary>
        /// Standard string setter; the indexer key is "STRFSCNAMESIBE".
        /// </summary>
        public string strFSCNAMESIBE
        {
            get
            {
                return m_strFSCNAMESIBE;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strFSCNAMESIBE.Equals(value))
                {
                    m_bModified = true;
                }
                m_strFSCNAMESIBE = value;
            }
        }

        /// <summary>
        /// Free text, stored unchanged apart from null becoming "".
        /// </summary>
        public string strFSCANSCHRIFTSIBE
        {
            get
            {
                return m_strFSCANSCHRIFTSIBE;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strFSCANSCHRIFTSIBE.Equals(value))
                {
                    m_bModified = true;
                }
                m_strFSCANSCHRIFTSIBE = value;
            }
        }

        /// <summary>
        /// Standard string setter; independent of strFSCNAMESIBE.
        /// </summary>
        public string strFSCNAMESVO
        {
            get
            {
                return m_strFSCNAMESVO;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strFSCNAMESVO.Equals(value))
                {
                    m_bModified = true;
                }
                m_strFSCNAMESVO = value;
            }
        }

        /// <summary>
        /// Free text, stored unchanged apart from null becoming "".
        /// </summary>
        public string strFSCANSCHRIFTSVO
        {
            get
            {
                return m_strFSCANSCHRIFTSVO;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strFSCANSCHRIFTSVO.Equals(value))
                {
                    m_bModified = true;
                }
                m_strFSCANSCHRIFTSVO = value;
            }
        }

        /// <summary>
        /// Any int; the indexer parses it with Convert.ToInt32, so "1" gives 1.
        /// </summary>
        public int iNATOManagement
        {
            get
            {
                return m_iNATOManagement;
            }
            set
            {
                if (!m_iNATOManagement.Equals(value))
                {
                    m_bModified = true;
                }
                m_iNATOManagement = value;
            }
        }

        /// <summary>
        /// A DateTime like the others: readable through the indexer as a short date, writable only
        /// through this property.
        /// </summary>
        public DateTime dtASBVorhanden
        {
            get
            {
                return m_dtASBVorhanden;
            }
            set
            {
                if (!m_dtASBVorhanden.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtASBVorhanden = value;
            }
        }

        /// <summary>
        /// Any int; no values are checked or given meaning in this class.
        /// </summary>
        public int iFSCBescheidStatus
        {
            get
            {
                return m_iFSCBescheidStatus;
            }
            set
            {
                if (!m_iFSCBescheidStatus.Equals(value))
                {
                    m_bModified = true;
                }
                m_iFSCBescheidStatus = value;
            }
        }

        /// <summary>
        /// Free text with the usual null-to-empty rule.
        /// </summary>
        public string strModulText
        {
            get
            {
                return m_strModulText;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strModulText.Equals(value))
                {
                    m_bModified = true;
                }
                m_strModulText = value;
            }
        }

        /// <summary>
        /// Any int; this class does not change its own behaviour based on the value.
        /// </summary>
        public int iMehrfachSave
        {
            get
            {
                return m_iMehrfachSave;
            }
            set
            {
                if (!m_iMehrfachSave.Equals(value))
                {
                    m_bModified = true;
                }
                m_iMehrfachSave = value;
            }
        }

        /// <summary>
        /// Any int; writing "0" through the indexer on a new object does not set m_bModified.
        /// </summary>
        public int iREKOFA
        {
            get
            {
                return m_iREKOFA;
            }
            set
            {
                if (!m_iREKOFA.Equals(value))
                {
                    m_bModified = true;
                }
                m_iREKOFA = value;
            }
        }

        /// <summary>
        /// Standard string setter.
        /// </summary>
        public string strProjektPerson
        {
            get
            {
                return m_strProjektPerson;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strProjektPerson.Equals(value))
                {
                    m_bModified = true;
                }
                m_strProjektPerson = value;
            }
        }

        /// <summary>
        /// Standard string setter; key "STRPROGRAMM".
        /// </summary>
        public string strProgramm
        {
            get
            {
                return m_strProgramm;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strProgramm.Equals(value))
                {
                    m_bModified = true;
                }
                m_strProgramm = value;
            }
        }

        /// <summary>
        /// Free text, stored as given.
        /// </summary>
        public string strBescheidVSAufbewahrung
        {
            get
            {
                return m_strBescheidVSAufbewahrung;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strBescheidVSAufbewahrung.Equals(value))
                {
                    m_bModified = true;
                }
                m_strBescheidVSAufbewahrung = value;
            }
        }

        /// <summary>
        /// Free text, stored as given.
        /// </summary>
        public string strBescheidITBearbeitung
        {
            get
            {
                return m_strBescheidITBearbeitung;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strBescheidITBearbeitung.Equals(value))
                {
                    m_bModified = true;
                }
                m_strBescheidITBearbeitung = value;
            }
        }

        /// <summary>
        /// Any int; not linked to dtAufgeloestDatum.
        /// </summary>
        public int iAufgeloest
        {
            get
            {
                return m_iAufgeloest;
            }
            set
            {
                if (!m_iAufgeloest.Equals(value))
                {
                    m_bModified = true;
                }
                m_iAufgeloest = value;
            }
        }

        /// <summary>
        /// Not tied to iAufgeloest; changing one does not change the other. The indexer reads it as
        /// a short date but cannot write it.
        /// </summary>
        public DateTime dtAufgeloestDatum
        {
            get
            {
                return m_dtAufgeloestDatum;
            }
            set
            {
                if (!m_dtAufgeloestDatum.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtAufgeloestDatum = value;
            }
        }

        /// <summary>
        /// Any int; independent of iAdressenSperreSvO and iAdressenSperreVSV, each of which has its
        /// own field.
        /// </summary>
        public int iAdressenSperre
        {
            get
            {
                return m_iAdressenSperre;
            }
            set
            {
                if (!m_iAdressenSperre.Equals(value))
                {
                    m_bModified = true;
                }
                m_iAdressenSperre = value;
            }
        }

        /// <summary>
        /// Separate from the inherited m_bModified: setting it raises m_bModified like any other
        /// field, and this class never changes it by itself.
        /// </summary>
        public int iChangeMarker
        {
            get
            {
                return m_iChangeMarker;
            }
            set
            {
                if (!m_iChangeMarker.Equals(value))
                {
                    m_bModified = true;
                }
                m_iChangeMarker = value;
            }
        }

        /// <summary>
        /// Standard string setter.
        /// </summary>
        public string strITManager
        {
            get
            {
                return m_strITManager;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strITManager.Equals(value))
                {
                    m_bModified = true;
                }
                m_strITManager = value;
            }
        }

        /// <summary>
        /// Readable through the indexer as a short date; the indexer setter has no
        /// "DTFSCBESCHEIDDATE" branch.
        /// </summary>
        public DateTime dtFSCBescheidDate
        {
            get
            {
                return m_dtFSCBescheidDate;
            }
            set
            {
                if (!m_dtFSCBescheidDate.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtFSCBescheidDate = value;
            }
        }

        /// <summary>
        /// Standard string setter; the key "STRUNQ" is distinct from "STRUNIQUEID".
        /// </summary>
        public string strUnq
        {
            get
            {
                return m_strUnq;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strUnq.Equals(value))
                {
                    m_bModified = true;
                }
                m_strUnq = value;
            }
        }

        /// <summary>
        /// Kept as text only; nothing here opens the file.
        /// </summary>
        public string strBriefkopfDateiFax
        {
            get
            {
                return m_strBriefkopfDateiFax;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strBriefkopfDateiFax.Equals(value))
                {
                    m_bModified = true;
                }
                m_strBriefkopfDateiFax = value;
            }
        }

        /// <summary>
        /// Independent of strLogoPath; each holds its own string.
        /// </summary>
        public string strBriefkopfDateiLogo
        {
            get
            {
                return m_strBriefkopfDateiLogo;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strBriefkopfDateiLogo.Equals(value))
                {
                    m_bModified = true;
                }
                m_strBriefkopfDateiLogo = value;
            }
        }

        /// <summary>
        /// Any int, no range check.
        /// </summary>
        public int iBetreuungATOM
        {
            get
            {
                return m_iBetreuungATOM;
            }
            set
            {
                if (!m_iBetreuungATOM.Equals(value))
                {
                    m_bModified = true;
                }
                m_iBetreuungATOM = value;
            }
        }

        /// <summary>
        /// Standard string setter; independent of strITManager.
        /// </summary>
        public string strITBerater
        {
            get
            {
                return m_strITBerater;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strITBerater.Equals(value))
                {
                    m_bModified = true;
                }
                m_strITBerater = value;
            }
        }

        /// <summary>
        /// Any int; separate field from iAdressenSperre.
        /// </summary>
        public int iAdressenSperreSvO
        {
            get
            {
                return m_iAdressenSperreSvO;
            }
            set
            {
                if (!m_iAdressenSperreSvO.Equals(value))
                {
                    m_bModified = true;
                }
                m_iAdressenSperreSvO = value;
            }
        }

        /// <summary>
        /// Held as a plain int; this class does not resolve it to another ExoFirmen or check that
        /// such a record exists.
        /// </summary>
        public int iVerweisFirmaID
        {
            get
            {
                return m_iVerweisFirmaID;
            }
            set
            {
                if (!m_iVerweisFirmaID.Equals(value))
                {
                    m_bModified = true;
                }
                m_iVerweisFirmaID = value;
            }
        }

        /// <summary>
        /// Free text, stored as given.
        /// </summary>
        public string strNSABearbeiterAdr
        {
            get
            {
                return m_strNSABearbeiterAdr;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strNSABearbeiterAdr.Equals(value))
                {
                    m_bModified = true;
                }
                m_strNSABearbeiterAdr = value;
            }
        }

        /// <summary>
        /// Free text with no format check.
        /// </summary>
        public string strPhoneNo
        {
            get
            {
                return m_strPhoneNo;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strPhoneNo.Equals(value))
                {
                    m_bModified = true;
                }
                m_strPhoneNo = value;
            }
        }

        /// <summary>
        /// Free text with no format check; independent of strPhoneNo.
        /// </summary>
        public string strFaxNo
        {
            get
            {
                return m_strFaxNo;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strFaxNo.Equals(value))
                {
                    m_bModified = true;
                }
                m_strFaxNo = value;
            }
        }

        /// <summary>
        /// Standard string setter; key "STRFMAUFKL", kept apart from longer keys by exact matching.
        /// </summary>
        public string strFmAufkl
        {
            get
            {
                return m_strFmAufkl;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strFmAufkl.Equals(value))
                {
                    m_bModified = true;
                }
                m_strFmAufkl = value;
            }
        }

        /// <summary>
        /// Standard string setter.
        /// </summary>
        public string strFmAufklStellv
        {
            get
            {
                return m_strFmAufklStellv;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strFmAufklStellv.Equals(value))
                {
                    m_bModified = true;
                }
                m_strFmAufklStellv = value;
            }
        }

        /// <summary>
        /// Stored as given; not rebuilt from strFmAufkl or strFmAufklStellv.
        /// </summary>
        public string strGesamtBlockFmAufkl
        {
            get
            {
                return m_strGesamtBlockFmAufkl;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strGesamtBlockFmAufkl.Equals(value))
                {
                    m_bModified = true;
                }
                m_strGesamtBlockFmAufkl = value;
            }
        }

        /// <summary>
        /// Any int. The key "IKKNAT" is a prefix of "IKKNATO", and exact equality keeps the two
        /// apart.
        /// </summary>
        public int iKKNAT
        {
            get
            {
                return m_iKKNAT;
            }
            set
            {
                if (!m_iKKNAT.Equals(value))
                {
                    m_bModified = true;
                }
                m_iKKNAT = value;
            }
        }

        /// <summary>
        /// Any int, stored in its own field independent of iKKNAT.
        /// </summary>
        public int iKKNATO
        {
            get
            {
                return m_iKKNATO;
            }
            set
            {
                if (!m_iKKNATO.Equals(value))
                {
                    m_bModified = true;
                }
                m_iKKNATO = value;
            }
        }

        /// <summary>
        /// Free text, no format check.
        /// </summary>
        public string strKryptoTel
        {
            get
            {
                return m_strKryptoTel;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strKryptoTel.Equals(value))
                {
                    m_bModified = true;
                }
                m_strKryptoTel = value;
            }
        }

        /// <summary>
        /// Free text, no format check.
        /// </summary>
        public string strKryptoStellvTel
        {
            get
            {
                return m_strKryptoStellvTel;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strKryptoStellvTel.Equals(value))
                {
                    m_bModified = true;
                }
                m_strKryptoStellvTel = value;
            }
        }

        /// <summary>
        /// Free text, no format check.
        /// </summary>
        public string strKryptoFax
        {
            get
            {
                return m_strKryptoFax;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strKryptoFax.Equals(value))
                {
                    m_bModified = true;
                }
                m_strKryptoFax = value;
            }
        }

        /// <summary>
        /// Free text, no format check.
        /// </summary>
        public string strFmAufklTel
        {
            get
            {
                return m_strFmAufklTel;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strFmAufklTel.Equals(value))
                {
                    m_bModified = true;
                }
                m_strFmAufklTel = value;
            }
        }

        /// <summary>
        /// Free text, no format check.
        /// </summary>
        public string strFmAufklStellvTel
        {
            get
            {
                return m_strFmAufklStellvTel;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strFmAufklStellvTel.Equals(value))
                {
                    m_bModified = true;
                }
                m_strFmAufklStellvTel = value;
            }
        }

        /// <summary>
        /// Free text, no format check.
        /// </summary>
        public string strFmAufklFax
        {
            get
            {
                return m_strFmAufklFax;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strFmAufklFax.Equals(value))
                {
                    m_bModified = true;
                }
                m_strFmAufklFax = value;
            }
        }

        /// <summary>
        /// Separate from strName; setting one never changes the other.
        /// </summary>
        public string strNameAusl
        {
            get
            {
                return m_strNameAusl;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strNameAusl.Equals(value))
                {
                    m_bModified = true;
                }
                m_strNameAusl = value;
            }
        }

        /// <summary>
        /// Stored as given; not derived from strGesamtBlock.
        /// </summary>
        public string strGesamtBlockAusl
        {
            get
            {
                return m_strGesamtBlockAusl;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strGesamtBlockAusl.Equals(value))
                {
                    m_bModified = true;
                }
                m_strGesamtBlockAusl = value;
            }
        }

        /// <summary>
        /// Stored as given, with the usual null-to-empty rule.
        /// </summary>
        public string strGesamtBlockAuslVSVerw
        {
            get
            {
                return m_strGesamtBlockAuslVSVerw;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strGesamtBlockAuslVSVerw.Equals(value))
                {
                    m_bModified = true;
                }
                m_strGesamtBlockAuslVSVerw = value;
            }
        }

        /// <summary>
        /// Stored as given, with the usual null-to-empty rule.
        /// </summary>
        public string strGesamtBlockAuslKrypto
        {
            get
            {
                return m_strGesamtBlockAuslKrypto;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strGesamtBlockAuslKrypto.Equals(value))
                {
                    m_bModified = true;
                }
                m_strGesamtBlockAuslKrypto = value;
            }
        }

        /// <summary>
        /// Stored as given, with the usual null-to-empty rule.
        /// </summary>
        public string strGesamtBlockAuslFmAufkl
        {
            get
            {
                return m_strGesamtBlockAuslFmAufkl;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strGesamtBlockAuslFmAufkl.Equals(value))
                {
                    m_bModified = true;
                }
                m_strGesamtBlockAuslFmAufkl = value;
            }
        }

        /// <summary>
        /// The whole int is compared, so changing any single bit sets m_bModified. This class gives
        /// the bits no meaning; through the indexer, "5" is stored as 5.
        /// </summary>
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
        /// Any int; separate from iAdressenSperre and iAdressenSperreSvO.
        /// </summary>
        public int iAdressenSperreVSV
        {
            get
            {
                return m_iAdressenSperreVSV;
            }
            set
            {
                if (!m_iAdressenSperreVSV.Equals(value))
                {
                    m_bModified = true;
                }
                m_iAdressenSperreVSV = value;
            }
        }

        /// <summary>
        /// Free text, no format or length check.
        /// </summary>
        public string strCageCode
        {
            get
            {
                return m_strCageCode;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strCageCode.Equals(value))
                {
                    m_bModified = true;
                }
                m_strCageCode = value;
            }
        }

        /// <summary>
        /// Free text, stored as given.
        /// </summary>
        public string strVersandInfoVS
        {
            get
            {
                return m_strVersandInfoVS;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strVersandInfoVS.Equals(value))
                {
                    m_bModified = true;
                }
                m_strVersandInfoVS = value;
            }
        }

        /// <summary>
        /// Free text, stored as given.
        /// </summary>
        public string strVersandInfoSW
        {
            get
            {
                return m_strVersandInfoSW;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strVersandInfoSW.Equals(value))
                {
                    m_bModified = true;
                }
                m_strVersandInfoSW = value;
            }
        }

        /// <summary>
        /// Free text, stored as given.
        /// </summary>
        public string strVersandInfoKRY
        {
            get
            {
                return m_strVersandInfoKRY;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strVersandInfoKRY.Equals(value))
                {
                    m_bModified = true;
                }
                m_strVersandInfoKRY = value;
            }
        }

        /// <summary>
        /// Any int; the indexer parses it with Convert.ToInt32.
        /// </summary>
        public int iKKBSI
        {
            get
            {
                return m_iKKBSI;
            }
            set
            {
                if (!m_iKKBSI.Equals(value))
                {
                    m_bModified = true;
                }
                m_iKKBSI = value;
            }
        }

        /// <summary>
        /// Stored independently of strRefMemberTable; this class does not check that the two are
        /// set together.
        /// </summary>
        public string strRefMemberID
        {
            get
            {
                return m_strRefMemberID;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strRefMemberID.Equals(value))
                {
                    m_bModified = true;
                }
                m_strRefMemberID = value;
            }
        }

        /// <summary>
        /// Stored independently of strRefMemberID.
        /// </summary>
        public string strRefMemberTable
        {
            get
            {
                return m_strRefMemberTable;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strRefMemberTable.Equals(value))
                {
                    m_bModified = true;
                }
                m_strRefMemberTable = value;
            }
        }

        /// <summary>
        /// Standard string setter.
        /// </summary>
        public string strKatText
        {
            get
            {
                return m_strKatText;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strKatText.Equals(value))
                {
                    m_bModified = true;
                }
                m_strKatText = value;
            }
        }

        /// <summary>
        /// Standard string setter and the last typed property; its indexer key "STRSTEMPEL" is the
        /// final branch before the base fallback.
        /// </summary>
        public string strStempel
        {
            get
            {
                return m_strStempel;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (!m_strStempel.Equals(value))
                {
                    m_bModified = true;
                }
                m_strStempel = value;
            }
        }

        /// <summary>
        /// Name-based access to the properties for code that handles field names as strings. Keys
        /// are the property names, matched without regard to letter case; a name not found here is
        /// handed to the ExoBase indexer in upper case. Reads return text for every type; writes
        /// accept text, convert ints, and have no branch for any date key.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing once here makes every comparison below case-insensitive: "strName",
                // "StrName" and "STRNAME" all select strName. A null fieldname throws
                // NullReferenceException at this call. The upper-cased name is also what the base
                // indexer receives for unknown keys.
                fieldname = fieldname.ToUpper();
                // The chain tests each key in turn with exact equality and returns at the first
                // match. Keys are distinct, so the order affects only how many comparisons run,
                // and an unknown name is compared against every key before reaching the base.
                if (fieldname.Equals("STRZSNR"))
                {
                    // Strings are returned through the property; ToString on a string returns that
                    // same string, and because the field is never null this call cannot throw.
                    return strZSNr.ToString();
                }
                else if (fieldname.Equals("STRNAME"))
                {
                    return strName.ToString();
                }
                else if (fieldname.Equals("STRZUSATZ"))
                {
                    return strZusatz.ToString();
                }
                else if (fieldname.Equals("STRSTRASSE"))
                {
                    return strStrasse.ToString();
                }
                else if (fieldname.Equals("STRORT"))
                {
                    return strOrt.ToString();
                }
                else if (fieldname.Equals("INOTFREMDFIRMA"))
                {
                    // Ints are formatted with Int32.ToString, so 0 reads as "0" and -3 as "-3";
                    // writing that text back through the setter restores the same number.
                    return iNotFremdfirma.ToString();
                }
                else if (fieldname.Equals("STRGESAMTBLOCK"))
                {
                    return strGesamtBlock.ToString();
                }
                else if (fieldname.Equals("STRGESAMTLINE"))
                {
                    return strGesamtLine.ToString();
                }
                else if (fieldname.Equals("STRGESAMTSIBE"))
                {
                    return strGesamtSiBe.ToString();
                }
                else if (fieldname.Equals("STRSIBESTELLV"))
                {
                    return strSibeStellv.ToString();
                }
                else if (fieldname.Equals("STRSIBE"))
                {
                    // Reached only for exactly "STRSIBE"; names such as "STRSIBEFAX" fail this
                    // test and continue down the chain.
                    return strSiBe.ToString();
                }
                else if (fieldname.Equals("STRSIBEANREDE"))
                {
                    return strSiBeAnrede.ToString();
                }
                else if (fieldname.Equals("STRSIBEABTEILUNG"))
                {
                    return strSiBeAbteilung.ToString();
                }
                else if (fieldname.Equals("STRSIBEFAX"))
                {
                    return strSiBeFax.ToString();
                }
                else if (fieldname.Equals("STRLOGOPATH"))
                {
                    return strLogoPath.ToString();
                }
                else if (fieldname.Equals("ISTAAT"))
                {
                    return iStaat.ToString();
                }
                else if (fieldname.Equals("STREMAIL"))
                {
                    return strEMail.ToString();
                }
                else if (fieldname.Equals("STRBEMERKUNG"))
                {
                    return strBemerkung.ToString();
                }
                else if (fieldname.Equals("STRBRIEFKOPFDATEIINTERN"))
                {
                    return strBriefkopfDateiIntern.ToString();
                }
                else if (fieldname.Equals("STRBRIEFKOPFDATEIEXTERN"))
                {
                    return strBriefkopfDateiExtern.ToString();
                }
                else if (fieldname.Equals("STRPLZ"))
                {
                    return strPLZ.ToString();
                }
                else if (fieldname.Equals("STRSIBETELEFON"))
                {
                    return strSiBeTelefon.ToString();
                }
                else if (fieldname.Equals("STRSIBESTELLVTELEFON"))
                {
                    return strSiBeStellvTelefon.ToString();
                }
                else if (fieldname.Equals("INFD"))
                {
                    return iNfD.ToString();
                }
                else if (fieldname.Equals("DTAUFTRAG1"))
                {
                    // Dates are returned with ToShortDateString, which uses the current culture's
                    // short date pattern and drops the time of day; an unset field reads as the
                    // short date of DateTime.MinValue. Because the time is lost, this text is not
                    // a full copy of the stored value.
                    return dtAuftrag1.ToShortDateString();
                }
                else if (fieldname.Equals("DTAUFTRAG2"))
                {
                    // Read-only through this indexer: the setter below has no "DTAUFTRAG2" branch,
                    // so writing this key reaches the base indexer instead.
                    return dtAuftrag2.ToShortDateString();
                }
                else if (fieldname.Equals("INFDANSCHREIBEN"))
                {
                    return iNfDAnschreiben.ToString();
                }
                else if (fieldname.Equals("STRKURZ"))
                {
                    return strKurz.ToString();
                }
                else if (fieldname.Equals("IDELETED"))
                {
                    return iDeleted.ToString();
                }
                else if (fieldname.Equals("STRVERWSTELLV"))
                {
                    return strVerwStellv.ToString();
                }
                else if (fieldname.Equals("STRVERW"))
                {
                    return strVerw.ToString();
                }
                else if (fieldname.Equals("STRVERWANREDE"))
                {
                    return strVerwAnrede.ToString();
                }
                else if (fieldname.Equals("STRVERWABTEILUNG"))
                {
                    return strVerwAbteilung.ToString();
                }
                else if (fieldname.Equals("STRVERWFAX"))
                {
                    return strVerwFax.ToString();
                }
                else if (fieldname.Equals("STRVERWEMAIL"))
                {
                    return strVerwEMail.ToString();
                }
                else if (fieldname.Equals("STRVERWTELEFON"))
                {
                    return strVerwTelefon.ToString();
                }
                else if (fieldname.Equals("STRVERWSTELLVTELEFON"))
                {
                    return strVerwStellvTelefon.ToString();
                }
                else if (fieldname.Equals("STRGESAMTBLOCKVSVERWALTER"))
                {
                    return strGesamtBlockVSVerwalter.ToString();
                }
                else if (fieldname.Equals("STRUNIQUEID"))
                {
                    return strUniqueID.ToString();
                }
                else if (fieldname.Equals("STRUSEREDIT"))
                {
                    return strUserEdit.ToString();
                }
                else if (fieldname.Equals("STRUSERADD"))
                {
                    return strUserAdd.ToString();
                }
                else if (fieldname.Equals("DTDATEEDIT"))
                {
                    // Time of day is dropped; two edits on the same day read the same here.
                    return dtDateEdit.ToShortDateString();
                }
                else if (fieldname.Equals("DTDATEADD"))
                {
                    // Short date only, in the current culture's pattern.
                    return dtDateAdd.ToShortDateString();
                }
                else if (fieldname.Equals("STRACCESS"))
                {
                    return strAccess.ToString();
                }
                else if (fieldname.Equals("STRSVOSTELLV"))
                {
                    return strSvOStellv.ToString();
                }
                else if (fieldname.Equals("STRSVO"))
                {
                    return strSvO.ToString();
                }
                else if (fieldname.Equals("STRSVOANREDE"))
                {
                    return strSvOAnrede.ToString();
                }
                else if (fieldname.Equals("STRSVOABTEILUNG"))
                {
                    return strSvOAbteilung.ToString();
                }
                else if (fieldname.Equals("STRSVOFAX"))
                {
                    return strSvOFax.ToString();
                }
                else if (fieldname.Equals("STRSVOEMAIL"))
                {
                    return strSvOEMail.ToString();
                }
                else if (fieldname.Equals("STRSVOTELEFON"))
                {
                    return strSvOTelefon.ToString();
                }
                else if (fieldname.Equals("STRSVOSTELLVTELEFON"))
                {
                    return strSvOStellvTelefon.ToString();
                }
                else if (fieldname.Equals("STRGESAMTBLOCKSVO"))
                {
                    return strGesamtBlockSvO.ToString();
                }
                else if (fieldname.Equals("ISIBEBESCHANSCHREIBEN"))
                {
                    return iSiBeBeschAnschreiben.ToString();
                }
                else if (fieldname.Equals("DTNFDDATUM"))
                {
                    // Read-only here; the setter has no branch for "DTNFDDATUM".
                    return dtNfDDatum.ToShortDateString();
                }
                else if (fieldname.Equals("STRGESAMTBLOCKKRYPTO"))
                {
                    return strGesamtBlockKrypto.ToString();
                }
                else if (fieldname.Equals("STRKRYPTOSTELLV"))
                {
                    return strKryptoStellv.ToString();
                }
                else if (fieldname.Equals("STRKRYPTO"))
                {
                    return strKrypto.ToString();
                }
                else if (fieldname.Equals("ISPEZIALTYPE"))
                {
                    return iSpezialType.ToString();
                }
                else if (fieldname.Equals("STRPROJEKTANSCHRIFT"))
                {
                    return strProjektAnschrift.ToString();
                }
                else if (fieldname.Equals("STRBERATERNAME"))
                {
                    return strBeraterName.ToString();
                }
                else if (fieldname.Equals("STRBERATERTELEFON"))
                {
                    return strBeraterTelefon.ToString();
                }
                else if (fieldname.Equals("STRBERATERFAX"))
                {
                    return strBeraterFax.ToString();
                }
                else if (fieldname.Equals("STRBERATEREMAIL"))
                {
                    return strBeraterEMail.ToString();
                }
                else if (fieldname.Equals("DTNFDANSCHREIBENDATUM"))
                {
                    // Short date only; the setter has no branch for this key.
                    return dtNfDAnschreibenDatum.ToShortDateString();
                }
                else if (fieldname.Equals("IBETREUUNGVPS"))
                {
                    return iBetreuungVPS.ToString();
                }
                else if (fieldname.Equals("IKRYVSGEN"))
                {
                    return iKRYVSGen.ToString();
                }
                else if (fieldname.Equals("STRKRYVSGENPERSON"))
                {
                    return strKRYVSGenPerson.ToString();
                }
                else if (fieldname.Equals("DTKRYVSGENDATUM"))
                {
                    // Short date only; the setter has no branch for this key.
                    return dtKRYVSGenDatum.ToShortDateString();
                }
                else if (fieldname.Equals("IUEBERNAHMEID"))
                {
                    return iUebernahmeID.ToString();
                }
                else if (fieldname.Equals("STRFSCNAMESIBE"))
                {
                    return strFSCNAMESIBE.ToString();
                }
                else if (fieldname.Equals("STRFSCANSCHRIFTSIBE"))
                {
                    return strFSCANSCHRIFTSIBE.ToString();
                }
                else if (fieldname.Equals("STRFSCNAMESVO"))
                {
                    return strFSCNAMESVO.ToString();
                }
                else if (fieldname.Equals("STRFSCANSCHRIFTSVO"))
                {
                    return strFSCANSCHRIFTSVO.ToString();
                }
                else if (fieldname.Equals("INATOMANAGEMENT"))
                {
                    return iNATOManagement.ToString();
                }
                else if (fieldname.Equals("DTASBVORHANDEN"))
                {
                    // Short date only; the setter has no branch for this key.
                    return dtASBVorhanden.ToShortDateString();
                }
                else if (fieldname.Equals("IFSCBESCHEIDSTATUS"))
                {
                    return iFSCBescheidStatus.ToString();
                }
                else if (fieldname.Equals("STRMODULTEXT"))
                {
                    return strModulText.ToString();
                }
                else if (fieldname.Equals("IMEHRFACHSAVE"))
                {
                    return iMehrfachSave.ToString();
                }
                else if (fieldname.Equals("IREKOFA"))
                {
                    return iREKOFA.ToString();
                }
                else if (fieldname.Equals("STRPROJEKTPERSON"))
                {
                    return strProjektPerson.ToString();
                }
                else if (fieldname.Equals("STRPROGRAMM"))
                {
                    return strProgramm.ToString();
                }
                else if (fieldname.Equals("STRBESCHEIDVSAUFBEWAHRUNG"))
                {
                    return strBescheidVSAufbewahrung.ToString();
                }
                else if (fieldname.Equals("STRBESCHEIDITBEARBEITUNG"))
                {
                    return strBescheidITBearbeitung.ToString();
                }
                else if (fieldname.Equals("IAUFGELOEST"))
                {
                    return iAufgeloest.ToString();
                }
                else if (fieldname.Equals("DTAUFGELOESTDATUM"))
                {
                    // Short date only; the setter has no branch for this key.
                    return dtAufgeloestDatum.ToShortDateString();
                }
                else if (fieldname.Equals("IADRESSENSPERRE"))
                {
                    return iAdressenSperre.ToString();
                }
                else if (fieldname.Equals("ICHANGEMARKER"))
                {
                    return iChangeMarker.ToString();
                }
                else if (fieldname.Equals("STRITMANAGER"))
                {
                    return strITManager.ToString();
                }
                else if (fieldname.Equals("DTFSCBESCHEIDDATE"))
                {
                    // Short date only, and the last date key; like the others it has no setter
                    // branch.
                    return dtFSCBescheidDate.ToShortDateString();
                }
                else if (fieldname.Equals("STRUNQ"))
                {
                    return strUnq.ToString();
                }
                else if (fieldname.Equals("STRBRIEFKOPFDATEIFAX"))
                {
                    return strBriefkopfDateiFax.ToString();
                }
                else if (fieldname.Equals("STRBRIEFKOPFDATEILOGO"))
                {
                    return strBriefkopfDateiLogo.ToString();
                }
                else if (fieldname.Equals("IBETREUUNGATOM"))
                {
                    return iBetreuungATOM.ToString();
                }
                else if (fieldname.Equals("STRITBERATER"))
                {
                    return strITBerater.ToString();
                }
                else if (fieldname.Equals("IADRESSENSPERRESVO"))
                {
                    return iAdressenSperreSvO.ToString();
                }
                else if (fieldname.Equals("IVERWEISFIRMAID"))
                {
                    return iVerweisFirmaID.ToString();
                }
                else if (fieldname.Equals("STRNSABEARBEITERADR"))
                {
                    return strNSABearbeiterAdr.ToString();
                }
                else if (fieldname.Equals("STRPHONENO"))
                {
                    return strPhoneNo.ToString();
                }
                else if (fieldname.Equals("STRFAXNO"))
                {
                    return strFaxNo.ToString();
                }
                else if (fieldname.Equals("STRFMAUFKL"))
                {
                    return strFmAufkl.ToString();
                }
                else if (fieldname.Equals("STRFMAUFKLSTELLV"))
                {
                    return strFmAufklStellv.ToString();
                }
                else if (fieldname.Equals("STRGESAMTBLOCKFMAUFKL"))
                {
                    return strGesamtBlockFmAufkl.ToString();
                }
                else if (fieldname.Equals("IKKNAT"))
                {
                    // Matched only by exactly "IKKNAT"; "IKKNATO" fails this test and is handled
                    // by the next branch.
                    return iKKNAT.ToString();
                }
                else if (fieldname.Equals("IKKNATO"))
                {
                    return iKKNATO.ToString();
                }
                else if (fieldname.Equals("STRKRYPTOTEL"))
                {
                    return strKryptoTel.ToString();
                }
                else if (fieldname.Equals("STRKRYPTOSTELLVTEL"))
                {
                    return strKryptoStellvTel.ToString();
                }
                else if (fieldname.Equals("STRKRYPTOFAX"))
                {
                    return strKryptoFax.ToString();
                }
                else if (fieldname.Equals("STRFMAUFKLTEL"))
                {
                    return strFmAufklTel.ToString();
                }
                else if (fieldname.Equals("STRFMAUFKLSTELLVTEL"))
                {
                    return strFmAufklStellvTel.ToString();
                }
                else if (fieldname.Equals("STRFMAUFKLFAX"))
                {
                    return strFmAufklFax.ToString();
                }
                else if (fieldname.Equals("STRNAMEAUSL"))
                {
                    return strNameAusl.ToString();
                }
                else if (fieldname.Equals("STRGESAMTBLOCKAUSL"))
                {
                    return strGesamtBlockAusl.ToString();
                }
                else if (fieldname.Equals("STRGESAMTBLOCKAUSLVSVERW"))
                {
                    return strGesamtBlockAuslVSVerw.ToString();
                }
                else if (fieldname.Equals("STRGESAMTBLOCKAUSLKRYPTO"))
                {
                    return strGesamtBlockAuslKrypto.ToString();
                }
                else if (fieldname.Equals("STRGESAMTBLOCKAUSLFMAUFKL"))
                {
                    return strGesamtBlockAuslFmAufkl.ToString();
                }
                else if (fieldname.Equals("IFLAGS"))
                {
                    // The whole int is formatted in decimal, so a value with several bits set,
                    // such as 5, reads as "5", not as a list of bits.
                    return iFlags.ToString();
                }
                else if (fieldname.Equals("IADRESSENSPERREVSV"))
                {
                    return iAdressenSperreVSV.ToString();
                }
                else if (fieldname.Equals("STRCAGECODE"))
                {
                    return strCageCode.ToString();
                }
                else if (fieldname.Equals("STRVERSANDINFOVS"))
                {
                    return strVersandInfoVS.ToString();
                }
                else if (fieldname.Equals("STRVERSANDINFOSW"))
                {
                    return strVersandInfoSW.ToString();
                }
                else if (fieldname.Equals("STRVERSANDINFOKRY"))
                {
                    return strVersandInfoKRY.ToString();
                }
                else if (fieldname.Equals("IKKBSI"))
                {
                    return iKKBSI.ToString();
                }
                else if (fieldname.Equals("STRREFMEMBERID"))
                {
                    return strRefMemberID.ToString();
                }
                else if (fieldname.Equals("STRREFMEMBERTABLE"))
                {
                    return strRefMemberTable.ToString();
                }
                else if (fieldname.Equals("STRKATTEXT"))
                {
                    return strKatText.ToString();
                }
                else if (fieldname.Equals("STRSTEMPEL"))
                {
                    // Last key of this class; every name that reaches past it is unknown here.
                    return strStempel.ToString();
                }
                else
                {
                    // Any other name, including keys that belong to the base class, goes to
                    // ExoBase's indexer; what happens with a name that indexer also does not know
                    // is decided there.
                    return base[fieldname];
                }
            }

            // Writes by field name, with the same upper-casing and exact matching as the getter.
            // String keys pass the text to the property setter, so null becomes "" and m_bModified
            // is raised only on a real change; int keys parse the text first. Date keys have no
            // branch here and fall through to the base indexer along with any unknown name.
            set
            {
                // Upper-cased for the same reason as in the getter; a null fieldname throws
                // NullReferenceException before any field changes.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRZSNR"))
                {
                    // Assigning through the property rather than the field keeps the null-to-empty
                    // rule and change detection: setting "STRZSNR" to null stores "", and setting
                    // it to the current value leaves m_bModified as it was.
                    strZSNr = value;
                    // Each branch returns at once, so a call writes at most one field and reaches
                    // the base indexer only when no key matched.
                    return;
                }
                else if (fieldname.Equals("STRNAME"))
                {
                    strName = value;
                    return;
                }
                else if (fieldname.Equals("STRZUSATZ"))
                {
                    strZusatz = value;
                    return;
                }
                else if (fieldname.Equals("STRSTRASSE"))
                {
                    strStrasse = value;
                    return;
                }
                else if (fieldname.Equals("STRORT"))
                {
                    strOrt = value;
                    return;
                }
                else if (fieldname.Equals("INOTFREMDFIRMA"))
                {
                    // Convert.ToInt32(string) parses with the current culture: "15" gives 15, null
                    // gives 0, "" or "abc" throws FormatException, and a number beyond the Int32
                    // range throws OverflowException. The exception happens before the property is
                    // set, so the field and m_bModified stay unchanged on failure.
                    iNotFremdfirma = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRGESAMTBLOCK"))
                {
                    strGesamtBlock = value;
                    return;
                }
                else if (fieldname.Equals("STRGESAMTLINE"))
                {
                    strGesamtLine = value;
                    return;
                }
                else if (fieldname.Equals("STRGESAMTSIBE"))
                {
                    strGesamtSiBe = value;
                    return;
                }
                else if (fieldname.Equals("STRSIBESTELLV"))
                {
                    strSibeStellv = value;
                    return;
                }
                else if (fieldname.Equals("STRSIBE"))
                {
                    strSiBe = value;
                    return;
                }
                else if (fieldname.Equals("STRSIBEANREDE"))
                {
                    strSiBeAnrede = value;
                    return;
                }
                else if (fieldname.Equals("STRSIBEABTEILUNG"))
                {
                    strSiBeAbteilung = value;
                    return;
                }
                else if (fieldname.Equals("STRSIBEFAX"))
                {
                    strSiBeFax = value;
                    return;
                }
                else if (fieldname.Equals("STRLOGOPATH"))
                {
                    strLogoPath = value;
                    return;
                }
                else if (fieldname.Equals("ISTAAT"))
                {
                    // Same parsing as the other int keys; " 12 " with surrounding spaces is
                    // accepted, since Convert.ToInt32 allows leading and trailing white space, and
                    // "12.0" throws FormatException.
                    iStaat = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STREMAIL"))
                {
                    strEMail = value;
                    return;
                }
                else if (fieldname.Equals("STRBEMERKUNG"))
                {
                    strBemerkung = value;
                    return;
                }
                else if (fieldname.Equals("STRBRIEFKOPFDATEIINTERN"))
                {
                    strBriefkopfDateiIntern = value;
                    return;
                }
                else if (fieldname.Equals("STRBRIEFKOPFDATEIEXTERN"))
                {
                    strBriefkopfDateiExtern = value;
                    return;
                }
                else if (fieldname.Equals("STRPLZ"))
                {
                    strPLZ = value;
                    return;
                }
                else if (fieldname.Equals("STRSIBETELEFON"))
                {
                    strSiBeTelefon = value;
                    return;
                }
                else if (fieldname.Equals("STRSIBESTELLVTELEFON"))
                {
                    strSiBeStellvTelefon = value;
                    return;
                }
                else if (fieldname.Equals("INFD"))
                {
                    // "INFD" is followed directly by "INFDANSCHREIBEN" here: the getter's
                    // "DTAUFTRAG1" and "DTAUFTRAG2" keys have no branch in this setter.
                    iNfD = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("INFDANSCHREIBEN"))
                {
                    iNfDAnschreiben = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRKURZ"))
                {
                    strKurz = value;
                    return;
                }
                else if (fieldname.Equals("IDELETED"))
                {
                    // The comparison in the property is on the parsed number, so writing "00" over
                    // a stored 0 leaves m_bModified unchanged, just like writing "0".
                    iDeleted = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRVERWSTELLV"))
                {
                    strVerwStellv = value;
                    return;
                }
                else if (fieldname.Equals("STRVERW"))
                {
                    strVerw = value;
                    return;
                }
                else if (fieldname.Equals("STRVERWANREDE"))
                {
                    strVerwAnrede = value;
                    return;
                }
                else if (fieldname.Equals("STRVERWABTEILUNG"))
                {
                    strVerwAbteilung = value;
                    return;
                }
                else if (fieldname.Equals("STRVERWFAX"))
                {
                    strVerwFax = value;
                    return;
                }
                else if (fieldname.Equals("STRVERWEMAIL"))
                {
                    strVerwEMail = value;
                    return;
                }
                else if (fieldname.Equals("STRVERWTELEFON"))
                {
                    strVerwTelefon = value;
                    return;
                }
                else if (fieldname.Equals("STRVERWSTELLVTELEFON"))
                {
                    strVerwStellvTelefon = value;
                    return;
                }
                else if (fieldname.Equals("STRGESAMTBLOCKVSVERWALTER"))
                {
                    strGesamtBlockVSVerwalter = value;
                    return;
                }
                else if (fieldname.Equals("STRUNIQUEID"))
                {
                    strUniqueID = value;
                    return;
                }
                else if (fieldname.Equals("STRUSEREDIT"))
                {
                    strUserEdit = value;
                    return;
                }
                else if (fieldname.Equals("STRUSERADD"))
                {
                    // The getter's "DTDATEEDIT" and "DTDATEADD" keys come after this one but have
                    // no branch here; writes to them go to the base indexer.
                    strUserAdd = value;
                    return;
                }
                else if (fieldname.Equals("STRACCESS"))
                {
                    strAccess = value;
                    return;
                }
                else if (fieldname.Equals("STRSVOSTELLV"))
                {
                    strSvOStellv = value;
                    return;
                }
                else if (fieldname.Equals("STRSVO"))
                {
                    strSvO = value;
                    return;
                }
                else if (fieldname.Equals("STRSVOANREDE"))
                {
                    strSvOAnrede = value;
                    return;
                }
                else if (fieldname.Equals("STRSVOABTEILUNG"))
                {
                    strSvOAbteilung = value;
                    return;
                }
                else if (fieldname.Equals("STRSVOFAX"))
                {
                    strSvOFax = value;
                    return;
                }
                else if (fieldname.Equals("STRSVOEMAIL"))
                {
                    strSvOEMail = value;
                    return;
                }
                else if (fieldname.Equals("STRSVOTELEFON"))
                {
                    strSvOTelefon = value;
                    return;
                }
                else if (fieldname.Equals("STRSVOSTELLVTELEFON"))
                {
                    strSvOStellvTelefon = value;
                    return;
                }
                else if (fieldname.Equals("STRGESAMTBLOCKSVO"))
                {
                    strGesamtBlockSvO = value;
                    return;
                }
                else if (fieldname.Equals("ISIBEBESCHANSCHREIBEN"))
                {
                    // Parsed like the other int keys; the getter's next key, "DTNFDDATUM", is
                    // skipped in this setter.
                    iSiBeBeschAnschreiben = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRGESAMTBLOCKKRYPTO"))
                {
                    strGesamtBlockKrypto = value;
                    return;
                }
                else if (fieldname.Equals("STRKRYPTOSTELLV"))
                {
                    strKryptoStellv = value;
                    return;
                }
                else if (fieldname.Equals("STRKRYPTO"))
                {
                    strKrypto = value;
                    return;
                }
                else if (fieldname.Equals("ISPEZIALTYPE"))
                {
                    iSpezialType = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRPROJEKTANSCHRIFT"))
                {
                    strProjektAnschrift = value;
                    return;
                }
                else if (fieldname.Equals("STRBERATERNAME"))
                {
                    strBeraterName = value;
                    return;
                }
                else if (fieldname.Equals("STRBERATERTELEFON"))
                {
                    strBeraterTelefon = value;
                    return;
                }
                else if (fieldname.Equals("STRBERATERFAX"))
                {
                    strBeraterFax = value;
                    return;
                }
                else if (fieldname.Equals("STRBERATEREMAIL"))
                {
                    strBeraterEMail = value;
                    return;
                }
                else if (fieldname.Equals("IBETREUUNGVPS"))
                {
                    // Parsed with Convert.ToInt32; the date key that precedes it in the getter has
                    // no branch here.
                    iBetreuungVPS = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("IKRYVSGEN"))
                {
                    iKRYVSGen = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRKRYVSGENPERSON"))
                {
                    strKRYVSGenPerson = value;
                    return;
                }
                else if (fieldname.Equals("IUEBERNAHMEID"))
                {
                    // Parsed with Convert.ToInt32; "DTKRYVSGENDATUM" has no branch here.
                    iUebernahmeID = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRFSCNAMESIBE"))
                {
                    strFSCNAMESIBE = value;
                    return;
                }
                else if (fieldname.Equals("STRFSCANSCHRIFTSIBE"))
                {
                    strFSCANSCHRIFTSIBE = value;
                    return;
                }
                else if (fieldname.Equals("STRFSCNAMESVO"))
                {
                    strFSCNAMESVO = value;
                    return;
                }
                else if (fieldname.Equals("STRFSCANSCHRIFTSVO"))
                {
                    strFSCANSCHRIFTSVO = value;
                    return;
                }
                else if (fieldname.Equals("INATOMANAGEMENT"))
                {
                    iNATOManagement = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("IFSCBESCHEIDSTATUS"))
                {
                    // Parsed with Convert.ToInt32; "DTASBVORHANDEN", handled just before it in the
                    // getter, has no branch here.
                    iFSCBescheidStatus = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRMODULTEXT"))
                {
                    strModulText = value;
                    return;
                }
                else if (fieldname.Equals("IMEHRFACHSAVE"))
                {
                    iMehrfachSave = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("IREKOFA"))
                {
                    iREKOFA = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRPROJEKTPERSON"))
                {
                    strProjektPerson = value;
                    return;
                }
                else if (fieldname.Equals("STRPROGRAMM"))
                {
                    strProgramm = value;
                    return;
                }
                else if (fieldname.Equals("STRBESCHEIDVSAUFBEWAHRUNG"))
                {
                    strBescheidVSAufbewahrung = value;
                    return;
                }
                else if (fieldname.Equals("STRBESCHEIDITBEARBEITUNG"))
                {
                    strBescheidITBearbeitung = value;
                    return;
                }
                else if (fieldname.Equals("IAUFGELOEST"))
                {
                    iAufgeloest = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("IADRESSENSPERRE"))
                {
                    // Parsed with Convert.ToInt32; "DTAUFGELOESTDATUM" has no branch here.
                    iAdressenSperre = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("ICHANGEMARKER"))
                {
                    iChangeMarker = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRITMANAGER"))
                {
                    strITManager = value;
                    return;
                }
                else if (fieldname.Equals("STRUNQ"))
                {
                    // Plain string key; "DTFSCBESCHEIDDATE", which the getter handles just before
                    // it, has no branch here.
                    strUnq = value;
                    return;
                }
                else if (fieldname.Equals("STRBRIEFKOPFDATEIFAX"))
                {
                    strBriefkopfDateiFax = value;
                    return;
                }
                else if (fieldname.Equals("STRBRIEFKOPFDATEILOGO"))
                {
                    strBriefkopfDateiLogo = value;
                    return;
                }
                else if (fieldname.Equals("IBETREUUNGATOM"))
                {
                    iBetreuungATOM = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRITBERATER"))
                {
                    strITBerater = value;
                    return;
                }
                else if (fieldname.Equals("IADRESSENSPERRESVO"))
                {
                    iAdressenSperreSvO = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("IVERWEISFIRMAID"))
                {
                    iVerweisFirmaID = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRNSABEARBEITERADR"))
                {
                    strNSABearbeiterAdr = value;
                    return;
                }
                else if (fieldname.Equals("STRPHONENO"))
                {
                    strPhoneNo = value;
                    return;
                }
                else if (fieldname.Equals("STRFAXNO"))
                {
                    strFaxNo = value;
                    return;
                }
                else if (fieldname.Equals("STRFMAUFKL"))
                {
                    strFmAufkl = value;
                    return;
                }
                else if (fieldname.Equals("STRFMAUFKLSTELLV"))
                {
                    strFmAufklStellv = value;
                    return;
                }
                else if (fieldname.Equals("STRGESAMTBLOCKFMAUFKL"))
                {
                    strGesamtBlockFmAufkl = value;
                    return;
                }
                else if (fieldname.Equals("IKKNAT"))
                {
                    // A failed parse such as "x" throws before the property runs, so neither
                    // iKKNAT nor m_bModified changes.
                    iKKNAT = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("IKKNATO"))
                {
                    iKKNATO = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRKRYPTOTEL"))
                {
                    strKryptoTel = value;
                    return;
                }
                else if (fieldname.Equals("STRKRYPTOSTELLVTEL"))
                {
                    strKryptoStellvTel = value;
                    return;
                }
                else if (fieldname.Equals("STRKRYPTOFAX"))
                {
                    strKryptoFax = value;
                    return;
                }
                else if (fieldname.Equals("STRFMAUFKLTEL"))
                {
                    strFmAufklTel = value;
                    return;
                }
                else if (fieldname.Equals("STRFMAUFKLSTELLVTEL"))
                {
                    strFmAufklStellvTel = value;
                    return;
                }
                else if (fieldname.Equals("STRFMAUFKLFAX"))
                {
                    strFmAufklFax = value;
                    return;
                }
                else if (fieldname.Equals("STRNAMEAUSL"))
                {
                    strNameAusl = value;
                    return;
                }
                else if (fieldname.Equals("STRGESAMTBLOCKAUSL"))
                {
                    strGesamtBlockAusl = value;
                    return;
                }
                else if (fieldname.Equals("STRGESAMTBLOCKAUSLVSVERW"))
                {
                    strGesamtBlockAuslVSVerw = value;
                    return;
                }
                else if (fieldname.Equals("STRGESAMTBLOCKAUSLKRYPTO"))
                {
                    strGesamtBlockAuslKrypto = value;
                    return;
                }
                else if (fieldname.Equals("STRGESAMTBLOCKAUSLFMAUFKL"))
                {
                    strGesamtBlockAuslFmAufkl = value;
                    return;
                }
                else if (fieldname.Equals("IFLAGS"))
                {
                    // Only decimal text is accepted: "16" gives 16, while "0x10" throws
                    // FormatException, because Convert.ToInt32(string) parses decimal digits with
                    // an optional sign.
                    iFlags = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("IADRESSENSPERREVSV"))
                {
                    iAdressenSperreVSV = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRCAGECODE"))
                {
                    strCageCode = value;
                    return;
                }
                else if (fieldname.Equals("STRVERSANDINFOVS"))
                {
                    strVersandInfoVS = value;
                    return;
                }
                else if (fieldname.Equals("STRVERSANDINFOSW"))
                {
                    strVersandInfoSW = value;
                    return;
                }
                else if (fieldname.Equals("STRVERSANDINFOKRY"))
                {
                    strVersandInfoKRY = value;
                    return;
                }
                else if (fieldname.Equals("IKKBSI"))
                {
                    iKKBSI = Convert.ToInt32(value);
                    return;
                }
                else if (fieldname.Equals("STRREFMEMBERID"))
                {
                    strRefMemberID = value;
                    return;
                }
                else if (fieldname.Equals("STRREFMEMBERTABLE"))
                {
                    strRefMemberTable = value;
                    return;
                }
                else if (fieldname.Equals("STRKATTEXT"))
                {
                    strKatText = value;
                    return;
                }
                else if (fieldname.Equals("STRSTEMPEL"))
                {
                    // Last key of this class before the fallback; a write through the property
                    // applies the usual null-to-empty rule.
                    strStempel = value;
                    return;
                }
                else
                {
                    // Unmatched names, the date keys among them, are passed on in upper case;
                    // whether the base indexer stores, ignores or rejects them is decided in
                    // ExoBase.
                    base[fieldname] = value;
                }
            }
        }
    }
}
