/*
 * Holds one record of the SoftwarePersonalNode table, a serializable ExoBase subtype with string
 * references, a pair of dates, project, device and building text, flags and add/edit audit data.
 * Values enter in one of three ways: through the typed properties, through the string indexer
 * keyed by field name, or in bulk through vSetData from another instance. The property setters are
 * the single place where null strings become "" and where the inherited m_bModified flag is
 * raised, and it is raised only when the new value differs from the stored one. The indexer routes
 * names it does not recognise to ExoBase, and pGetEmpty produces a blank instance of this same
 * type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoSoftwarePersonalNode : ExoBase
    {
        /// <summary>
        /// Every string field starts as "", and because each setter maps null to "", Equals and
        /// ToString can be called on these fields without a null check.
        /// </summary>
        private string  m_strLizenzID = "";
        private string  m_strPersID = "";
        /// <summary>
        /// The Von and Bis dates start at default(DateTime), and each setter stores its date on its
        /// own, without comparing it to the other date.
        /// </summary>
        private DateTime  m_dtDatumVon;
        private DateTime  m_dtDatumBis;
        private string  m_strProjektID = "";
        private string  m_strProjektName = "";
        private string  m_strGeraet = "";
        private string  m_strGebaeude = "";
        /// <summary>
        /// Raw integer flags; this class gives no bit a name, and callers read and write the whole
        /// value.
        /// </summary>
        private int     m_iFlags;
        private string      m_strUserAdd = "";
        private string      m_strUserEdit = "";
        /// <summary>
        /// The audit dates also start at default(DateTime) until they are set.
        /// </summary>
        private DateTime  m_dtDateAdd;
        private DateTime  m_dtDateEdit;
        private string  m_strBemerkung = "";

        public ExoSoftwarePersonalNode()
            : base()
        {
            // The inherited m_strTable gets this table name in every constructed instance.
            m_strTable = "SoftwarePersonalNode";
        }

        public override void vSetData(ExoBase data)
        {
            // Inherited state is copied before the fields of this type, so ExoBase handles its own
            // part first.
            base.vSetData(data);

            // If data is not an ExoSoftwarePersonalNode, this cast throws InvalidCastException
            // after the base copy has already run.
            ExoSoftwarePersonalNode rcData = (ExoSoftwarePersonalNode) data;

            // The fields are written directly, bypassing the setters, so no change check runs for
            // them here.
            this.m_strLizenzID = rcData.m_strLizenzID;
            this.m_strPersID = rcData.m_strPersID;
            this.m_dtDatumVon = rcData.m_dtDatumVon;
            this.m_dtDatumBis = rcData.m_dtDatumBis;
            this.m_strProjektID = rcData.m_strProjektID;
            this.m_strProjektName = rcData.m_strProjektName;
            this.m_strGeraet = rcData.m_strGeraet;
            this.m_strGebaeude = rcData.m_strGebaeude;
            this.m_iFlags = rcData.m_iFlags;
            this.m_strUserAdd = rcData.m_strUserAdd;
            this.m_strUserEdit = rcData.m_strUserEdit;
            this.m_dtDateAdd = rcData.m_dtDateAdd;
            this.m_dtDateEdit = rcData.m_dtDateEdit;
            this.m_strBemerkung = rcData.m_strBemerkung;
        }

        public override ExoBase pGetEmpty()
        {
            // The blank object has "" strings, a zero iFlags and default dates, with the table
            // name already set by the constructor.
            return new ExoSoftwarePersonalNode();
        }

        public string strLizenzID
        {
            get { return m_strLizenzID; }
            set
            {
                string  strTmp = value;

                // Null becomes "", so a later read gives "" rather than null.
                if (strTmp is null)
                    strTmp = "";

                // The flag goes up only on a real difference; for example, writing "P1" over "P1"
                // leaves m_bModified as it was, while writing "P2" raises it, and nothing here
                // lowers it again.
                if (m_strLizenzID.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strLizenzID = strTmp;
            }
        }        // VARCHAR (255),

        public string strPersID
        {
            get { return m_strPersID; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strPersID.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strPersID = strTmp;
            }
        }        // VARCHAR (255),

        public DateTime dtDatumVon
        {
            get { return m_dtDatumVon; }
            set
            {
                // DateTime.Equals compares ticks alone, so a date that differs only in Kind is
                // treated as unchanged.
                if (m_dtDatumVon.Equals(value) == false)
                    m_bModified = true;
                this.m_dtDatumVon = value;
            }
        }        // DATE,

        public DateTime dtDatumBis
        {
            get { return m_dtDatumBis; }
            set
            {
                if (m_dtDatumBis.Equals(value) == false)
                    m_bModified = true;
                this.m_dtDatumBis = value;
            }
        }        // DATE,

        public string strProjektID
        {
            get { return m_strProjektID; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strProjektID.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strProjektID = strTmp;
            }
        }        // VARCHAR (255),

        public string strProjektName
        {
            get { return m_strProjektName; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strProjektName.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strProjektName = strTmp;
            }
        }        // VARCHAR (255),

        public string strGeraet
        {
            get { return m_strGeraet; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strGeraet.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strGeraet = strTmp;
            }
        }        // VARCHAR (255),

        public string strGebaeude
        {
            get { return m_strGebaeude; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strGebaeude.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strGebaeude = strTmp;
            }
        }

        public int iFlags
        {
            get { return m_iFlags; }
            set
            {
                // Int32.Equals compares by value, so writing the current number again does not
                // raise the flag.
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
                // The name is upper-cased so matching ignores case; passing null fails here with
                // NullReferenceException.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("STRLIZENZID"))
                    return this.strLizenzID.ToString();
                if (fieldname.Equals("STRPERSID"))
                    return this.strPersID.ToString();
                // The two range dates are returned as current-culture short date strings, which
                // drops their time of day.
                if (fieldname.Equals("DTDATUMVON"))
                    return this.dtDatumVon.ToShortDateString();
                if (fieldname.Equals("DTDATUMBIS"))
                    return this.dtDatumBis.ToShortDateString();
                if (fieldname.Equals("STRPROJEKTID"))
                    return this.strProjektID.ToString();
                if (fieldname.Equals("STRPROJEKTNAME"))
                    return this.strProjektName.ToString();
                if (fieldname.Equals("STRGERAET"))
                    return this.strGeraet.ToString();
                if (fieldname.Equals("STRGEBAEUDE"))
                    return this.strGebaeude.ToString();
                // Flags are returned as a decimal number in the current culture's format.
                if (fieldname.Equals("IFLAGS"))
                    return this.iFlags.ToString();
                if (fieldname.Equals("STRUSERADD"))
                    return this.strUserAdd.ToString();
                if (fieldname.Equals("STRUSEREDIT"))
                    return this.strUserEdit.ToString();
                // Audit dates are formatted the same way, as short dates without the time.
                if (fieldname.Equals("DTDATEADD"))
                    return this.dtDateAdd.ToShortDateString();
                if (fieldname.Equals("DTDATEEDIT"))
                    return this.dtDateEdit.ToShortDateString();
                if (fieldname.Equals("STRBEMERKUNG"))
                    return this.strBemerkung.ToString();

                // Any name not listed above is answered by the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                // Upper-cased so that the setter matches names in the same case-insensitive way as
                // the getter.
                fieldname = fieldname.ToUpper();

                // Assignments go through the properties, so null strings become "" and m_bModified
                // follows the same rules; IFLAGS is parsed with Convert.ToInt32, which yields 0
                // for null and throws FormatException or OverflowException on text that is not a
                // valid Int32, for example "x" or "99999999999".
                if (fieldname.Equals("STRLIZENZID"))
                    this.strLizenzID = value;
                else if (fieldname.Equals("STRPERSID"))
                    this.strPersID = value;
                else if (fieldname.Equals("STRPROJEKTID"))
                    this.strProjektID = value;
                else if (fieldname.Equals("STRPROJEKTNAME"))
                    this.strProjektName = value;
                else if (fieldname.Equals("STRGERAET"))
                    this.strGeraet = value;
                else if (fieldname.Equals("STRGEBAEUDE"))
                    this.strGebaeude = value;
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
    }
}
