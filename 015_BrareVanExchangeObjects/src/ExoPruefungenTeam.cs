/*
 * Stores one "PruefungenTeam" record, a flag integer plus several strings and two DateTime values,
 * as private fields behind change-tracking properties. Each setter raises the inherited
 * m_bModified only when the new value differs from the old one, and null strings are stored as "".
 * vSetData takes this type's fields from another instance after the base has copied its share, and
 * pGetEmpty supplies a default-valued instance. The string indexer maps upper-cased property names
 * to the properties and leaves all other names to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// The serializable attribute makes formatters that honour it write out these private fields,
    /// so their names and types shape any stored data.
    /// </summary>
    [Serializable()]
    public class ExoPruefungenTeam : ExoBase
    {
        /// <summary>
        /// Strings default to "" and ints and dates to their type defaults; the setters below keep
        /// the strings from ever becoming null.
        /// </summary>
        private int m_iFlags;
        private string m_strPruefungGesamtID = "";
        private string m_strPruefer = "";
        private string m_strPrueferKurz = "";
        private string m_strPrueferDienststelle = "";
        private string m_strPrueferLogin = "";
        private string m_strUserAdd = "";
        private DateTime m_dtDateAdd;
        private string m_strUserEdit = "";
        private DateTime m_dtDateEdit;

        /// <summary>
        /// Only the table name is assigned here, into the inherited m_strTable.
        /// </summary>
        public ExoPruefungenTeam()
        {
            m_strTable = "PruefungenTeam";
        }
        /// <summary>
        /// Calls the base first so the inherited state is copied, then copies each field directly,
        /// bypassing the setters and their m_bModified check.
        /// </summary>
        override public void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // Passing an instance of another ExoBase subclass throws InvalidCastException at this
            // point, after the base copy has already happened.
            ExoPruefungenTeam dataT = (ExoPruefungenTeam)data;

            m_iFlags = dataT.m_iFlags;
            m_strPruefungGesamtID = dataT.m_strPruefungGesamtID;
            m_strPruefer = dataT.m_strPruefer;
            m_strPrueferKurz = dataT.m_strPrueferKurz;
            m_strPrueferDienststelle = dataT.m_strPrueferDienststelle;
            m_strPrueferLogin = dataT.m_strPrueferLogin;
            m_strUserAdd = dataT.m_strUserAdd;
            m_dtDateAdd = dataT.m_dtDateAdd;
            m_strUserEdit = dataT.m_strUserEdit;
            m_dtDateEdit = dataT.m_dtDateEdit;
        }
        /// <summary>
        /// Yields a blank instance of the same type, with "" strings, 0 for iFlags and
        /// DateTime.MinValue dates, not a clone of this one.
        /// </summary>
        override public ExoBase pGetEmpty()
        {
            return new ExoPruefungenTeam();
        }

        public int iFlags
        {
            get
            {
                return m_iFlags;
            }
            set
            {
                // Assigning the value already held leaves m_bModified as it was; a real change
                // sets it to true, and nothing here resets it.
                if (!m_iFlags.Equals(value))
                {
                    m_bModified = true;
                }
                m_iFlags = value;
            }
        }
        public string strPruefungGesamtID
        {
            get
            {
                return m_strPruefungGesamtID;
            }
            set
            {
                // A null input is treated as "", both for the comparison and for the stored value.
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                // The comparison is ordinal and case-sensitive, so a change in letter case alone
                // counts as a modification.
                if (!m_strPruefungGesamtID.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strPruefungGesamtID = attri;
            }
        }
        public string strPruefer
        {
            get
            {
                return m_strPruefer;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strPruefer.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strPruefer = attri;
            }
        }
        public string strPrueferKurz
        {
            get
            {
                return m_strPrueferKurz;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strPrueferKurz.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strPrueferKurz = attri;
            }
        }
        public string strPrueferDienststelle
        {
            get
            {
                return m_strPrueferDienststelle;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strPrueferDienststelle.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strPrueferDienststelle = attri;
            }
        }
        public string strPrueferLogin
        {
            get
            {
                return m_strPrueferLogin;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strPrueferLogin.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strPrueferLogin = attri;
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
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strUserAdd.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strUserAdd = attri;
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
                // DateTime.Equals looks only at ticks, so a value with the same ticks but a
                // different DateTimeKind does not set m_bModified.
                if (!m_dtDateAdd.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDateAdd = value;
            }
        }
        public string strUserEdit
        {
            get
            {
                return m_strUserEdit;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strUserEdit.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strUserEdit = attri;
            }
        }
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
        /// Gives text access to the properties by name, case-insensitively, falling back to the
        /// base class for any name not listed.
        /// </summary>
        override public string this[string fieldname]
        {
            get
            {
                // Upper-casing uses the current culture, and a null name throws
                // NullReferenceException.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IFLAGS"))
                {
                    return this.iFlags.ToString();
                }
                if (fieldname.Equals("STRPRUEFUNGGESAMTID"))
                {
                    return this.strPruefungGesamtID.ToString();
                }
                if (fieldname.Equals("STRPRUEFER"))
                {
                    return this.strPruefer.ToString();
                }
                if (fieldname.Equals("STRPRUEFERKURZ"))
                {
                    return this.strPrueferKurz.ToString();
                }
                if (fieldname.Equals("STRPRUEFERDIENSTSTELLE"))
                {
                    return this.strPrueferDienststelle.ToString();
                }
                if (fieldname.Equals("STRPRUEFERLOGIN"))
                {
                    return this.strPrueferLogin.ToString();
                }
                if (fieldname.Equals("STRUSERADD"))
                {
                    return this.strUserAdd.ToString();
                }
                if (fieldname.Equals("DTDATEADD"))
                {
                    // Dates come back as culture-formatted short dates, so the time part of
                    // dtDateAdd is not included in the text.
                    return this.dtDateAdd.ToShortDateString();
                }
                if (fieldname.Equals("STRUSEREDIT"))
                {
                    return this.strUserEdit.ToString();
                }
                if (fieldname.Equals("DTDATEEDIT"))
                {
                    return this.dtDateEdit.ToShortDateString();
                }
                return base[fieldname];
            }
            set
            {
                // The setter has branches only for iFlags and the strings.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IFLAGS"))
                {
                    // Non-numeric text throws FormatException, a null string becomes 0, and
                    // numbers beyond the int range throw OverflowException.
                    this.iFlags = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRPRUEFUNGGESAMTID"))
                {
                    this.strPruefungGesamtID = value;
                }
                else if (fieldname.Equals("STRPRUEFER"))
                {
                    this.strPruefer = value;
                }
                else if (fieldname.Equals("STRPRUEFERKURZ"))
                {
                    this.strPrueferKurz = value;
                }
                else if (fieldname.Equals("STRPRUEFERDIENSTSTELLE"))
                {
                    this.strPrueferDienststelle = value;
                }
                else if (fieldname.Equals("STRPRUEFERLOGIN"))
                {
                    this.strPrueferLogin = value;
                }
                else if (fieldname.Equals("STRUSERADD"))
                {
                    this.strUserAdd = value;
                }
                else if (fieldname.Equals("STRUSEREDIT"))
                {
                    // DTDATEADD and DTDATEEDIT have no branch here, so those names fall through to
                    // the base indexer.
                    this.strUserEdit = value;
                }
                else
                {
                    // Names the base indexer handles can still be set through this class.
                    base[fieldname] = value;
                }
            }
        }
    }
}
