/*
 * Represents one "PruefungenZyklus" record, whose name, start and end dates, several integers and
 * audit strings are held in private fields behind properties. Each setter compares the new value
 * with the current one and flags the inherited m_bModified only on a change; string setters store
 * null as "". vSetData copies all of this type's fields from another instance once the base has
 * copied its own, and pGetEmpty returns an instance with default values. A string indexer reads
 * and writes the properties by upper-cased name and delegates unknown names to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Serializable, so formatters that honour this attribute persist these private fields, and
    /// changes to them affect the serialized form.
    /// </summary>
    [Serializable()]
    public class ExoPruefungenZyklus : ExoBase
    {
        /// <summary>
        /// String fields begin as "" and stay non-null, because every string setter turns null into
        /// "".
        /// </summary>
        private string m_strName = "";
        /// <summary>
        /// dtStart and dtEnde are independent fields: neither setter checks one against the other,
        /// so an end before the start is stored as given.
        /// </summary>
        private DateTime m_dtStart;
        private DateTime m_dtEnde;
        private int m_iTgbTypID;
        private string m_strMandantID = "";
        private int m_iFlags;
        private int m_iTyp;
        private string m_strUserAdd = "";
        private DateTime m_dtDateAdd;
        private string m_strUserEdit = "";
        private DateTime m_dtDateEdit;
        private string m_strBemerkung = "";

        /// <summary>
        /// Sets the inherited table name, which is the only initialization beyond the field
        /// defaults.
        /// </summary>
        public ExoPruefungenZyklus()
        {
            m_strTable = "PruefungenZyklus";
        }
        /// <summary>
        /// Base state is copied first, then this type's fields one by one; direct field assignment
        /// means m_bModified is not raised by these copies.
        /// </summary>
        override public void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // The cast throws InvalidCastException if data is another ExoBase subclass, and by
            // then base.vSetData has already run.
            ExoPruefungenZyklus dataT = (ExoPruefungenZyklus)data;

            // Sharing the source's string references is harmless because strings cannot be changed
            // in place.
            m_strName = dataT.m_strName;
            m_dtStart = dataT.m_dtStart;
            m_dtEnde = dataT.m_dtEnde;
            m_iTgbTypID = dataT.m_iTgbTypID;
            m_strMandantID = dataT.m_strMandantID;
            m_iFlags = dataT.m_iFlags;
            m_iTyp = dataT.m_iTyp;
            m_strUserAdd = dataT.m_strUserAdd;
            m_dtDateAdd = dataT.m_dtDateAdd;
            m_strUserEdit = dataT.m_strUserEdit;
            m_dtDateEdit = dataT.m_dtDateEdit;
            m_strBemerkung = dataT.m_strBemerkung;
        }
        /// <summary>
        /// Returns a new blank record, not a copy: "" strings, 0 ints, DateTime.MinValue dates and
        /// the table name "PruefungenZyklus".
        /// </summary>
        override public ExoBase pGetEmpty()
        {
            return new ExoPruefungenZyklus();
        }

        public string strName
        {
            get
            {
                return m_strName;
            }
            set
            {
                // Null becomes "" here, so setting null on an empty name is not a change.
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                // Ordinal comparison: "Test" and "test" differ, so switching case sets
                // m_bModified, which this class never clears.
                if (!m_strName.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strName = attri;
            }
        }
        public DateTime dtStart
        {
            get
            {
                return m_dtStart;
            }
            set
            {
                // Equality is by ticks, so only a different point in time, not a different
                // DateTimeKind, marks the record modified.
                if (!m_dtStart.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtStart = value;
            }
        }
        public DateTime dtEnde
        {
            get
            {
                return m_dtEnde;
            }
            set
            {
                if (!m_dtEnde.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtEnde = value;
            }
        }
        public int iTgbTypID
        {
            get
            {
                return m_iTgbTypID;
            }
            set
            {
                // Re-assigning the same ID leaves the flag untouched; e.g. 5 to 5 does nothing, 5
                // to 6 sets m_bModified.
                if (!m_iTgbTypID.Equals(value))
                {
                    m_bModified = true;
                }
                m_iTgbTypID = value;
            }
        }
        public string strMandantID
        {
            get
            {
                return m_strMandantID;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strMandantID.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strMandantID = attri;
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
                if (!m_iFlags.Equals(value))
                {
                    m_bModified = true;
                }
                m_iFlags = value;
            }
        }
        public int iTyp
        {
            get
            {
                return m_iTyp;
            }
            set
            {
                if (!m_iTyp.Equals(value))
                {
                    m_bModified = true;
                }
                m_iTyp = value;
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
        public string strBemerkung
        {
            get
            {
                return m_strBemerkung;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strBemerkung.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strBemerkung = attri;
            }
        }

        /// <summary>
        /// Property access by name, in any letter case: the name is upper-cased and checked against
        /// each property name in capitals, and unmatched names go to the base.
        /// </summary>
        override public string this[string fieldname]
        {
            get
            {
                // The culture-sensitive ToUpper throws NullReferenceException when fieldname is
                // null.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME"))
                {
                    return this.strName.ToString();
                }
                if (fieldname.Equals("DTSTART"))
                {
                    // ToShortDateString omits the time of day and formats the date for the current
                    // culture.
                    return this.dtStart.ToShortDateString();
                }
                if (fieldname.Equals("DTENDE"))
                {
                    return this.dtEnde.ToShortDateString();
                }
                if (fieldname.Equals("ITGBTYPID"))
                {
                    return this.iTgbTypID.ToString();
                }
                if (fieldname.Equals("STRMANDANTID"))
                {
                    return this.strMandantID.ToString();
                }
                if (fieldname.Equals("IFLAGS"))
                {
                    return this.iFlags.ToString();
                }
                if (fieldname.Equals("ITYP"))
                {
                    return this.iTyp.ToString();
                }
                if (fieldname.Equals("STRUSERADD"))
                {
                    return this.strUserAdd.ToString();
                }
                if (fieldname.Equals("DTDATEADD"))
                {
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
                if (fieldname.Equals("STRBEMERKUNG"))
                {
                    return this.strBemerkung.ToString();
                }
                // Anything not recognised above is looked up by the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                // Only string and int properties are assignable here; DTSTART, DTENDE, DTDATEADD
                // and DTDATEEDIT have no branch and reach the base indexer.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME"))
                {
                    this.strName = value;
                }
                else if (fieldname.Equals("ITGBTYPID"))
                {
                    // Convert.ToInt32 gives 0 for null, throws FormatException for text like
                    // "abc", and throws OverflowException for values outside the int range.
                    this.iTgbTypID = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRMANDANTID"))
                {
                    this.strMandantID = value;
                }
                else if (fieldname.Equals("IFLAGS"))
                {
                    this.iFlags = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("ITYP"))
                {
                    this.iTyp = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRUSERADD"))
                {
                    this.strUserAdd = value;
                }
                else if (fieldname.Equals("STRUSEREDIT"))
                {
                    this.strUserEdit = value;
                }
                else if (fieldname.Equals("STRBEMERKUNG"))
                {
                    this.strBemerkung = value;
                }
                else
                {
                    // Every unmatched name, the date names included, is forwarded to the base
                    // indexer.
                    base[fieldname] = value;
                }
            }
        }
    }
}
