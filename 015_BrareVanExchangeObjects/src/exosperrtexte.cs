/*
 * Holds one SperrTexte record as a serializable ExoBase subtype: a text linked to another row by a
 * table name and ID, plus flags, a user, a date and a node ID. The properties keep strings
 * non-null and raise the inherited m_bModified flag only when a value changes. The string indexer
 * reads and writes these values by upper-cased field name and hands unknown names to ExoBase,
 * while vSetData copies a complete record and pGetEmpty returns a blank instance.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoSperrTexte : ExoBase
    {
        /// <summary>
        /// strRefTable and strRefID are stored as plain text; this class does not look up or
        /// validate the row they name.
        /// </summary>
        private string  m_strRefTable = "";
        private string  m_strRefID = "";
        private string  m_strText = "";
        private int     m_iFlags;
        private string  m_strUser = "";
        /// <summary>
        /// The date starts at default(DateTime) until it is set.
        /// </summary>
        private DateTime  m_dtDatum;
        private string  m_strSperrNodeID = "";

        public ExoSperrTexte()
            : base()
        {
            // The inherited m_strTable is set to this name in every instance.
            m_strTable = "SperrTexte";
        }

        public override void vSetData(ExoBase data)
        {
            // The base part is copied before this type's fields.
            base.vSetData(data);

            // A data object of another ExoBase subtype throws InvalidCastException here, after
            // base.vSetData has run.
            ExoSperrTexte rcData = (ExoSperrTexte) data;

            // The fields are written directly, so the setters' change checks do not run.
            this.m_strRefTable = rcData.m_strRefTable;
            this.m_strRefID = rcData.m_strRefID;
            this.m_strText = rcData.m_strText;
            this.m_iFlags = rcData.m_iFlags;
            this.m_strUser = rcData.m_strUser;
            this.m_dtDatum = rcData.m_dtDatum;
            this.m_strSperrNodeID = rcData.m_strSperrNodeID;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoSperrTexte();
        }

        public string strRefTable
        {
            get { return m_strRefTable; }
            set
            {
                string  strTmp = value;

                // Null is stored as "", so the getter and the indexer's ToString never meet null.
                if (strTmp is null)
                    strTmp = "";

                // The flag is raised only on a real change; "T1" over "T1" leaves it alone, "T2"
                // raises it, and this class never lowers it.
                if (m_strRefTable.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strRefTable = strTmp;
            }
        }        // VARCHAR (255),

        public string strRefID
        {
            get { return m_strRefID; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strRefID.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strRefID = strTmp;
            }
        }        // VARCHAR (255),

        public string strText
        {
            get { return m_strText; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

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

        public DateTime dtDatum
        {
            get { return m_dtDatum; }
            set
            {
                // DateTime.Equals compares ticks, so a value that differs only in Kind is not
                // counted as a change.
                if (m_dtDatum.Equals(value) == false)
                    m_bModified = true;
                this.m_dtDatum = value;
            }
        }        // DATE,

        public string strSperrNodeID
        {
            get { return m_strSperrNodeID; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strSperrNodeID.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strSperrNodeID = strTmp;
            }
        }        // VARCHAR

        public override string this[string fieldname]
        {
            get {
                // Upper-casing makes the name match regardless of case; a null name throws
                // NullReferenceException.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRREFTABLE"))
                    return this.strRefTable.ToString();
                if (fieldname.Equals("STRREFID"))
                    return this.strRefID.ToString();
                if (fieldname.Equals("STRTEXT"))
                    return this.strText.ToString();
                if (fieldname.Equals("IFLAGS"))
                    return this.iFlags.ToString();
                if (fieldname.Equals("STRUSER"))
                    return this.strUser.ToString();
                // The date is returned as a current-culture short date, without the time.
                if (fieldname.Equals("DTDATUM"))
                    return this.dtDatum.ToShortDateString();
                if (fieldname.Equals("STRSPERRNODEID"))
                    return this.strSperrNodeID.ToString();

                // Unrecognised names are passed to the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();

                // String branches go through the property setters; IFLAGS uses Convert.ToInt32,
                // which returns 0 for null and throws FormatException for text that is not a
                // number.
                if (fieldname.Equals("STRREFTABLE"))
                    this.strRefTable = value;
                else if (fieldname.Equals("STRREFID"))
                    this.strRefID = value;
                else if (fieldname.Equals("STRTEXT"))
                    this.strText = value;
                else if (fieldname.Equals("IFLAGS"))
                    this.iFlags = Convert.ToInt32(value);
                else if (fieldname.Equals("STRUSER"))
                    this.strUser = value;
                else if (fieldname.Equals("STRSPERRNODEID"))
                    this.strSperrNodeID = value;
                else
                    base[fieldname] = value;
            }
        }
    }
}
