/*
 * Holds one record of the "Briefing" table as a serializable ExoBase subclass with 59 private
 * fields of type string, int or DateTime, which start as "", 0 and the default DateTime. Each
 * field sits behind a property whose setter sets the inherited m_bModified flag when the new value
 * differs from the old one. vSetData lets the base run first and then copies every field from
 * another ExoBriefing. pGetEmpty returns a blank instance of the same type. The string indexer
 * reads every field by name, writes the string and int fields, and passes any other name to the
 * base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// The attribute lets runtime serializers write all fields, private ones included; every field
    /// declared here is a string, int or DateTime, which the runtime can serialize.
    /// </summary>
    [Serializable]
    public class ExoBriefing : ExoBase
    {
        /// <summary>
        /// Every date field starts as new DateTime(), the same value as default(DateTime) and
        /// DateTime.MinValue. No code in this class treats that value specially, so an unset date
        /// reads back through the indexer as the short-date text of DateTime.MinValue rather than
        /// as an empty string.
        /// </summary>
        private DateTime m_dtDateEdit = new DateTime();
        private DateTime m_dtDateAdd = new DateTime();
        /// <summary>
        /// String fields start as "", so the Equals calls in the setters have a non-null left side
        /// from the first write onward.
        /// </summary>
        private string m_strUserEdit = "";
        private string m_strUserAdd = "";
        /// <summary>
        /// Int fields start at 0. No setter checks a range or a set of allowed values, so any int,
        /// negative ones included, is stored and marks the record modified if it differs.
        /// </summary>
        private int m_iDeleted = 0;
        /// <summary>
        /// m_dtStartingDay and m_dtLastDay are set independently; nothing here requires the last
        /// day to fall on or after the starting day.
        /// </summary>
        private DateTime m_dtStartingDay = new DateTime();
        private DateTime m_dtLastDay = new DateTime();
        private string m_strLastname = "";
        private string m_strFirstname = "";
        /// <summary>
        /// Holds a full DateTime with its time of day, though the indexer reads it back as a date
        /// only.
        /// </summary>
        private DateTime m_dtDateOfBirth = new DateTime();
        private string m_strNat1 = "";
        /// <summary>
        /// Named with a lower-case n, and so is its property strnat2. Code must use that exact
        /// spelling, while the indexer reaches it as "STRNAT2" in any casing because it upper-cases
        /// the name first.
        /// </summary>
        private string m_strnat2 = "";
        private int m_iResidencePermit = 0;
        private int m_iIntern = 0;
        private string m_strPersonnelNo = "";
        private string m_strPlace = "";
        private string m_strReason = "";
        /// <summary>
        /// m_iExtern and the five m_iExt... ints after it are independent fields. Nothing in this
        /// class ties them together, so any mix of values, such as m_iExtern 0 with m_iExtWerk 1,
        /// can be stored and is copied as it is.
        /// </summary>
        private int m_iExtern = 0;
        private int m_iExtAUEG = 0;
        private int m_iExtWerk = 0;
        private int m_iExtRahmenvertrag = 0;
        private int m_iExtSubcontractor = 0;
        private int m_iExtAbstellung = 0;
        /// <summary>
        /// A string, not a number, so leading zeros and letters are kept exactly as given; the
        /// related date lives in the separate field m_dtBadgeDate near the end.
        /// </summary>
        private string m_strBadgeNo = "";
        private int m_iType = 0;
        private string m_strCompany = "";
        private string m_strJob = "";
        private string m_strDepartment = "";
        private string m_strBDMNo = "";
        private string m_strContact = "";
        private int m_iNDA = 0;
        private int m_iNDAExport = 0;
        private int m_iBDSG = 0;
        /// <summary>
        /// m_strContractNo and m_strContract are two independent strings next to the int
        /// m_iContractChk; setting one never changes the others.
        /// </summary>
        private string m_strContractNo = "";
        private string m_strContract = "";
        private int m_iContractChk = 0;
        /// <summary>
        /// The int property is spelled iSiBeApproved and the date property dtSibeDate, with
        /// different casing; the indexer names ISIBEAPPROVED and DTSIBEDATE hide that difference.
        /// The two values are set separately and are not checked against each other.
        /// </summary>
        private int m_iSiBeApproved = 0;
        private DateTime m_dtSibeDate = new DateTime();
        /// <summary>
        /// Like m_iIT, m_iZV and m_iT3 further down, this int is followed by date fields of its
        /// own. None of the setters compares a date with its int or with the other date, so a
        /// received date may be set while the int is 0, or may lie before the other date.
        /// </summary>
        private int m_iNfD = 0;
        private DateTime m_dtNfDDate = new DateTime();
        private DateTime m_dtNfDReceived = new DateTime();
        private int m_iIT = 0;
        private DateTime m_dtITDate = new DateTime();
        private DateTime m_dtITReceived = new DateTime();
        private int m_iITLimited = 0;
        /// <summary>
        /// m_strRemarks and m_strSecRemarks are separate strings with no length limit in this
        /// class; the indexer reads and writes them under STRREMARKS and STRSECREMARKS.
        /// </summary>
        private string m_strRemarks = "";
        private string m_strSecRemarks = "";
        /// <summary>
        /// The setter replaces the whole text and nothing here appends to it, so extending it means
        /// reading the current text, adding to it and writing the result back.
        /// </summary>
        private string m_strLog = "";
        private string m_strMainCompany = "";
        private string m_strPlaceOfBirth = "";

        /// <summary>
        /// These three fields and the six after them are declared after the main block; vSetData
        /// copies them through their properties, and the indexer getter reads all nine.
        /// </summary>
        private int m_iZV = 0;
        private DateTime m_dtZVDate = new DateTime();
        private DateTime m_dtZVReceived = new DateTime();

        private int m_iT3 = 0;
        private DateTime m_dtT3Date = new DateTime();
        private DateTime m_dtT3Done = new DateTime();
        private int m_iSabeApproved = 0;
        private int m_iT3Online = 0;
        private DateTime m_dtBadgeDate = new DateTime();



        /// <summary>
        /// Field initializers run before this body, so a new instance holds "" in every string, 0
        /// in every int and the default date in every DateTime, with only the inherited m_strTable
        /// set here. The constructor does not touch m_bModified, so its starting value comes from
        /// ExoBase.
        /// </summary>
        public ExoBriefing()
        {
            m_strTable = "Briefing";
        }

        /// <summary>
        /// Turns this object into a field-by-field copy of data. The base call runs first and the
        /// fields declared here follow. All assignments go to the fields directly and skip the
        /// property setters, so none of them sets m_bModified; the flag ends up as base.vSetData
        /// leaves it.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // The cast throws InvalidCastException when data is another ExoBase subclass, after
            // base.vSetData has already run. If data is null the cast gives null, and the first
            // field read below throws NullReferenceException unless the base call has thrown
            // first.
            ExoBriefing exTemp = (ExoBriefing)data;

            // Ints and DateTimes are value types and are copied; strings are shared by reference,
            // which does no harm because strings are immutable and each setter replaces the
            // reference instead of changing the text. Later changes to either object therefore do
            // not show up in the other.
            this.m_dtDateEdit = exTemp.m_dtDateEdit;
            this.m_dtDateAdd = exTemp.m_dtDateAdd;
            this.m_strUserEdit = exTemp.m_strUserEdit;
            this.m_strUserAdd = exTemp.m_strUserAdd;
            this.m_iDeleted = exTemp.m_iDeleted;
            this.m_dtStartingDay = exTemp.m_dtStartingDay;
            this.m_dtLastDay = exTemp.m_dtLastDay;
            this.m_strLastname = exTemp.m_strLastname;
            this.m_strFirstname = exTemp.m_strFirstname;
            this.m_dtDateOfBirth = exTemp.m_dtDateOfBirth;
            this.m_strNat1 = exTemp.m_strNat1;
            this.m_strnat2 = exTemp.m_strnat2;
            this.m_iResidencePermit = exTemp.m_iResidencePermit;
            this.m_iIntern = exTemp.m_iIntern;
            this.m_strPersonnelNo = exTemp.m_strPersonnelNo;
            this.m_strPlace = exTemp.m_strPlace;
            this.m_strReason = exTemp.m_strReason;
            this.m_iExtern = exTemp.m_iExtern;
            this.m_iExtAUEG = exTemp.m_iExtAUEG;
            this.m_iExtWerk = exTemp.m_iExtWerk;
            this.m_iExtRahmenvertrag = exTemp.m_iExtRahmenvertrag;
            this.m_iExtSubcontractor = exTemp.m_iExtSubcontractor;
            this.m_iExtAbstellung = exTemp.m_iExtAbstellung;
            this.m_strBadgeNo = exTemp.m_strBadgeNo;
            this.m_iType = exTemp.m_iType;
            this.m_strCompany = exTemp.m_strCompany;
            this.m_strJob = exTemp.m_strJob;
            this.m_strDepartment = exTemp.m_strDepartment;
            this.m_strBDMNo = exTemp.m_strBDMNo;
            this.m_strContact = exTemp.m_strContact;
            this.m_iNDA = exTemp.m_iNDA;
            this.m_iNDAExport = exTemp.m_iNDAExport;
            this.m_iBDSG = exTemp.m_iBDSG;
            this.m_strContractNo = exTemp.m_strContractNo;
            this.m_strContract = exTemp.m_strContract;
            this.m_iContractChk = exTemp.m_iContractChk;
            this.m_iSiBeApproved = exTemp.m_iSiBeApproved;
            this.m_dtSibeDate = exTemp.m_dtSibeDate;
            this.m_iNfD = exTemp.m_iNfD;
            this.m_dtNfDDate = exTemp.m_dtNfDDate;
            this.m_dtNfDReceived = exTemp.m_dtNfDReceived;
            this.m_iIT = exTemp.m_iIT;
            this.m_dtITDate = exTemp.m_dtITDate;
            this.m_dtITReceived = exTemp.m_dtITReceived;
            this.m_iITLimited = exTemp.m_iITLimited;
            this.m_strRemarks = exTemp.m_strRemarks;
            this.m_strSecRemarks = exTemp.m_strSecRemarks;
            this.m_strLog = exTemp.m_strLog;
            // From here on the source is read through its property getters rather than its fields.
            // The getters return the fields unchanged, so the copy is the same; the targets are
            // still the fields, so no setter runs and m_bModified stays untouched.
            this.m_strMainCompany = exTemp.strMainCompany;
            this.m_strPlaceOfBirth = exTemp.strPlaceOfBirth;

            // A field added to the class has to be copied here as well, or vSetData leaves that
            // field's old value in place while everything else comes from data.
            m_iZV = exTemp.iZV;
            m_dtZVDate = exTemp.dtZVDate;
            m_dtZVReceived = exTemp.dtZVReceived;

            m_iT3 = exTemp.iT3;
            m_dtT3Date = exTemp.dtT3Date;
            m_dtT3Done = exTemp.dtT3Done;
            m_iSabeApproved = exTemp.iSabeApproved;
            m_iT3Online = exTemp.iT3Online;
            m_dtBadgeDate = exTemp.dtBadgeDate;
        }

        /// <summary>
        /// Returns a new ExoBriefing built by the constructor, not a copy of this object: every
        /// string is "", every int 0, every date the default, and the table name "Briefing".
        /// Because the return type is ExoBase, code holding only the base type can make a blank
        /// record of the right subtype and fill it with vSetData, for example calling
        /// vSetData(this) on the result to get a copy.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoBriefing();
        }

        #region Properties
        /// <summary>
        /// Every property follows the same pattern: the getter returns the field, and the setter
        /// compares the new value with the old one using Equals, sets the inherited m_bModified
        /// when they differ, then assigns in every case. No setter ever sets the flag back to
        /// false, so restoring an old value does not clear it; for example iType going from 0 to 3
        /// and back to 0 leaves the flag true.
        /// </summary>
        public DateTime dtDateEdit
        {
            get
            {
                return m_dtDateEdit;
            }
            set
            {
                // DateTime.Equals compares only the tick count, not the Kind. A value with the
                // same ticks but a different Kind therefore leaves the flag alone, while the
                // assignment on the next line still stores the new Kind.
                if (!this.m_dtDateEdit.Equals(value)) m_bModified = true;
                m_dtDateEdit = value;
            }
        }
        public DateTime dtDateAdd
        {
            get
            {
                return m_dtDateAdd;
            }
            set
            {
                if (!this.m_dtDateAdd.Equals(value)) m_bModified = true;
                m_dtDateAdd = value;
            }
        }
        /// <summary>
        /// The null check runs before the comparison, so null and "" count as the same value:
        /// assigning null to a field that holds "" stores "" and does not set the flag.
        /// </summary>
        public string strUserEdit
        {
            get
            {
                return m_strUserEdit;
            }
            set
            {
                if (value == null) value = "";
                // string.Equals here compares ordinally and case-sensitively with no trimming, so
                // changing "abc" to "ABC" or to "abc " sets the flag.
                if (!this.m_strUserEdit.Equals(value)) m_bModified = true;
                m_strUserEdit = value;
            }
        }
        public string strUserAdd
        {
            get
            {
                return m_strUserAdd;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strUserAdd.Equals(value)) m_bModified = true;
                m_strUserAdd = value;
            }
        }
        /// <summary>
        /// Stored as a plain int with no range; nothing in this class reads it to hide or skip the
        /// record, and the indexer exposes it as IDELETED for both reading and writing.
        /// </summary>
        public int iDeleted
        {
            get
            {
                return m_iDeleted;
            }
            set
            {
                if (!this.m_iDeleted.Equals(value)) m_bModified = true;
                m_iDeleted = value;
            }
        }
        public DateTime dtStartingDay
        {
            get
            {
                return m_dtStartingDay;
            }
            set
            {
                if (!this.m_dtStartingDay.Equals(value)) m_bModified = true;
                m_dtStartingDay = value;
            }
        }
        public DateTime dtLastDay
        {
            get
            {
                return m_dtLastDay;
            }
            set
            {
                if (!this.m_dtLastDay.Equals(value)) m_bModified = true;
                m_dtLastDay = value;
            }
        }
        public string strLastname
        {
            get
            {
                return m_strLastname;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strLastname.Equals(value)) m_bModified = true;
                m_strLastname = value;
            }
        }
        public string strFirstname
        {
            get
            {
                return m_strFirstname;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strFirstname.Equals(value)) m_bModified = true;
                m_strFirstname = value;
            }
        }
        /// <summary>
        /// Like every date property, this one has no Kind or range check; any DateTime,
        /// DateTime.MinValue included, is accepted.
        /// </summary>
        public DateTime dtDateOfBirth
        {
            get
            {
                return m_dtDateOfBirth;
            }
            set
            {
                if (!this.m_dtDateOfBirth.Equals(value)) m_bModified = true;
                m_dtDateOfBirth = value;
            }
        }
        public string strNat1
        {
            get
            {
                return m_strNat1;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strNat1.Equals(value)) m_bModified = true;
                m_strNat1 = value;
            }
        }
        public string strnat2
        {
            get
            {
                return m_strnat2;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strnat2.Equals(value)) m_bModified = true;
                m_strnat2 = value;
            }
        }
        public int iResidencePermit
        {
            get
            {
                return m_iResidencePermit;
            }
            set
            {
                if (!this.m_iResidencePermit.Equals(value)) m_bModified = true;
                m_iResidencePermit = value;
            }
        }
        public int iIntern
        {
            get
            {
                return m_iIntern;
            }
            set
            {
                if (!this.m_iIntern.Equals(value)) m_bModified = true;
                m_iIntern = value;
            }
        }
        public string strPersonnelNo
        {
            get
            {
                return m_strPersonnelNo;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strPersonnelNo.Equals(value)) m_bModified = true;
                m_strPersonnelNo = value;
            }
        }
        public string strPlace
        {
            get
            {
                return m_strPlace;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strPlace.Equals(value)) m_bModified = true;
                m_strPlace = value;
            }
        }
        public string strReason
        {
            get
            {
                return m_strReason;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strReason.Equals(value)) m_bModified = true;
                m_strReason = value;
            }
        }
        public int iExtern
        {
            get
            {
                return m_iExtern;
            }
            set
            {
                if (!this.m_iExtern.Equals(value)) m_bModified = true;
                m_iExtern = value;
            }
        }
        public int iExtAUEG
        {
            get
            {
                return m_iExtAUEG;
            }
            set
            {
                if (!this.m_iExtAUEG.Equals(value)) m_bModified = true;
                m_iExtAUEG = value;
            }
        }
        public int iExtWerk
        {
            get
            {
                return m_iExtWerk;
            }
            set
            {
                if (!this.m_iExtWerk.Equals(value)) m_bModified = true;
                m_iExtWerk = value;
            }
        }
        public int iExtRahmenvertrag
        {
            get
            {
                return m_iExtRahmenvertrag;
            }
            set
            {
                if (!this.m_iExtRahmenvertrag.Equals(value)) m_bModified = true;
                m_iExtRahmenvertrag = value;
            }
        }
        public int iExtSubcontractor
        {
            get
            {
                return m_iExtSubcontractor;
            }
            set
            {
                if (!this.m_iExtSubcontractor.Equals(value)) m_bModified = true;
                m_iExtSubcontractor = value;
            }
        }
        public int iExtAbstellung
        {
            get
            {
                return m_iExtAbstellung;
            }
            set
            {
                if (!this.m_iExtAbstellung.Equals(value)) m_bModified = true;
                m_iExtAbstellung = value;
            }
        }
        public string strBadgeNo
        {
            get
            {
                return m_strBadgeNo;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strBadgeNo.Equals(value)) m_bModified = true;
                m_strBadgeNo = value;
            }
        }
        /// <summary>
        /// Accepts any int. When written by name through "ITYPE", the text is converted with
        /// Convert.ToInt32 before this setter runs, so the comparison always sees an int.
        /// </summary>
        public int iType
        {
            get
            {
                return m_iType;
            }
            set
            {
                if (!this.m_iType.Equals(value)) m_bModified = true;
                m_iType = value;
            }
        }
        public string strCompany
        {
            get
            {
                return m_strCompany;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strCompany.Equals(value)) m_bModified = true;
                m_strCompany = value;
            }
        }
        public string strJob
        {
            get
            {
                return m_strJob;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strJob.Equals(value)) m_bModified = true;
                m_strJob = value;
            }
        }
        public string strDepartment
        {
            get
            {
                return m_strDepartment;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strDepartment.Equals(value)) m_bModified = true;
                m_strDepartment = value;
            }
        }
        public string strBDMNo
        {
            get
            {
                return m_strBDMNo;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strBDMNo.Equals(value)) m_bModified = true;
                m_strBDMNo = value;
            }
        }
        public string strContact
        {
            get
            {
                return m_strContact;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strContact.Equals(value)) m_bModified = true;
                m_strContact = value;
            }
        }
        /// <summary>
        /// iNDA and iNDAExport are separate properties, and the indexer tells them apart by exact
        /// match after upper-casing, so "INDA" never catches "INDAEXPORT".
        /// </summary>
        public int iNDA
        {
            get
            {
                return m_iNDA;
            }
            set
            {
                if (!this.m_iNDA.Equals(value)) m_bModified = true;
                m_iNDA = value;
            }
        }
        public int iNDAExport
        {
            get
            {
                return m_iNDAExport;
            }
            set
            {
                if (!this.m_iNDAExport.Equals(value)) m_bModified = true;
                m_iNDAExport = value;
            }
        }
        public int iBDSG
        {
            get
            {
                return m_iBDSG;
            }
            set
            {
                if (!this.m_iBDSG.Equals(value)) m_bModified = true;
                m_iBDSG = value;
            }
        }
        public string strContractNo
        {
            get
            {
                return m_strContractNo;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strContractNo.Equals(value)) m_bModified = true;
                m_strContractNo = value;
            }
        }
        public string strContract
        {
            get
            {
                return m_strContract;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strContract.Equals(value)) m_bModified = true;
                m_strContract = value;
            }
        }
        public int iContractChk
        {
            get
            {
                return m_iContractChk;
            }
            set
            {
                if (!this.m_iContractChk.Equals(value)) m_bModified = true;
                m_iContractChk = value;
            }
        }
        public int iSiBeApproved
        {
            get
            {
                return m_iSiBeApproved;
            }
            set
            {
                if (!this.m_iSiBeApproved.Equals(value)) m_bModified = true;
                m_iSiBeApproved = value;
            }
        }
        public DateTime dtSibeDate
        {
            get
            {
                return m_dtSibeDate;
            }
            set
            {
                if (!this.m_dtSibeDate.Equals(value)) m_bModified = true;
                m_dtSibeDate = value;
            }
        }
        public int iNfD
        {
            get
            {
                return m_iNfD;
            }
            set
            {
                if (!this.m_iNfD.Equals(value)) m_bModified = true;
                m_iNfD = value;
            }
        }
        public DateTime dtNfDDate
        {
            get
            {
                return m_dtNfDDate;
            }
            set
            {
                if (!this.m_dtNfDDate.Equals(value)) m_bModified = true;
                m_dtNfDDate = value;
            }
        }
        public DateTime dtNfDReceived
        {
            get
            {
                return m_dtNfDReceived;
            }
            set
            {
                if (!this.m_dtNfDReceived.Equals(value)) m_bModified = true;
                m_dtNfDReceived = value;
            }
        }
        public int iIT
        {
            get
            {
                return m_iIT;
            }
            set
            {
                if (!this.m_iIT.Equals(value)) m_bModified = true;
                m_iIT = value;
            }
        }
        public DateTime dtITDate
        {
            get
            {
                return m_dtITDate;
            }
            set
            {
                if (!this.m_dtITDate.Equals(value)) m_bModified = true;
                m_dtITDate = value;
            }
        }
        public DateTime dtITReceived
        {
            get
            {
                return m_dtITReceived;
            }
            set
            {
                if (!this.m_dtITReceived.Equals(value)) m_bModified = true;
                m_dtITReceived = value;
            }
        }
        public int iITLimited
        {
            get
            {
                return m_iITLimited;
            }
            set
            {
                if (!this.m_iITLimited.Equals(value)) m_bModified = true;
                m_iITLimited = value;
            }
        }
        public string strRemarks
        {
            get
            {
                return m_strRemarks;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strRemarks.Equals(value)) m_bModified = true;
                m_strRemarks = value;
            }
        }
        public string strSecRemarks
        {
            get
            {
                return m_strSecRemarks;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strSecRemarks.Equals(value)) m_bModified = true;
                m_strSecRemarks = value;
            }
        }
        public string strLog
        {
            get
            {
                return m_strLog;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strLog.Equals(value)) m_bModified = true;
                m_strLog = value;
            }
        }
        public string strMainCompany
        {
            get
            {
                return m_strMainCompany;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strMainCompany.Equals(value)) m_bModified = true;
                m_strMainCompany = value;
            }
        }
        public string strPlaceOfBirth
        {
            get
            {
                return m_strPlaceOfBirth;
            }
            set
            {
                if (value == null) value = "";
                if (!this.m_strPlaceOfBirth.Equals(value)) m_bModified = true;
                m_strPlaceOfBirth = value;
            }
        }
        /// <summary>
        /// iZV, like iT3, iSabeApproved and iT3Online, can be written by name, but its dates
        /// dtZVDate and dtZVReceived cannot; they can be written only through these properties.
        /// </summary>
        public int iZV
        {
            get
            {
                return m_iZV;
            }
            set 
            {
                if (!this.m_iZV.Equals(value)) m_bModified = true;
                m_iZV = value;
            }
        }
        public DateTime dtZVDate
        {
            get
            {
                return m_dtZVDate;
            }
            set
            {
                if (!this.m_dtZVDate.Equals(value)) m_bModified = true;
                m_dtZVDate = value;
            }
        }
        public DateTime dtZVReceived
        {
            get
            {
                return m_dtZVReceived;
            }
            set
            {
                if (!this.m_dtZVReceived.Equals(value)) m_bModified = true;
                m_dtZVReceived = value;
            }
        }
        public int iT3
        {
            get
            {
                return m_iT3;
            }
            set
            {
                if (!this.m_iT3.Equals(value)) m_bModified = true;
                m_iT3 = value;
            }
        }
        public DateTime dtT3Date
        {
            get
            {
                return m_dtT3Date;
            }
            set
            {
                if (!this.m_dtT3Date.Equals(value)) m_bModified = true;
                m_dtT3Date = value;
            }
        }
        public DateTime dtT3Done
        {
            get
            {
                return m_dtT3Done;
            }
            set
            {
                if (!this.m_dtT3Done.Equals(value)) m_bModified = true;
                m_dtT3Done = value;
            }
        }
        public int iSabeApproved
        {
            get
            {
                return m_iSabeApproved;
            }
            set
            {
                if (!this.m_iSabeApproved.Equals(value)) m_bModified = true;
                m_iSabeApproved = value;
            }
        }
        public int iT3Online
        {
            get
            {
                return m_iT3Online;
            }
            set
            {
                if (!this.m_iT3Online.Equals(value)) m_bModified = true;
                m_iT3Online = value;
            }
        }
        public DateTime dtBadgeDate
        {
            get
            {
                return m_dtBadgeDate;
            }
            set
            {
                // this.m_bModified is the same inherited field the other setters use without the
                // this prefix.
                if (!this.m_dtBadgeDate.Equals(value)) this.m_bModified = true;
                m_dtBadgeDate = value;
            }
        }   
        
        #endregion Properties

        #region Array Funktionalität
        /// <summary>
        /// Maps a field name to the matching property, ignoring case because both accessors
        /// upper-case the name first. After that the match is exact with no trimming, so " iType"
        /// or "type" matches nothing here and goes to the base indexer. Names use the property
        /// spelling with its prefix, such as "strLastname" or "dtBadgeDate".
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // ToUpper throws NullReferenceException on a null name before any lookup, and it
                // uses the current culture. The upper-cased name, not the caller's original, is
                // what reaches base[fieldname] when nothing here matches.
                fieldname = fieldname.ToUpper();

                // Dates come back through ToShortDateString, which uses the current culture's
                // short date pattern and drops the time of day, so two values on the same day read
                // the same and the text differs between cultures.
                if (fieldname.Equals("DTDATEEDIT")) return this.dtDateEdit.ToShortDateString();
                if (fieldname.Equals("DTDATEADD")) return this.dtDateAdd.ToShortDateString();
                // ToString on a string field returns the field itself. The setters store null as
                // "", so the field is never null here.
                if (fieldname.Equals("STRUSEREDIT")) return this.strUserEdit.ToString();
                if (fieldname.Equals("STRUSERADD")) return this.strUserAdd.ToString();
                // Ints come back through int.ToString with the current culture, the same culture
                // Convert.ToInt32 uses in the setter, so int text read here can be written back by
                // name.
                if (fieldname.Equals("IDELETED")) return this.iDeleted.ToString();
                if (fieldname.Equals("DTSTARTINGDAY")) return this.dtStartingDay.ToShortDateString();
                if (fieldname.Equals("DTLASTDAY")) return this.dtLastDay.ToShortDateString();
                if (fieldname.Equals("STRLASTNAME")) return this.strLastname.ToString();
                if (fieldname.Equals("STRFIRSTNAME")) return this.strFirstname.ToString();
                if (fieldname.Equals("DTDATEOFBIRTH")) return this.dtDateOfBirth.ToShortDateString();
                if (fieldname.Equals("STRNAT1")) return this.strNat1.ToString();
                if (fieldname.Equals("STRNAT2")) return this.strnat2.ToString();
                if (fieldname.Equals("IRESIDENCEPERMIT")) return this.iResidencePermit.ToString();
                if (fieldname.Equals("IINTERN")) return this.iIntern.ToString();
                if (fieldname.Equals("STRPERSONNELNO")) return this.strPersonnelNo.ToString();
                if (fieldname.Equals("STRPLACE")) return this.strPlace.ToString();
                if (fieldname.Equals("STRREASON")) return this.strReason.ToString();
                if (fieldname.Equals("IEXTERN")) return this.iExtern.ToString();
                if (fieldname.Equals("IEXTAUEG")) return this.iExtAUEG.ToString();
                if (fieldname.Equals("IEXTWERK")) return this.iExtWerk.ToString();
                if (fieldname.Equals("IEXTRAHMENVERTRAG")) return this.iExtRahmenvertrag.ToString();
                if (fieldname.Equals("IEXTSUBCONTRACTOR")) return this.iExtSubcontractor.ToString();
                if (fieldname.Equals("IEXTABSTELLUNG")) return this.iExtAbstellung.ToString();
                if (fieldname.Equals("STRBADGENO")) return this.strBadgeNo.ToString();
                if (fieldname.Equals("ITYPE")) return this.iType.ToString();
                if (fieldname.Equals("STRCOMPANY")) return this.strCompany.ToString();
                if (fieldname.Equals("STRJOB")) return this.strJob.ToString();
                if (fieldname.Equals("STRDEPARTMENT")) return this.strDepartment.ToString();
                if (fieldname.Equals("STRBDMNO")) return this.strBDMNo.ToString();
                if (fieldname.Equals("STRCONTACT")) return this.strContact.ToString();
                if (fieldname.Equals("INDA")) return this.iNDA.ToString();
                if (fieldname.Equals("INDAEXPORT")) return this.iNDAExport.ToString();
                if (fieldname.Equals("IBDSG")) return this.iBDSG.ToString();
                if (fieldname.Equals("STRCONTRACTNO")) return this.strContractNo.ToString();
                if (fieldname.Equals("STRCONTRACT")) return this.strContract.ToString();
                if (fieldname.Equals("ICONTRACTCHK")) return this.iContractChk.ToString();
                if (fieldname.Equals("ISIBEAPPROVED")) return this.iSiBeApproved.ToString();
                if (fieldname.Equals("DTSIBEDATE")) return this.dtSibeDate.ToShortDateString();
                if (fieldname.Equals("INFD")) return this.iNfD.ToString();
                if (fieldname.Equals("DTNFDDATE")) return this.dtNfDDate.ToShortDateString();
                if (fieldname.Equals("DTNFDRECEIVED")) return this.dtNfDReceived.ToShortDateString();
                if (fieldname.Equals("IIT")) return this.iIT.ToString();
                if (fieldname.Equals("DTITDATE")) return this.dtITDate.ToShortDateString();
                if (fieldname.Equals("DTITRECEIVED")) return this.dtITReceived.ToShortDateString();
                if (fieldname.Equals("IITLIMITED")) return this.iITLimited.ToString();
                if (fieldname.Equals("STRREMARKS")) return this.strRemarks.ToString();
                if (fieldname.Equals("STRSECREMARKS")) return this.strSecRemarks.ToString();
                if (fieldname.Equals("STRLOG")) return this.strLog.ToString();
                if (fieldname.Equals("STRMAINCOMPANY")) return this.strMainCompany.ToString();
                if (fieldname.Equals("STRPLACEOFBIRTH")) return this.strPlaceOfBirth.ToString();
                // Every name is compared exactly, so the order of these checks does not change
                // which branch a name takes.
                if (fieldname.Equals("IZV")) return this.iZV.ToString();
                if (fieldname.Equals("DTZVDATE")) return this.dtZVDate.ToShortDateString();
                if (fieldname.Equals("DTZVRECEIVED")) return this.dtZVReceived.ToShortDateString();
                if (fieldname.Equals("IT3")) return this.iT3.ToString();
                if (fieldname.Equals("DTT3DATE")) return this.dtT3Date.ToShortDateString();
                if (fieldname.Equals("DTT3DONE")) return this.dtT3Done.ToShortDateString();
                if (fieldname.Equals("ISABEAPPROVED")) return this.iSabeApproved.ToString();
                if (fieldname.Equals("IT3ONLINE")) return this.iT3Online.ToString();
                if (fieldname.Equals("DTBADGEDATE")) return this.dtBadgeDate.ToShortDateString();
                
                // Any name not listed above, an empty string included, reaches the base indexer in
                // its upper-cased form; what it returns then depends on ExoBase alone.
                return base[fieldname];
            }
            // Each branch hands the value to the property setter, so the null-to-"" rule and the
            // modified-flag rule from the properties apply unchanged. The chain uses else if, so
            // at most one field is written per call.
            set
            {
                // Upper-casing here matches the getter, so any casing reads and writes the same
                // field. Convert.ToInt32 on a string allows surrounding white space and a leading
                // sign: " 42 " becomes 42 and "+7" becomes 7, while "4.0" or "4,5" throws
                // FormatException before any setter runs.
                fieldname = fieldname.ToUpper();

                // Only string and int fields can be written by name. None of the DateTime fields
                // appear in this chain, so names such as "DTDATEEDIT" or "DTBADGEDATE" go to the
                // base indexer. Dates have to be set through their properties. Each write goes
                // through the property setter, so m_bModified is raised whenever the value
                // changes. The value is already a string, so the (string) casts always succeed. A
                // null value is stored as "" in the string field. For int fields, Convert.ToInt32 turns a null string
                // into 0 and throws FormatException on text such as "" or "abc". A number outside
                // the int range throws OverflowException. In each failing case the field keeps its
                // old value.
                if (fieldname.Equals("STRUSEREDIT")) this.strUserEdit = (string)value;
                else if (fieldname.Equals("STRUSERADD")) this.strUserAdd = (string)value;
                else if (fieldname.Equals("IDELETED")) this.iDeleted = Convert.ToInt32(value);
                else if (fieldname.Equals("STRLASTNAME")) this.strLastname = (string)value;
                else if (fieldname.Equals("STRFIRSTNAME")) this.strFirstname = (string)value;
                else if (fieldname.Equals("STRNAT1")) this.strNat1 = (string)value;
                else if (fieldname.Equals("STRNAT2")) this.strnat2 = (string)value;
                else if (fieldname.Equals("IRESIDENCEPERMIT")) this.iResidencePermit = Convert.ToInt32(value);
                else if (fieldname.Equals("IINTERN")) this.iIntern = Convert.ToInt32(value);
                else if (fieldname.Equals("STRPERSONNELNO")) this.strPersonnelNo = (string)value;
                else if (fieldname.Equals("STRPLACE")) this.strPlace = (string)value;
                else if (fieldname.Equals("STRREASON")) this.strReason = (string)value;
                else if (fieldname.Equals("IEXTERN")) this.iExtern = Convert.ToInt32(value);
                else if (fieldname.Equals("IEXTAUEG")) this.iExtAUEG = Convert.ToInt32(value);
                else if (fieldname.Equals("IEXTWERK")) this.iExtWerk = Convert.ToInt32(value);
                else if (fieldname.Equals("IEXTRAHMENVERTRAG")) this.iExtRahmenvertrag = Convert.ToInt32(value);
                else if (fieldname.Equals("IEXTSUBCONTRACTOR")) this.iExtSubcontractor = Convert.ToInt32(value);
                else if (fieldname.Equals("IEXTABSTELLUNG")) this.iExtAbstellung = Convert.ToInt32(value);
                else if (fieldname.Equals("STRBADGENO")) this.strBadgeNo = (string)value;
                else if (fieldname.Equals("ITYPE")) this.iType = Convert.ToInt32(value);
                else if (fieldname.Equals("STRCOMPANY")) this.strCompany = (string)value;
                else if (fieldname.Equals("STRJOB")) this.strJob = (string)value;
                else if (fieldname.Equals("STRDEPARTMENT")) this.strDepartment = (string)value;
                else if (fieldname.Equals("STRBDMNO")) this.strBDMNo = (string)value;
                else if (fieldname.Equals("STRCONTACT")) this.strContact = (string)value;
                else if (fieldname.Equals("INDA")) this.iNDA = Convert.ToInt32(value);
                else if (fieldname.Equals("INDAEXPORT")) this.iNDAExport = Convert.ToInt32(value);
                else if (fieldname.Equals("IBDSG")) this.iBDSG = Convert.ToInt32(value);
                else if (fieldname.Equals("STRCONTRACTNO")) this.strContractNo = (string)value;
                else if (fieldname.Equals("STRCONTRACT")) this.strContract = (string)value;
                else if (fieldname.Equals("ICONTRACTCHK")) this.iContractChk = Convert.ToInt32(value);
                else if (fieldname.Equals("ISIBEAPPROVED")) this.iSiBeApproved = Convert.ToInt32(value);
                else if (fieldname.Equals("INFD")) this.iNfD = Convert.ToInt32(value);
                else if (fieldname.Equals("IIT")) this.iIT = Convert.ToInt32(value);
                else if (fieldname.Equals("IITLIMITED")) this.iITLimited = Convert.ToInt32(value);
                else if (fieldname.Equals("STRREMARKS")) this.strRemarks = (string)value;
                else if (fieldname.Equals("STRSECREMARKS")) this.strSecRemarks = (string)value;
                else if (fieldname.Equals("STRLOG")) this.strLog = (string)value;
                else if (fieldname.Equals("STRMAINCOMPANY")) this.strMainCompany = (string)value;
                else if (fieldname.Equals("STRPLACEOFBIRTH")) this.strPlaceOfBirth = (string)value;
                else if (fieldname.Equals("IZV")) this.iZV = Convert.ToInt32(value);
                else if (fieldname.Equals("IT3")) this.iT3 = Convert.ToInt32(value);
                else if (fieldname.Equals("ISABEAPPROVED")) this.iSabeApproved = Convert.ToInt32(value);
                else if (fieldname.Equals("IT3ONLINE")) this.iT3Online = Convert.ToInt32(value);
                else base[fieldname] = value;
            }
        }
        #endregion Array Funktionalität

    }
}
