/*
 * Holds one row of each of two tables as in-memory objects derived from ExoBase, with a typed
 * property per column and a string indexer that reads and writes those columns by name. Each
 * constructor stores its table name in the inherited m_strTable. vSetData copies every field from
 * another instance of the same class after the base copy, and pGetEmpty hands out a fresh blank
 * instance. Every property setter raises the shared inherited m_bModified flag when the stored
 * value changes, and string setters turn null into an empty string. Names that no branch here
 * matches are passed on to the ExoBase indexer, so base and derived columns share one lookup path.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Row object for the table FirmenFSCs. The Serializable attribute lets runtime serializers
    /// persist its fields. Its columns are reached either through the properties below or by
    /// upper-cased name through the indexer.
    /// </summary>
    [Serializable()]
    public class ExoFirmenFSCs : ExoBase
    {
        #region Private member variables

        /// <summary>
        /// Backing fields are read and written directly only by the properties, vSetData and the
        /// constructor. Int fields start at 0 as the language default.
        /// </summary>
        private int m_iFirmaID;
        private int m_iEmpfaengerID;
        /// <summary>
        /// Every string field starts as an empty string and the setters never store null. So the
        /// Equals calls in the setters and the ToString calls in the indexer getter do not meet a
        /// null string.
        /// </summary>
        private String m_strEmpfaengerZSNr = "";
        private int m_iSiBescheid;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue, the struct default, until a setter or
        /// vSetData gives them a value. An unset date therefore reads back through the indexer as
        /// the short date of year 1.
        /// </summary>
        private DateTime m_dtAngefordertDatum;
        private String m_strAngefordertGrund = "";
        private DateTime m_dtSiBescheidDatum;
        private DateTime m_dtAufgehobenDatum;
        private String m_strBescheidVerteiler = "";
        private String m_strBescheidBemerkung = "";
        private int m_iFSC;
        private DateTime m_dtFSCBeantragt;
        private String m_strFSCBeantragtGrund = "";
        private DateTime m_dtFSCExpect;
        private DateTime m_dtFSCDatum;
        private int m_iFSCWiderruf;
        private String m_strFSCEinstText = "";
        private String m_strFSCMatEinst = "";
        private String m_strFSCDokEinst = "";
        private String m_strFSCVerteiler = "";
        private String m_strFSCBemerkung = "";
        private String m_strUNQID = "";
        private int m_iDeleted;
        private String m_strAddUser = "";
        private String m_strEditUser = "";
        private DateTime m_dtAddDate;
        private DateTime m_dtEditDate;
        private String m_strFSCITEinst = "";

        #endregion

        /// <summary>
        /// Creates a blank row. The base constructor runs first and then the table name is set, so
        /// any value the base gives m_strTable is replaced.
        /// </summary>
        public ExoFirmenFSCs()
            : base()
        {
            this.m_strTable = "FirmenFSCs";
        }

        /// <summary>
        /// Copies another row into this one, first the base part and then each field this class
        /// declares, so afterwards both objects hold the same column values.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);

            // The explicit cast throws InvalidCastException when data is some other ExoBase
            // subclass, so callers must pass a row of this same type. The fields below are
            // assigned directly, bypassing the setters, so these assignments do not touch
            // m_bModified. Strings end up as shared references, which is harmless because .NET
            // strings are immutable.
            ExoFirmenFSCs dt = (ExoFirmenFSCs)data;
            m_iFirmaID = dt.m_iFirmaID;

            m_iEmpfaengerID = dt.m_iEmpfaengerID;
            m_strEmpfaengerZSNr = dt.m_strEmpfaengerZSNr;
            m_iSiBescheid = dt.m_iSiBescheid;
            m_dtAngefordertDatum = dt.m_dtAngefordertDatum;
            m_strAngefordertGrund = dt.m_strAngefordertGrund;
            m_dtSiBescheidDatum = dt.m_dtSiBescheidDatum;
            m_dtAufgehobenDatum = dt.m_dtAufgehobenDatum;
            m_strBescheidVerteiler = dt.m_strBescheidVerteiler;
            m_strBescheidBemerkung = dt.m_strBescheidBemerkung;
            m_iFSC = dt.m_iFSC;
            m_dtFSCBeantragt = dt.m_dtFSCBeantragt;
            m_strFSCBeantragtGrund = dt.m_strFSCBeantragtGrund;
            m_dtFSCExpect = dt.m_dtFSCExpect;
            m_dtFSCDatum = dt.m_dtFSCDatum;
            m_iFSCWiderruf = dt.m_iFSCWiderruf;
            m_strFSCEinstText = dt.m_strFSCEinstText;
            m_strFSCMatEinst = dt.m_strFSCMatEinst;
            m_strFSCDokEinst = dt.m_strFSCDokEinst;
            m_strFSCVerteiler = dt.m_strFSCVerteiler;
            m_strFSCBemerkung = dt.m_strFSCBemerkung;
            m_strUNQID = dt.m_strUNQID;
            m_iDeleted = dt.m_iDeleted;
            m_strAddUser = dt.m_strAddUser;
            m_strEditUser = dt.m_strEditUser;
            m_dtAddDate = dt.m_dtAddDate;
            m_dtEditDate = dt.m_dtEditDate;
            m_strFSCITEinst = dt.m_strFSCITEinst;
        }

        /// <summary>
        /// Factory for a new blank row of the same type. Code that only holds an ExoBase can use it
        /// to obtain a matching empty instance with the table name already set by the constructor
        /// and all fields at their defaults.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            ExoBase exo = new ExoFirmenFSCs();
            return exo;
        }

        /// <summary>
        /// Each int and DateTime property follows one pattern: the getter returns the field, and
        /// the setter marks the row modified only when the new value differs. For example, setting
        /// iFirmaID from 0 to 17 sets m_bModified, while setting 17 again leaves the flag as it
        /// was.
        /// </summary>
        public int iFirmaID
        {
            get { return m_iFirmaID; }
            set
            {
                // The flag is only raised in these setters, never cleared by them, so resetting it
                // is left to code outside this class.
                if (!m_iFirmaID.Equals(value)) m_bModified = true;
                m_iFirmaID = value;
            }
        }
        public int iEmpfaengerID
        {
            get { return m_iEmpfaengerID; }
            set
            {
                if (!m_iEmpfaengerID.Equals(value)) m_bModified = true;
                m_iEmpfaengerID = value;
            }
        }
        public String strEmpfaengerZSNr
        {
            get { return m_strEmpfaengerZSNr; }
            set
            {
                // A null value is stored as an empty string. Assigning null to a field that
                // already holds an empty string therefore does not mark the row modified.
                String str = value;
                if (str == null) str = "";
                // String.Equals compares ordinally and case-sensitively, so changing only the
                // letter case still counts as a modification.
                if (!m_strEmpfaengerZSNr.Equals(str)) m_bModified = true;
                m_strEmpfaengerZSNr = str;
            }
        }
        public int iSiBescheid
        {
            get { return m_iSiBescheid; }
            set
            {
                if (!m_iSiBescheid.Equals(value)) m_bModified = true;
                m_iSiBescheid = value;
            }
        }
        public DateTime dtAngefordertDatum
        {
            get { return m_dtAngefordertDatum; }
            set
            {
                // DateTime.Equals compares ticks only. A value that differs from the stored one
                // only in its Kind is treated as unchanged and not flagged.
                if (!m_dtAngefordertDatum.Equals(value)) m_bModified = true;
                m_dtAngefordertDatum = value;
            }
        }
        public String strAngefordertGrund
        {
            get { return m_strAngefordertGrund; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strAngefordertGrund.Equals(str)) m_bModified = true;
                m_strAngefordertGrund = str;
            }
        }
        public DateTime dtSiBescheidDatum
        {
            get { return m_dtSiBescheidDatum; }
            set
            {
                if (!m_dtSiBescheidDatum.Equals(value)) m_bModified = true;
                m_dtSiBescheidDatum = value;
            }
        }
        public DateTime dtAufgehobenDatum
        {
            get { return m_dtAufgehobenDatum; }
            set
            {
                if (!m_dtAufgehobenDatum.Equals(value)) m_bModified = true;
                m_dtAufgehobenDatum = value;
            }
        }
        public String strBescheidVerteiler
        {
            get { return m_strBescheidVerteiler; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strBescheidVerteiler.Equals(str)) m_bModified = true;
                m_strBescheidVerteiler = str;
            }
        }
        public String strBescheidBemerkung
        {
            get { return m_strBescheidBemerkung; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strBescheidBemerkung.Equals(str)) m_bModified = true;
                m_strBescheidBemerkung = str;
            }
        }
        public int iFSC
        {
            get { return m_iFSC; }
            set
            {
                if (!m_iFSC.Equals(value)) m_bModified = true;
                m_iFSC = value;
            }
        }
        public DateTime dtFSCBeantragt
        {
            get { return m_dtFSCBeantragt; }
            set
            {
                if (!m_dtFSCBeantragt.Equals(value)) m_bModified = true;
                m_dtFSCBeantragt = value;
            }
        }
        public String strFSCBeantragtGrund
        {
            get { return m_strFSCBeantragtGrund; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strFSCBeantragtGrund.Equals(str)) m_bModified = true;
                m_strFSCBeantragtGrund = str;
            }
        }
        public DateTime dtFSCExpect
        {
            get { return m_dtFSCExpect; }
            set
            {
                if (!m_dtFSCExpect.Equals(value)) m_bModified = true;
                m_dtFSCExpect = value;
            }
        }
        public DateTime dtFSCDatum
        {
            get { return m_dtFSCDatum; }
            set
            {
                if (!m_dtFSCDatum.Equals(value)) m_bModified = true;
                m_dtFSCDatum = value;
            }
        }
        public int iFSCWiderruf
        {
            get { return m_iFSCWiderruf; }
            set
            {
                if (!m_iFSCWiderruf.Equals(value)) m_bModified = true;
                m_iFSCWiderruf = value;
            }
        }
        public String strFSCEinstText
        {
            get { return m_strFSCEinstText; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strFSCEinstText.Equals(str)) m_bModified = true;
                m_strFSCEinstText = str;
            }
        }
        public String strFSCMatEinst
        {
            get { return m_strFSCMatEinst; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strFSCMatEinst.Equals(str)) m_bModified = true;
                m_strFSCMatEinst = str;
            }
        }
        public String strFSCDokEinst
        {
            get { return m_strFSCDokEinst; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strFSCDokEinst.Equals(str)) m_bModified = true;
                m_strFSCDokEinst = str;
            }
        }
        public String strFSCVerteiler
        {
            get { return m_strFSCVerteiler; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strFSCVerteiler.Equals(str)) m_bModified = true;
                m_strFSCVerteiler = str;
            }
        }
        public String strFSCBemerkung
        {
            get { return m_strFSCBemerkung; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strFSCBemerkung.Equals(str)) m_bModified = true;
                m_strFSCBemerkung = str;
            }
        }
        public String strUNQID
        {
            get { return m_strUNQID; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strUNQID.Equals(str)) m_bModified = true;
                m_strUNQID = str;
            }
        }
        public int iDeleted
        {
            get { return m_iDeleted; }
            set
            {
                if (!m_iDeleted.Equals(value)) m_bModified = true;
                m_iDeleted = value;
            }
        }
        public String strAddUser
        {
            get { return m_strAddUser; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strAddUser.Equals(str)) m_bModified = true;
                m_strAddUser = str;
            }
        }
        public String strEditUser
        {
            get { return m_strEditUser; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strEditUser.Equals(str)) m_bModified = true;
                m_strEditUser = str;
            }
        }
        public DateTime dtAddDate
        {
            get { return m_dtAddDate; }
            set
            {
                if (!m_dtAddDate.Equals(value)) m_bModified = true;
                m_dtAddDate = value;
            }
        }
        public DateTime dtEditDate
        {
            get { return m_dtEditDate; }
            set
            {
                if (!m_dtEditDate.Equals(value)) m_bModified = true;
                m_dtEditDate = value;
            }
        }
        public String strFSCITEinst
        {
            get { return m_strFSCITEinst; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strFSCITEinst.Equals(str)) m_bModified = true;
                m_strFSCITEinst = str;
            }
        }

        /// <summary>
        /// Name-based access to the columns. The getter returns each value as text, and the setter
        /// converts text back through the typed properties, so m_bModified is kept the same way as
        /// with direct property use.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing makes the lookup case-insensitive, so iFirmaID, IFIRMAID and
                // ifirmaid all match the first branch. A null fieldname throws
                // NullReferenceException here before any branch is tried.
                fieldname = fieldname.ToUpper();

                // The branches test the upper-cased property names one after another, and the
                // first match returns. Adding a column means adding a branch here and, if it
                // should be writable by name, another in the setter below.
                if (fieldname.Equals("IFIRMAID"))
                    return iFirmaID.ToString();
                if (fieldname.Equals("IEMPFAENGERID"))
                    return iEmpfaengerID.ToString();
                if (fieldname.Equals("STREMPFAENGERZSNR"))
                    return strEmpfaengerZSNr.ToString();
                if (fieldname.Equals("ISIBESCHEID"))
                    return iSiBescheid.ToString();
                // Date columns are formatted with ToShortDateString, which follows the current
                // culture and drops the time of day. The text therefore does not carry the exact
                // stored value.
                if (fieldname.Equals("DTANGEFORDERTDATUM"))
                    return dtAngefordertDatum.ToShortDateString();
                if (fieldname.Equals("STRANGEFORDERTGRUND"))
                    return strAngefordertGrund.ToString();
                if (fieldname.Equals("DTSIBESCHEIDDATUM"))
                    return dtSiBescheidDatum.ToShortDateString();
                if (fieldname.Equals("DTAUFGEHOBENDATUM"))
                    return dtAufgehobenDatum.ToShortDateString();
                if (fieldname.Equals("STRBESCHEIDVERTEILER"))
                    return strBescheidVerteiler.ToString();
                if (fieldname.Equals("STRBESCHEIDBEMERKUNG"))
                    return strBescheidBemerkung.ToString();
                if (fieldname.Equals("IFSC"))
                    return iFSC.ToString();
                if (fieldname.Equals("DTFSCBEANTRAGT"))
                    return dtFSCBeantragt.ToShortDateString();
                if (fieldname.Equals("STRFSCBEANTRAGTGRUND"))
                    return strFSCBeantragtGrund.ToString();
                if (fieldname.Equals("DTFSCEXPECT"))
                    return dtFSCExpect.ToShortDateString();
                if (fieldname.Equals("DTFSCDATUM"))
                    return dtFSCDatum.ToShortDateString();
                if (fieldname.Equals("IFSCWIDERRUF"))
                    return iFSCWiderruf.ToString();
                if (fieldname.Equals("STRFSCEINSTTEXT"))
                    return strFSCEinstText.ToString();
                if (fieldname.Equals("STRFSCMATEINST"))
                    return strFSCMatEinst.ToString();
                if (fieldname.Equals("STRFSCDOKEINST"))
                    return strFSCDokEinst.ToString();
                if (fieldname.Equals("STRFSCVERTEILER"))
                    return strFSCVerteiler.ToString();
                if (fieldname.Equals("STRFSCBEMERKUNG"))
                    return strFSCBemerkung.ToString();
                if (fieldname.Equals("STRUNQID"))
                    return strUNQID.ToString();
                if (fieldname.Equals("IDELETED"))
                    return iDeleted.ToString();
                if (fieldname.Equals("STRADDUSER"))
                    return strAddUser.ToString();
                if (fieldname.Equals("STREDITUSER"))
                    return strEditUser.ToString();
                if (fieldname.Equals("DTADDDATE"))
                    return dtAddDate.ToShortDateString();
                if (fieldname.Equals("DTEDITDATE"))
                    return dtEditDate.ToShortDateString();
                if (fieldname.Equals("STRFSCITEINST"))
                    return strFSCITEinst.ToString();
                // Any name not matched above is handed, already upper-cased, to the ExoBase
                // indexer, which decides what to return for base columns or unknown names.
                return base[fieldname];
            }
            set
            {
                // Same case folding as the getter, applied before any branch is tested.
                fieldname = fieldname.ToUpper();

                // Int columns are parsed with Convert.ToInt32. "42" stores 42 and a null string
                // stores 0. Text that is not a whole number throws FormatException, and a number
                // beyond the int range throws OverflowException; in both failure cases the field
                // is left unchanged. String columns go straight to their setters, where null
                // becomes empty. The date column names have no branch in this chain, so they fall
                // through to the base indexer.
                if (fieldname.Equals("IFIRMAID"))
                    iFirmaID = Convert.ToInt32(value);
                else if (fieldname.Equals("IEMPFAENGERID"))
                    iEmpfaengerID = Convert.ToInt32(value);
                else if (fieldname.Equals("STREMPFAENGERZSNR"))
                    strEmpfaengerZSNr = value;
                else if (fieldname.Equals("ISIBESCHEID"))
                    iSiBescheid = Convert.ToInt32(value);
                else if (fieldname.Equals("STRANGEFORDERTGRUND"))
                    strAngefordertGrund = value;
                else if (fieldname.Equals("STRBESCHEIDVERTEILER"))
                    strBescheidVerteiler = value;
                else if (fieldname.Equals("STRBESCHEIDBEMERKUNG"))
                    strBescheidBemerkung = value;
                else if (fieldname.Equals("IFSC"))
                    iFSC = Convert.ToInt32(value);
                else if (fieldname.Equals("STRFSCBEANTRAGTGRUND"))
                    strFSCBeantragtGrund = value;
                else if (fieldname.Equals("IFSCWIDERRUF"))
                    iFSCWiderruf = Convert.ToInt32(value);
                else if (fieldname.Equals("STRFSCEINSTTEXT"))
                    strFSCEinstText = value;
                else if (fieldname.Equals("STRFSCMATEINST"))
                    strFSCMatEinst = value;
                else if (fieldname.Equals("STRFSCDOKEINST"))
                    strFSCDokEinst = value;
                else if (fieldname.Equals("STRFSCVERTEILER"))
                    strFSCVerteiler = value;
                else if (fieldname.Equals("STRFSCBEMERKUNG"))
                    strFSCBemerkung = value;
                else if (fieldname.Equals("STRUNQID"))
                    strUNQID = value;
                else if (fieldname.Equals("IDELETED"))
                    iDeleted = Convert.ToInt32(value);
                else if (fieldname.Equals("STRADDUSER"))
                    strAddUser = value;
                else if (fieldname.Equals("STREDITUSER"))
                    strEditUser = value;
                else if (fieldname.Equals("STRFSCITEINST"))
                    strFSCITEinst = value;
                else
                    base[fieldname] = value;
            }
        }
    }

    /// <summary>
    /// Row object for the table FirmenHistory, built on the same pattern as ExoFirmenFSCs. It has
    /// typed properties that flag changes, a copy method, an empty-instance factory and an
    /// upper-case name indexer that falls back to ExoBase.
    /// </summary>
    [Serializable()]
    public class ExoFirmenHistory : ExoBase
    {
        #region Private member variables

        /// <summary>
        /// Fields default to 0, DateTime.MinValue or an empty string. The string fields never hold
        /// null because their setters replace null with an empty string.
        /// </summary>
        private int m_iFlags;
        private DateTime m_dtDateAdd;
        private DateTime m_dtDateEdit;
        private int m_iPosition;
        private int m_iFirmaID;
        private String m_strName = "";
        private String m_strKurz = "";
        private String m_strOrt = "";
        private String m_strBemerkung = "";
        private String m_strUserAdd = "";
        private String m_strUserEdit = "";

        #endregion

        /// <summary>
        /// Only the table name is set after the base constructor; all other fields keep their
        /// defaults until assigned.
        /// </summary>
        public ExoFirmenHistory()
            : base()
        {
            m_strTable = "FirmenHistory";
        }

        /// <summary>
        /// Same copy rule as in ExoFirmenFSCs: base state first, then every field of this class by
        /// direct assignment.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);

            // A row of any other type makes this cast throw InvalidCastException. The assignments
            // bypass the setters and so leave m_bModified alone. Their order differs from the
            // declaration order, which has no effect because each assignment is independent.
            ExoFirmenHistory dt = (ExoFirmenHistory)data;
            m_strName = dt.m_strName;
            m_strKurz = dt.m_strKurz;
            m_strOrt = dt.m_strOrt;
            m_strBemerkung = dt.m_strBemerkung;
            m_iFlags = dt.m_iFlags;
            m_dtDateAdd = dt.m_dtDateAdd;
            m_strUserAdd = dt.m_strUserAdd;
            m_dtDateEdit = dt.m_dtDateEdit;
            m_strUserEdit = dt.m_strUserEdit;
            m_iPosition = dt.m_iPosition;
            m_iFirmaID = dt.m_iFirmaID;
        }

        /// <summary>
        /// Returns a new blank ExoFirmenHistory typed as ExoBase, with its table name already set
        /// by the constructor.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            ExoBase exo = new ExoFirmenHistory();
            return exo;
        }

        /// <summary>
        /// String setters replace null with an empty string before the ordinal comparison. Only a
        /// real change in text, including a change in letter case, raises m_bModified.
        /// </summary>
        public String strName
        {
            get { return m_strName; }
            set
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strName.Equals(str)) m_bModified = true;
                m_strName = str;
            }
        }
        public String strKurz
        {
            get { return m_strKurz; }
            set 
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strKurz.Equals(str)) m_bModified = true;
                m_strKurz = str;
            }
        }
        public String strOrt
        {
            get { return m_strOrt; }
            set 
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strOrt.Equals(str)) m_bModified = true;
                m_strOrt = str;
            }
        }
        public String strBemerkung
        {
            get { return m_strBemerkung; }
            set 
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strBemerkung.Equals(str)) m_bModified = true;
                m_strBemerkung = str;
            }
        }
        /// <summary>
        /// iFlags is stored as a plain int and the setter compares the whole value, so changing any
        /// single bit counts as a modification.
        /// </summary>
        public int iFlags
        {
            get { return m_iFlags; }
            set 
            {
                if (!m_iFlags.Equals(value)) m_bModified = true;
                m_iFlags = value;
            }
        }
        /// <summary>
        /// Setting dtDateAdd to the tick value it already holds leaves m_bModified unchanged, since
        /// DateTime.Equals compares ticks.
        /// </summary>
        public DateTime dtDateAdd
        {
            get { return m_dtDateAdd; }
            set 
            {
                if (!m_dtDateAdd.Equals(value)) m_bModified = true;
                m_dtDateAdd = value;
            }
        }
        public String strUserAdd
        {
            get { return m_strUserAdd; }
            set 
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strUserAdd.Equals(str)) m_bModified = true;
                m_strUserAdd = str;
            }
        }
        public DateTime dtDateEdit
        {
            get { return m_dtDateEdit; }
            set 
            {
                if (!m_dtDateEdit.Equals(value)) m_bModified = true;
                m_dtDateEdit = value;
            }
        }
        public String strUserEdit
        {
            get { return m_strUserEdit; }
            set 
            {
                String str = value;
                if (str == null) str = "";
                if (!m_strUserEdit.Equals(str)) m_bModified = true;
                m_strUserEdit = str;
            }
        }
        public int iPosition
        {
            get { return m_iPosition; }
            set 
            {
                if (!m_iPosition.Equals(value)) m_bModified = true;
                m_iPosition = value;
            }
        }
        public int iFirmaID
        {
            get { return m_iFirmaID; }
            set 
            {
                if (!m_iFirmaID.Equals(value)) m_bModified = true;
                m_iFirmaID = value;
            }
        }

        /// <summary>
        /// Name-based access for the FirmenHistory columns, with the same text formats as
        /// ExoFirmenFSCs: ints via ToString, dates via ToShortDateString and strings as stored.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // Case folding makes strName, STRNAME and strname equivalent. The upper-cased name
                // is also what reaches the base indexer when nothing here matches.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("STRNAME"))
                    return strName.ToString();
                if (fieldname.Equals("STRKURZ"))
                    return strKurz.ToString();
                if (fieldname.Equals("STRORT"))
                    return strOrt.ToString();
                if (fieldname.Equals("STRBEMERKUNG"))
                    return strBemerkung.ToString();
                if (fieldname.Equals("IFLAGS"))
                    return iFlags.ToString();
                // The short date string depends on the current culture and omits the time. Two
                // entries added on the same day at different times therefore read back identically
                // here.
                if (fieldname.Equals("DTDATEADD"))
                    return dtDateAdd.ToShortDateString();
                if (fieldname.Equals("STRUSERADD"))
                    return strUserAdd.ToString();
                if (fieldname.Equals("DTDATEEDIT"))
                    return dtDateEdit.ToShortDateString();
                if (fieldname.Equals("STRUSEREDIT"))
                    return strUserEdit.ToString();
                if (fieldname.Equals("IPOSITION"))
                    return iPosition.ToString();
                if (fieldname.Equals("IFIRMAID"))
                    return iFirmaID.ToString();
                // Unmatched names, already upper-cased, go to the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                // Names are folded the same way as in the getter before the branches are tried.
                fieldname = fieldname.ToUpper();

                // IFLAGS, IPOSITION and IFIRMAID are parsed with Convert.ToInt32, so null stores 0
                // and non-numeric text throws FormatException. DTDATEADD and DTDATEEDIT have no
                // branch here and are passed to the base indexer like any other unmatched name.
                if (fieldname.Equals("STRNAME"))
                    strName = value;
                else if (fieldname.Equals("STRKURZ"))
                    strKurz = value;
                else if (fieldname.Equals("STRORT"))
                    strOrt = value;
                else if (fieldname.Equals("STRBEMERKUNG"))
                    strBemerkung = value;
                else if (fieldname.Equals("IFLAGS"))
                    iFlags = Convert.ToInt32(value);
                else if (fieldname.Equals("STRUSERADD"))
                    strUserAdd = value;
                else if (fieldname.Equals("STRUSEREDIT"))
                    strUserEdit = value;
                else if (fieldname.Equals("IPOSITION"))
                    iPosition = Convert.ToInt32(value);
                else if (fieldname.Equals("IFIRMAID"))
                    iFirmaID = Convert.ToInt32(value);
                else
                    base[fieldname] = value;
            }
        }
    }
}
