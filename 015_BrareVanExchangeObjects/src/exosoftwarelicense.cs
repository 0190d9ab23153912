/*
 * Holds one software license record as a serializable object derived from ExoBase, with the
 * inherited m_strTable set to SoftwareLicense. Each property setter turns a null string into an
 * empty one and raises the inherited m_bModified flag only when the stored value actually changes,
 * so assigning an equal value leaves the flag as it was. The string indexer gives access by field
 * name: it upper-cases the name, routes it to the matching property and hands every other name to
 * the ExoBase indexer. vSetData copies a whole record from another instance of this type,
 * pGetEmpty supplies a fresh default one, and bIsGeloescht reads and writes one bit of iFlags.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoSoftwareLicense : ExoBase
    {
        /// <summary>
        /// String fields start as "" and the setters keep them non-null, which lets the setters
        /// call Equals on the old value and the indexer call ToString without a null check.
        /// </summary>
        private string  m_strLizenzArt = "";
        private string  m_strVersion = "";
        private string  m_strLizenzNr = "";
        private int  m_iLfdNr;
        private string  m_strFormat = "";
        private int     m_iFlags;
        private string      m_strUserAdd = "";
        private string      m_strUserEdit = "";
        /// <summary>
        /// DateTime fields hold default(DateTime), the minimum date, until a value is assigned.
        /// </summary>
        private DateTime  m_dtDateAdd;
        private DateTime  m_dtDateEdit;
        private string  m_strBemerkung = "";

        public ExoSoftwareLicense()
            : base()
        {
            // Every instance, including each one made by pGetEmpty, carries this table name in the
            // inherited m_strTable.
            m_strTable = "SoftwareLicense";
        }

        public override void vSetData(ExoBase data)
        {
            // The base copy runs first, so inherited state is taken over before the fields of this
            // type.
            base.vSetData(data);

            // The cast throws InvalidCastException if data is some other ExoBase subtype, and by
            // then base.vSetData has already changed the inherited state.
            ExoSoftwareLicense rcData = (ExoSoftwareLicense) data;

            // Fields are assigned directly rather than through the properties, so these
            // assignments do not touch m_bModified themselves.
            this.m_strLizenzArt = rcData.m_strLizenzArt;
            this.m_strVersion = rcData.m_strVersion;
            this.m_strLizenzNr = rcData.m_strLizenzNr;
            this.m_iLfdNr = rcData.m_iLfdNr;
            this.m_strFormat = rcData.m_strFormat;
            this.m_iFlags = rcData.m_iFlags;
            this.m_strUserAdd = rcData.m_strUserAdd;
            this.m_strUserEdit = rcData.m_strUserEdit;
            this.m_dtDateAdd = rcData.m_dtDateAdd;
            this.m_dtDateEdit = rcData.m_dtDateEdit;
            this.m_strBemerkung = rcData.m_strBemerkung;
        }

        public override ExoBase pGetEmpty()
        {
            // The new object has empty strings, zero numbers and default dates.
            return new ExoSoftwareLicense();
        }

        /// <summary>
        /// Bit values combined in iFlags; only 0x01 has a name here, and bIsGeloescht reads and
        /// writes it.
        /// </summary>
        [Flags]
        public enum FLAGS
        {
            None = 0x00,   
            Geloescht = 0x01      
        }

        public string strLizenzArt
        {
            get { return m_strLizenzArt; }
            set
            {
                string  strTmp = value;

                // A null value is stored as "", so the getter never hands back null.
                if (strTmp is null)
                    strTmp = "";

                // Nothing in this class sets m_bModified back to false, so it stays true after the
                // first real change; for example, assigning "A" over "A" leaves it alone, while
                // assigning "B" raises it.
                if (m_strLizenzArt.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strLizenzArt = strTmp;
            }
        }        // VARCHAR (255),

        public string strVersion
        {
            get { return m_strVersion; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strVersion.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strVersion = strTmp;
            }
        }        // VARCHAR (255),

        public string strLizenzNr
        {
            get { return m_strLizenzNr; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strLizenzNr.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strLizenzNr = strTmp;
            }
        }        // VARCHAR (255),

        public int iLfdNr
        {
            get { return m_iLfdNr; }
            set
            {
                // Int32.Equals compares values, so assigning the same number again keeps
                // m_bModified unchanged.
                if (m_iLfdNr.Equals(value) == false)
                    m_bModified = true;
                this.m_iLfdNr = value;
            }
        }        // INTEGER,

        public string strFormat
        {
            get { return m_strFormat; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strFormat.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strFormat = strTmp;
            }
        }        // VARCHAR (3),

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

        public string strUserAdd
        {
            get { return m_strUserAdd; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strUserAdd.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strUserAdd = strTmp;
            }
        }        // VARCHAR (255),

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

        public DateTime dtDateAdd
        {
            get { return m_dtDateAdd; }
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs only in Kind counts
                // as equal and does not raise m_bModified.
                if (m_dtDateAdd.Equals(value) == false)
                    m_bModified = true;
                this.m_dtDateAdd = value;
            }
        }        // DATE,

        public DateTime dtDateEdit
        {
            get { return m_dtDateEdit; }
            set
            {
                if (m_dtDateEdit.Equals(value) == false)
                    m_bModified = true;
                this.m_dtDateEdit = value;
            }
        }        // DATE,

        public string strBemerkung
        {
            get { return m_strBemerkung; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strBemerkung.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strBemerkung = strTmp;
            }
        }        // VARCHAR (255),

        public override string this[string fieldname]
        {
            get {
                // Upper-casing makes the lookup case-insensitive, so "strVersion" and "STRVERSION"
                // reach the same branch; a null fieldname throws NullReferenceException here.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("STRLIZENZART"))
                    return this.strLizenzArt.ToString();
                if (fieldname.Equals("STRVERSION"))
                    return this.strVersion.ToString();
                if (fieldname.Equals("STRLIZENZNR"))
                    return this.strLizenzNr.ToString();
                // Numbers come back in the current culture's format through Int32.ToString.
                if (fieldname.Equals("ILFDNR"))
                    return this.iLfdNr.ToString();
                if (fieldname.Equals("STRFORMAT"))
                    return this.strFormat.ToString();
                if (fieldname.Equals("IFLAGS"))
                    return this.iFlags.ToString();
                if (fieldname.Equals("STRUSERADD"))
                    return this.strUserAdd.ToString();
                if (fieldname.Equals("STRUSEREDIT"))
                    return this.strUserEdit.ToString();
                // Dates come back as the current culture's short date string, so the time of day
                // is dropped.
                if (fieldname.Equals("DTDATEADD"))
                    return this.dtDateAdd.ToShortDateString();
                if (fieldname.Equals("DTDATEEDIT"))
                    return this.dtDateEdit.ToShortDateString();
                if (fieldname.Equals("STRBEMERKUNG"))
                    return this.strBemerkung.ToString();

                // Names this class does not know are left to the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();

                // Each branch goes through a property setter, so null handling and change tracking
                // still apply; ILFDNR and IFLAGS pass through Convert.ToInt32, which gives 0 for
                // null, throws FormatException for text such as "abc" and throws OverflowException
                // beyond the Int32 range.
                if (fieldname.Equals("STRLIZENZART"))
                    this.strLizenzArt = value;
                else if (fieldname.Equals("STRVERSION"))
                    this.strVersion = value;
                else if (fieldname.Equals("STRLIZENZNR"))
                    this.strLizenzNr = value;
                else if (fieldname.Equals("ILFDNR"))
                    this.iLfdNr = Convert.ToInt32(value);
                else if (fieldname.Equals("STRFORMAT"))
                    this.strFormat = value;
                else if (fieldname.Equals("IFLAGS"))
                    this.iFlags = Convert.ToInt32(value);
                else if (fieldname.Equals("STRUSERADD"))
                    this.strUserAdd = value;
                else if (fieldname.Equals("STRUSEREDIT"))
                    this.strUserEdit = value;
                else if (fieldname.Equals("STRBEMERKUNG"))
                    this.strBemerkung = value;
                else
                    base[fieldname] = value;
            }
        }

        public bool bIsGeloescht
        {
            // Bit 0 of iFlags is masked and Convert.ToBoolean treats any nonzero result as true;
            // for example, iFlags 5 gives 5 & 1 = 1, so true, and iFlags 4 gives 0, so false.
            get { return Convert.ToBoolean(this.iFlags & (int)FLAGS.Geloescht); }
            set
            {
                // Only bit 0 changes: true turns 4 into 5 and false turns 5 into 4, leaving the
                // other bits as they are; both paths go through the iFlags setter, so m_bModified
                // rises only when the bit really flips.
                if (value == true)
                    this.iFlags |= (int)FLAGS.Geloescht;
                else
                    this.iFlags &= ~(int)FLAGS.Geloescht;
            }
        }
    }
}
