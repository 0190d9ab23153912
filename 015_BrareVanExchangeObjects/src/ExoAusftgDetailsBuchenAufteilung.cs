/*
 * Holds one row of the AusftgDetailsBuchenAufteilung table in memory as thirteen typed fields,
 * each behind a property whose setter raises the inherited m_bModified flag only when the value
 * really changes. vSetData first lets ExoBase copy its own state, then copies every field of this
 * class from another instance of the same type. pGetEmpty makes a blank instance that already
 * carries the table name. The string indexer maps upper-cased property names to the same
 * properties, so generic code can read and write fields by name; any name it does not know is
 * handed to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Every field declared here is an int, DateTime or string, all of which .NET serialization can
    /// write.
    /// </summary>
    [Serializable]
    public class ExoAusftgDetailsBuchenAufteilung : ExoBase
    {
        /// <summary>
        /// Int fields start at 0, so a fresh or pGetEmpty instance reads back "0" for each of them
        /// through the indexer.
        /// </summary>
        private int m_iStrGeh = (int)0;
        private int m_iGeh = (int)0;
        private int m_iVSV = (int)0;
        private int m_iNfD = (int)0;
        private int m_iOffen = (int)0;
        /// <summary>
        /// Starts at DateTime.MinValue, the same value new DateTime() gives, and reads back as the
        /// current culture's short form of that date.
        /// </summary>
        private DateTime m_dtDatum = new DateTime();
        private int m_iTyp = (int)0;
        private int m_iFlags = (int)0;
        /// <summary>
        /// String fields start non-null, and the setters keep them that way by storing "" for null;
        /// the Equals calls in those setters are made on the stored field and depend on it never
        /// being null.
        /// </summary>
        private string m_strChecksumme = "";
        private int m_iTableVersion = (int)0;
        private string m_strUserAdd = "";
        private string m_strBuchenDetailsID = "";
        private int m_iSortIndex = (int)0;

        public ExoAusftgDetailsBuchenAufteilung()
        {
            // Sets the inherited table name; pGetEmpty calls this constructor, so blank copies
            // carry the same name.
            m_strTable = "AusftgDetailsBuchenAufteilung";
        }

        public override void vSetData(ExoBase data)
        {
            // The base copy runs before the cast, so an argument of another ExoBase type still
            // reaches base.vSetData before the cast throws InvalidCastException.
            base.vSetData(data);
            ExoAusftgDetailsBuchenAufteilung dataTyped = (ExoAusftgDetailsBuchenAufteilung)data;
            // Fields are copied directly and not through the properties, so this copy by itself
            // never raises m_bModified, even when values differ.
            m_iStrGeh = dataTyped.m_iStrGeh;
            m_iGeh = dataTyped.m_iGeh;
            m_iVSV = dataTyped.m_iVSV;
            m_iNfD = dataTyped.m_iNfD;
            m_iOffen = dataTyped.m_iOffen;
            m_dtDatum = dataTyped.m_dtDatum;
            m_iTyp = dataTyped.m_iTyp;
            m_iFlags = dataTyped.m_iFlags;
            m_strChecksumme = dataTyped.m_strChecksumme;
            m_iTableVersion = dataTyped.m_iTableVersion;
            m_strUserAdd = dataTyped.m_strUserAdd;
            m_strBuchenDetailsID = dataTyped.m_strBuchenDetailsID;
            m_iSortIndex = dataTyped.m_iSortIndex;
        }

        /// <summary>
        /// Gives callers that only hold an ExoBase a new object of this exact type with all
        /// defaults.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoAusftgDetailsBuchenAufteilung();
        }

        public Int32 iStrGeh
        {
            get { return m_iStrGeh; }
            set
            {
                // The flag is only set here, never cleared: 0 then 5 sets it, moving back from 5
                // to 0 leaves it set, and assigning the value already held leaves it as it was.
                if (!m_iStrGeh.Equals(value))
                    m_bModified = true;
                m_iStrGeh = value;
            }
        }

        public Int32 iGeh
        {
            get { return m_iGeh; }
            set
            {
                if (!m_iGeh.Equals(value))
                    m_bModified = true;
                m_iGeh = value;
            }
        }

        public Int32 iVSV
        {
            get { return m_iVSV; }
            set
            {
                if (!m_iVSV.Equals(value))
                    m_bModified = true;
                m_iVSV = value;
            }
        }

        public Int32 iNfD
        {
            get { return m_iNfD; }
            set
            {
                if (!m_iNfD.Equals(value))
                    m_bModified = true;
                m_iNfD = value;
            }
        }

        public Int32 iOffen
        {
            get { return m_iOffen; }
            set
            {
                if (!m_iOffen.Equals(value))
                    m_bModified = true;
                m_iOffen = value;
            }
        }

        public DateTime dtDatum
        {
            get { return m_dtDatum; }
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs just in Kind counts
                // as equal and does not mark the row modified.
                if (!m_dtDatum.Equals(value))
                    m_bModified = true;
                m_dtDatum = value;
            }
        }

        public Int32 iTyp
        {
            get { return m_iTyp; }
            set
            {
                if (!m_iTyp.Equals(value))
                    m_bModified = true;
                m_iTyp = value;
            }
        }

        public Int32 iFlags
        {
            get { return m_iFlags; }
            set
            {
                // The flags are compared as one Int32, so changing any single bit counts as a
                // change.
                if (!m_iFlags.Equals(value))
                    m_bModified = true;
                m_iFlags = value;
            }
        }

        public String strChecksumme
        {
            get { return m_strChecksumme; }
            set
            {
                // A null value is stored as "", so assigning null while the field already holds ""
                // does not set m_bModified.
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strChecksumme.Equals(cpy))
                    m_bModified = true;
                m_strChecksumme = cpy;
            }
        }

        public Int32 iTableVersion
        {
            get { return m_iTableVersion; }
            set
            {
                if (!m_iTableVersion.Equals(value))
                    m_bModified = true;
                m_iTableVersion = value;
            }
        }

        public String strUserAdd
        {
            get { return m_strUserAdd; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strUserAdd.Equals(cpy))
                    m_bModified = true;
                m_strUserAdd = cpy;
            }
        }

        public String strBuchenDetailsID
        {
            get { return m_strBuchenDetailsID; }
            set
            {
                String cpy = value;
                if (cpy == null)
                    cpy = "";
                if (!m_strBuchenDetailsID.Equals(cpy))
                    m_bModified = true;
                m_strBuchenDetailsID = cpy;
            }
        }

        public Int32 iSortIndex
        {
            get { return m_iSortIndex; }
            set
            {
                if (!m_iSortIndex.Equals(value))
                    m_bModified = true;
                m_iSortIndex = value;
            }
        }

        /// <summary>
        /// Lets code that only knows ExoBase reach fields by name; the match ignores case because
        /// the incoming name is upper-cased and compared with upper-case constants.
        /// </summary>
        public override String this[String fieldname]
        {
            get
            {
                // ToUpper uses the current culture and throws NullReferenceException on a null
                // name; "iStrGeh" becomes "ISTRGEH" and matches the first branch.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("ISTRGEH"))
                    return this.iStrGeh.ToString();
                if (fieldname.Equals("IGEH"))
                    return this.iGeh.ToString();
                if (fieldname.Equals("IVSV"))
                    return this.iVSV.ToString();
                if (fieldname.Equals("INFD"))
                    return this.iNfD.ToString();
                if (fieldname.Equals("IOFFEN"))
                    return this.iOffen.ToString();
                // Returns only the date part in the current culture's short format, so the time of
                // day is not included.
                if (fieldname.Equals("DTDATUM"))
                    return this.dtDatum.ToShortDateString();
                if (fieldname.Equals("ITYP"))
                    return this.iTyp.ToString();
                if (fieldname.Equals("IFLAGS"))
                    return this.iFlags.ToString();
                if (fieldname.Equals("STRCHECKSUMME"))
                    return this.strChecksumme.ToString();
                if (fieldname.Equals("ITABLEVERSION"))
                    return this.iTableVersion.ToString();
                if (fieldname.Equals("STRUSERADD"))
                    return this.strUserAdd.ToString();
                if (fieldname.Equals("STRBUCHENDETAILSID"))
                    return this.strBuchenDetailsID.ToString();
                if (fieldname.Equals("ISORTINDEX"))
                    return this.iSortIndex.ToString();
                // Names not listed above go to the ExoBase indexer, which decides how unknown
                // names are handled.
                return base[fieldname];
            }
            set
            {
                // The setter has no branch for DTDATUM, so writing that name goes on to the base
                // indexer.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("ISTRGEH"))
                { this.iStrGeh = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IGEH"))
                { this.iGeh = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IVSV"))
                { this.iVSV = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("INFD"))
                { this.iNfD = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IOFFEN"))
                { this.iOffen = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("ITYP"))
                { this.iTyp = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IFLAGS"))
                { this.iFlags = System.Convert.ToInt32(value); return; }
                // String values are assigned as given; the property turns null into "".
                if (fieldname.Equals("STRCHECKSUMME"))
                { this.strChecksumme = value; return; }
                if (fieldname.Equals("ITABLEVERSION"))
                { this.iTableVersion = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRUSERADD"))
                { this.strUserAdd = value; return; }
                if (fieldname.Equals("STRBUCHENDETAILSID"))
                { this.strBuchenDetailsID = value; return; }
                if (fieldname.Equals("ISORTINDEX"))
                { this.iSortIndex = System.Convert.ToInt32(value); return; }
                // Any other name, including DTDATUM, ends here.
                base[fieldname] = value;
            }
        }
    }
}
