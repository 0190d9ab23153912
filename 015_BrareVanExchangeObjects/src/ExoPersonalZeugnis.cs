/*
 * Holds a record tied to a personal ID: flags, type, file number, place and remarks strings, audit
 * fields for add and edit (a user and a date each), and six DateTime values (Date, Initiated,
 * Requested, Received, Repetition, plus the audit dates). The constructor sets the inherited
 * m_strTable to "PersonalZeugnis". Typed properties store values and raise the inherited
 * m_bModified flag only on a real change, with strings normalised from null to "". The string
 * indexer can read all fifteen values but can write only the integer and string ones; other names,
 * including every date name on write, go to the ExoBase indexer. vSetData copies every field from
 * another instance, and pGetEmpty creates a blank one.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoPersonalZeugnis : ExoBase
    {
        int m_iPersonalID = 0;
        /// <summary>
        /// The DateTime fields have no initialiser, so until they are set they hold
        /// default(DateTime), that is DateTime.MinValue, which the indexer shows as that date in
        /// short form.
        /// </summary>
        DateTime m_dtEditDate;
        string m_strEditUser = "";
        DateTime m_dtAddDate;
        string m_strAddUser = "";
        int m_iFlags = 0;
        string m_strType = "";
        string m_strFileNo = "";
        DateTime m_dtDate;
        string m_strPlace = "";
        string m_strRemarks = "";
        DateTime m_dtInitiated;
        DateTime m_dtRequested;
        DateTime m_dtReceived;
        DateTime m_dtRepetition;

        public ExoPersonalZeugnis()
            : base()
        {
            m_strTable = "PersonalZeugnis";
        }

        /// <summary>
        /// The base part is copied first, then the cast requires data to be an ExoPersonalZeugnis,
        /// or InvalidCastException is thrown. All fifteen fields are assigned directly, including
        /// the dates, so this copy does not raise m_bModified through the property setters.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoPersonalZeugnis MyData = (ExoPersonalZeugnis)data;
            this.m_iPersonalID = MyData.m_iPersonalID;
            this.m_dtEditDate = MyData.m_dtEditDate;
            this.m_strEditUser = MyData.m_strEditUser;
            this.m_dtAddDate = MyData.m_dtAddDate;
            this.m_strAddUser = MyData.m_strAddUser;
            this.m_iFlags = MyData.m_iFlags;
            this.m_dtInitiated = MyData.m_dtInitiated;
            this.m_dtRequested = MyData.m_dtRequested;
            this.m_dtReceived = MyData.m_dtReceived;
            this.m_dtRepetition = MyData.m_dtRepetition;
            this.m_strType = MyData.m_strType;
            this.m_strFileNo = MyData.m_strFileNo;
            this.m_dtDate = MyData.m_dtDate;
            this.m_strPlace = MyData.m_strPlace;
            this.m_strRemarks = MyData.m_strRemarks;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoPersonalZeugnis();
        }

        public int iPersonalID
        {
            get { return m_iPersonalID; }
            set
            {
                // The flag is set only when the value differs; writing the same ID again leaves
                // m_bModified unchanged, and no code here sets it back to false.
                if (!m_iPersonalID.Equals(value)) m_bModified = true;
                m_iPersonalID = value;
            }
        }

        public DateTime dtEditDate
        {
            get { return m_dtEditDate; }
            set
            {
                // DateTime.Equals compares ticks only, so 10:00 and 10:00:01 on the same day count
                // as a change even though the indexer would show both as the same short date.
                if (!m_dtEditDate.Equals(value)) m_bModified = true;
                m_dtEditDate = value;
            }
        }

        public string strEditUser
        {
            get { return m_strEditUser; }
            set
            {
                // Null becomes "", so the field is never null and the next Equals call on it
                // cannot throw.
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strEditUser.Equals(btmp)) m_bModified = true;
                m_strEditUser = btmp;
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

        public string strAddUser
        {
            get { return m_strAddUser; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strAddUser.Equals(btmp)) m_bModified = true;
                m_strAddUser = btmp;
            }
        }

        public int iFlags
        {
            get { return m_iFlags; }
            set
            {
                // The flags are kept as one plain integer with no masking or range check here; any
                // Int32, negative ones included, is stored as given.
                if (!m_iFlags.Equals(value)) m_bModified = true;
                m_iFlags = value;
            }
        }

        public DateTime dtInitiated
        {
            get { return m_dtInitiated; }
            set
            {
                if (!m_dtInitiated.Equals(value)) m_bModified = true;
                m_dtInitiated = value;
            }
        }

        public DateTime dtRequested
        {
            get { return m_dtRequested; }
            set
            {
                if (!m_dtRequested.Equals(value)) m_bModified = true;
                m_dtRequested = value;
            }
        }

        public DateTime dtReceived
        {
            get { return m_dtReceived; }
            set
            {
                if (!m_dtReceived.Equals(value)) m_bModified = true;
                m_dtReceived = value;
            }
        }

        public DateTime dtRepetition
        {
            get { return m_dtRepetition; }
            set
            {
                if (!m_dtRepetition.Equals(value)) m_bModified = true;
                m_dtRepetition = value;
            }
        }

        public string strType
        {
            get { return m_strType; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strType.Equals(btmp)) m_bModified = true;
                m_strType = btmp;
            }
        }

        public string strFileNo
        {
            get { return m_strFileNo; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strFileNo.Equals(btmp)) m_bModified = true;
                m_strFileNo = btmp;
            }
        }

        public DateTime dtDate
        {
            get { return m_dtDate; }
            set
            {
                if (!m_dtDate.Equals(value)) m_bModified = true;
                m_dtDate = value;
            }
        }

        public string strPlace
        {
            get { return m_strPlace; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strPlace.Equals(btmp)) m_bModified = true;
                m_strPlace = btmp;
            }
        }

        public string strRemarks
        {
            get { return m_strRemarks; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strRemarks.Equals(btmp)) m_bModified = true;
                m_strRemarks = btmp;
            }
        }


        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing the key makes lookups case-insensitive; a null key throws
                // NullReferenceException before any branch is tested.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IPERSONALID")) return m_iPersonalID.ToString();
                else if (fieldname.Equals("DTEDITDATE")) return m_dtEditDate.ToShortDateString();
                else if (fieldname.Equals("STREDITUSER")) return m_strEditUser.ToString();
                else if (fieldname.Equals("DTADDDATE")) return m_dtAddDate.ToShortDateString();
                else if (fieldname.Equals("STRADDUSER")) return m_strAddUser.ToString();
                else if (fieldname.Equals("IFLAGS")) return m_iFlags.ToString();
                else if (fieldname.Equals("DTINITIATED")) return m_dtInitiated.ToShortDateString();
                else if (fieldname.Equals("DTREQUESTED")) return m_dtRequested.ToShortDateString();
                else if (fieldname.Equals("DTRECEIVED")) return m_dtReceived.ToShortDateString();
                else if (fieldname.Equals("DTREPETITION")) return m_dtRepetition.ToShortDateString();
                else if (fieldname.Equals("STRTYPE")) return m_strType.ToString();
                else if (fieldname.Equals("STRFILENO")) return m_strFileNo.ToString();
                else if (fieldname.Equals("DTDATE")) return m_dtDate.ToShortDateString();
                else if (fieldname.Equals("STRPLACE")) return m_strPlace.ToString();
                else if (fieldname.Equals("STRREMARKS")) return m_strRemarks.ToString();
                else return base[fieldname];
            }
            set
            {
                // Only the two integer keys and six string keys are matched here. A write to
                // DTEDITDATE, DTADDDATE, DTINITIATED, DTREQUESTED, DTRECEIVED, DTREPETITION or
                // DTDATE matches nothing and falls to base[fieldname]. IPERSONALID and IFLAGS
                // parse with Convert.ToInt32, where "12" gives 12, null gives 0 and "" throws
                // FormatException.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IPERSONALID")) iPersonalID = Convert.ToInt32(value);
                else if (fieldname.Equals("STREDITUSER")) strEditUser = value;
                else if (fieldname.Equals("STRADDUSER")) strAddUser = value;
                else if (fieldname.Equals("IFLAGS")) iFlags = Convert.ToInt32(value);
                else if (fieldname.Equals("STRTYPE")) strType = value;
                else if (fieldname.Equals("STRFILENO")) strFileNo = value;
                else if (fieldname.Equals("STRPLACE")) strPlace = value;
                else if (fieldname.Equals("STRREMARKS")) strRemarks = value;
                else base[fieldname] = value;
            }
        }

    }
}
