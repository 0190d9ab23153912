/*
 * Holds one row of the SKZoneBegehung table as an ExoBase subclass. Private fields carry the
 * values, typed properties guard them, and a string indexer lets callers read or write fields by
 * name. Each property setter raises the inherited m_bModified flag only when the new value
 * differs. String setters turn null into an empty string, so the string fields never hold null.
 * vSetData copies a whole row from another instance straight into the fields, and pGetEmpty hands
 * out a fresh instance; names the indexer does not know are passed on to ExoBase.
 */
using System;

using BrareVan.ExchangeObjects;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoSKZoneBegehung : ExoBase
    {
        /// <summary>
        /// Starts as default(DateTime), which is DateTime.MinValue, until assigned; the same holds
        /// for the other two DateTime fields.
        /// </summary>
        private DateTime m_dtDatum;
        /// <summary>
        /// String fields start as "" rather than null, which the setters rely on when they call
        /// Equals on the stored value.
        /// </summary>
        private string m_strBeschreibung = "";
        private string m_strBegehender = "";
        private string m_strSKZoneID = "";
        private DateTime m_dtEditDate;
        private string m_strEditUser = "";
        private DateTime m_dtAddDate;
        private string m_strAddUser = "";
        /// <summary>
        /// Plain integer starting at 0; the indexer setter is the only place here that parses it
        /// from text.
        /// </summary>
        private int m_iFlags;

        public ExoSKZoneBegehung()
        {
            // Sets the inherited table name, so every instance, including those made by pGetEmpty,
            // carries this table.
            m_strTable = "SKZoneBegehung";
        }

        public override void vSetData(ExoBase data)
        {
            // Base state is copied first, then the fields declared in this type.
            base.vSetData(data);

            // The cast throws InvalidCastException if data is another ExoBase subclass, so callers
            // must pass an ExoSKZoneBegehung.
            ExoSKZoneBegehung _data = (ExoSKZoneBegehung)data;

            // Fields are written directly rather than through the properties, so these copies do
            // not raise m_bModified themselves.
            this.m_dtDatum = _data.m_dtDatum;
            this.m_strBeschreibung = _data.m_strBeschreibung;
            this.m_strBegehender = _data.m_strBegehender;
            this.m_strSKZoneID = _data.m_strSKZoneID;
            this.m_dtEditDate = _data.m_dtEditDate;
            this.m_strEditUser = _data.m_strEditUser;
            this.m_dtAddDate = _data.m_dtAddDate;
            this.m_strAddUser = _data.m_strAddUser;
            this.m_iFlags = _data.m_iFlags;
        }

        public override ExoBase pGetEmpty()
        {
            // A blank row: strings empty, dates DateTime.MinValue, iFlags 0.
            return new ExoSKZoneBegehung();
        }

        public DateTime dtDatum
        {
            get
            {
                return m_dtDatum;
            }
            set
            {
                // Only a real change raises the flag, and nothing here clears it. Assigning a new
                // value and then the old one back still leaves the row marked modified.
                if (m_dtDatum.Equals(value) == false)
                    m_bModified = true;

                m_dtDatum = value;
            }
        }

        public string strBeschreibung
        {
            get
            {
                return m_strBeschreibung;
            }
            set
            {
                string tmp = value;

                // Null is stored as "", so assigning null to an empty field counts as no change
                // and leaves m_bModified as it was.
                if (tmp == null) tmp = "";

                if (m_strBeschreibung.Equals(tmp) == false)
                    m_bModified = true;

                m_strBeschreibung = tmp;
            }
        }

        public string strBegehender
        {
            get
            {
                return m_strBegehender;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strBegehender.Equals(tmp) == false)
                    m_bModified = true;

                m_strBegehender = tmp;
            }
        }

        public string strSKZoneID
        {
            get
            {
                return m_strSKZoneID;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strSKZoneID.Equals(tmp) == false)
                    m_bModified = true;

                m_strSKZoneID = tmp;
            }
        }

        public DateTime dtEditDate
        {
            get
            {
                return m_dtEditDate;
            }
            set
            {
                if (m_dtEditDate.Equals(value) == false)
                    m_bModified = true;

                m_dtEditDate = value;
            }
        }

        public string strEditUser
        {
            get
            {
                return m_strEditUser;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strEditUser.Equals(tmp) == false)
                    m_bModified = true;

                m_strEditUser = tmp;
            }
        }

        public DateTime dtAddDate
        {
            get
            {
                return m_dtAddDate;
            }
            set
            {
                if (m_dtAddDate.Equals(value) == false)
                    m_bModified = true;

                m_dtAddDate = value;
            }
        }

        public string strAddUser
        {
            get
            {
                return m_strAddUser;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strAddUser.Equals(tmp) == false)
                    m_bModified = true;

                m_strAddUser = tmp;
            }
        }

        public int iFlags
        {
            get
            {
                return m_iFlags;
            }
            set
            {
                if (m_iFlags.Equals(value) == false)
                    m_bModified = true;

                m_iFlags = value;
            }
        }

        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing makes lookups case-insensitive, so "dtDatum" and "DTDATUM" reach
                // the same branch. It uses the current culture and throws on a null name.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("DTDATUM"))
                    return dtDatum.ToShortDateString();
                else if (fieldname.Equals("STRBESCHREIBUNG"))
                    return strBeschreibung.ToString();
                else if (fieldname.Equals("STRBEGEHENDER"))
                    return strBegehender.ToString();
                else if (fieldname.Equals("STRSKZONEID"))
                    return strSKZoneID.ToString();
                else if (fieldname.Equals("DTEDITDATE"))
                    return dtEditDate.ToShortDateString();
                else if (fieldname.Equals("STREDITUSER"))
                    return strEditUser.ToString();
                else if (fieldname.Equals("DTADDDATE"))
                    return dtAddDate.ToShortDateString();
                else if (fieldname.Equals("STRADDUSER"))
                    return strAddUser.ToString();
                else if (fieldname.Equals("IFLAGS"))
                    return iFlags.ToString();

                // Any name not matched above is resolved by the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();

                // Only the string fields and IFLAGS are matched here; DTDATUM, DTEDITDATE and
                // DTADDDATE fall through to the base indexer.
                if (fieldname.Equals("STRBESCHREIBUNG"))
                    strBeschreibung = value;
                else if (fieldname.Equals("STRBEGEHENDER"))
                    strBegehender = value;
                else if (fieldname.Equals("STRSKZONEID"))
                    strSKZoneID = value;
                else if (fieldname.Equals("STREDITUSER"))
                    strEditUser = value;
                else if (fieldname.Equals("STRADDUSER"))
                    strAddUser = value;
                else if (fieldname.Equals("IFLAGS"))
                    iFlags = Convert.ToInt32(value);
                else
                    base[fieldname] = value;
            }
        }
    }
}
