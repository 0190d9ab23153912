/*
 * Holds one Sperrvermerke record as a serializable ExoBase subtype: a text, flags, a type number,
 * a date and user, and the user and date of the last edit. The typed properties keep strings
 * non-null and raise the inherited m_bModified flag only when a stored value changes. The string
 * indexer reaches the same properties by upper-cased field name and sends unknown names to
 * ExoBase. vSetData copies all fields from another instance of this type, and pGetEmpty returns a
 * blank one.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoSperrvermerke : ExoBase
    {
        private string  m_strText = "";
        private int     m_iFlags;
        /// <summary>
        /// Both dates start at default(DateTime) until they are assigned.
        /// </summary>
        private DateTime  m_dtDatum;
        private string  m_strUser = "";
        /// <summary>
        /// The type code is a plain integer; this class gives its values no meaning and no range
        /// check.
        /// </summary>
        private int  m_iTyp;
        private string  m_strUserEdit = "";
        private DateTime  m_dtDateEdit;

        public ExoSperrvermerke()
            : base()
        {
            // Every instance stores this table name in the inherited m_strTable.
            m_strTable = "Sperrvermerke";
        }

        public override void vSetData(ExoBase data)
        {
            // ExoBase copies its own state before this type's fields are copied.
            base.vSetData(data);

            // Passing another ExoBase subtype throws InvalidCastException, and by then the base
            // copy has already run.
            ExoSperrvermerke rcData = (ExoSperrvermerke) data;

            // These are direct field assignments, so m_bModified is not touched by them.
            this.m_strText = rcData.m_strText;
            this.m_iFlags = rcData.m_iFlags;
            this.m_dtDatum = rcData.m_dtDatum;
            this.m_strUser = rcData.m_strUser;
            this.m_iTyp = rcData.m_iTyp;
            this.m_strUserEdit = rcData.m_strUserEdit;
            this.m_dtDateEdit = rcData.m_dtDateEdit;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoSperrvermerke();
        }

        public string strText
        {
            get { return m_strText; }
            set
            {
                string  strTmp = value;

                // Null is stored as "", so the text never reads back as null.
                if (strTmp is null)
                    strTmp = "";

                // m_bModified is raised only on a real change and is never cleared in this class;
                // writing "X" over "X" changes nothing.
                if (m_strText.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strText = strTmp;
            }
        }        // VARCHAR (4000),

        public int iFlags
        {
            get { return m_iFlags; }
            set
            {
                if (m_iFlags.Equals(value) == false)
                    m_bModified = true;
                this.m_iFlags = value;
            }
        }        // INTEGER,

        public DateTime dtDatum
        {
            get { return m_dtDatum; }
            set
            {
                if (m_dtDatum.Equals(value) == false)
                    m_bModified = true;
                this.m_dtDatum = value;
            }
        }        // DATE,

        public string strUser
        {
            get { return m_strUser; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strUser.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strUser = strTmp;
            }
        }        // VARCHAR (255),

        public int iTyp
        {
            get { return m_iTyp; }
            set
            {
                // Int32.Equals compares by value, so writing the same type code again keeps the
                // flag unchanged.
                if (m_iTyp.Equals(value) == false)
                    m_bModified = true;
                this.m_iTyp = value;
            }
        }        // INTEGER,

        public string strUserEdit
        {
            get { return m_strUserEdit; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strUserEdit.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strUserEdit = strTmp;
            }
        }        // VARCHAR (255),

        public DateTime dtDateEdit
        {
            get { return m_dtDateEdit; }
            set
            {
                // DateTime.Equals compares ticks only, so a change of Kind alone is not tracked.
                if (m_dtDateEdit.Equals(value) == false)
                    m_bModified = true;
                this.m_dtDateEdit = value;
            }
        }        // DATE
        public override string this[string fieldname]
        {
            get {
                // The name is upper-cased for case-insensitive matching; null throws
                // NullReferenceException.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("STRTEXT"))
                    return this.strText.ToString();
                if (fieldname.Equals("IFLAGS"))
                    return this.iFlags.ToString();
                // Dates are returned as current-culture short date strings, without the time of
                // day.
                if (fieldname.Equals("DTDATUM"))
                    return this.dtDatum.ToShortDateString();
                if (fieldname.Equals("STRUSER"))
                    return this.strUser.ToString();
                if (fieldname.Equals("ITYP"))
                    return this.iTyp.ToString();
                if (fieldname.Equals("STRUSEREDIT"))
                    return this.strUserEdit.ToString();
                if (fieldname.Equals("DTDATEEDIT"))
                    return this.dtDateEdit.ToShortDateString();

                // Names this class does not handle go to the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();

                // IFLAGS and ITYP are parsed with Convert.ToInt32, so null gives 0 and non-numeric
                // text such as "a" throws FormatException; the string fields go through their
                // setters.
                if (fieldname.Equals("STRTEXT"))
                    this.strText = value;
                else if (fieldname.Equals("IFLAGS"))
                    this.iFlags = Convert.ToInt32(value);
                else if (fieldname.Equals("STRUSER"))
                    this.strUser = value;
                else if (fieldname.Equals("ITYP"))
                    this.iTyp = Convert.ToInt32(value);
                else if (fieldname.Equals("STRUSEREDIT"))
                    this.strUserEdit = value;
                else
                    base[fieldname] = value;
            }
        }
    }
}
