/*
 * Keeps one record as private fields behind properties and tags it with the table name
 * "PruefungenNodeObjekt", which the constructor stores in the inherited m_strTable. Every property
 * setter compares the incoming value with the stored one. It raises the inherited m_bModified flag
 * only when the value really changes, and string setters first turn null into an empty string.
 * vSetData copies all fields from another instance of this type after the base has copied its own
 * state, and pGetEmpty hands out a fresh default instance. The string indexer exposes the same
 * values by name, converts them to and from text, and passes unknown names on to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Marked serializable, so formatters that rely on this attribute include the private fields
    /// below; renaming or retyping a field changes what such serialized data contains.
    /// </summary>
    [Serializable()]
    public class ExoPruefungenNodeObjekt : ExoBase
    {
        /// <summary>
        /// String fields start as "" and their setters replace null with "", so the getters never
        /// return null and the Equals calls in the setters never run on a null field.
        /// </summary>
        private string m_strRefID = "";
        private string m_strRefTable = "";
        private string m_strChecksumme = "";
        /// <summary>
        /// The int and DateTime fields start at their defaults, 0 and DateTime.MinValue, which is
        /// also what an instance from pGetEmpty carries.
        /// </summary>
        private int m_iFlags;
        private DateTime m_dtDatum;
        private string m_strBemerkung = "";
        private string m_strPruefID = "";
        private int m_iTableVersion;
        private int m_iStrGeh;
        private int m_iGeh;
        private int m_iVSV;
        private int m_iNfD;
        private int m_iOffen;
        private int m_iSortIndex;

        /// <summary>
        /// The table name is the only state the constructor sets; every field keeps its initializer
        /// or default.
        /// </summary>
        public ExoPruefungenNodeObjekt()
        {
            m_strTable = "PruefungenNodeObjekt";
        }
        /// <summary>
        /// Fields are assigned directly rather than through the properties, so these copies do not
        /// set m_bModified themselves.
        /// </summary>
        override public void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // The cast throws InvalidCastException when data is an ExoBase of another concrete
            // type, and it runs after base.vSetData, so by then the inherited part has already
            // been overwritten.
            ExoPruefungenNodeObjekt dataT = (ExoPruefungenNodeObjekt)data;

            // Strings are immutable, so sharing the source's string references leaves the two
            // objects independent of each other.
            m_strRefID = dataT.m_strRefID;
            m_strRefTable = dataT.m_strRefTable;
            m_strChecksumme = dataT.m_strChecksumme;
            m_iFlags = dataT.m_iFlags;
            m_dtDatum = dataT.m_dtDatum;
            m_strBemerkung = dataT.m_strBemerkung;
            m_strPruefID = dataT.m_strPruefID;
            m_iTableVersion = dataT.m_iTableVersion;
            m_iStrGeh = dataT.m_iStrGeh;
            m_iGeh = dataT.m_iGeh;
            m_iVSV = dataT.m_iVSV;
            m_iNfD = dataT.m_iNfD;
            m_iOffen = dataT.m_iOffen;
            m_iSortIndex = dataT.m_iSortIndex;
        }
        /// <summary>
        /// Returns a new default instance, not a copy of this one: strings "", ints 0, dates
        /// DateTime.MinValue, table name "PruefungenNodeObjekt".
        /// </summary>
        override public ExoBase pGetEmpty()
        {
            return new ExoPruefungenNodeObjekt();
        }

        public string strRefID
        {
            get
            {
                return m_strRefID;
            }
            set
            {
                // Null is normalised to "" before the comparison, so assigning null to a field
                // that already holds "" counts as no change.
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                // string.Equals here is ordinal and case-sensitive, so changing "abc" to "ABC"
                // sets m_bModified; the flag is only ever set to true in this class, never
                // cleared.
                if (!m_strRefID.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strRefID = attri;
            }
        }
        public string strRefTable
        {
            get
            {
                return m_strRefTable;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strRefTable.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strRefTable = attri;
            }
        }
        public string strChecksumme
        {
            get
            {
                return m_strChecksumme;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strChecksumme.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strChecksumme = attri;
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
                // The same change test applies to ints: setting iFlags to 0 on a fresh object
                // leaves m_bModified false, while 0 to 1 sets it.
                if (!m_iFlags.Equals(value))
                {
                    m_bModified = true;
                }
                m_iFlags = value;
            }
        }
        public DateTime dtDatum
        {
            get
            {
                return m_dtDatum;
            }
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs just in
                // DateTimeKind is not a change, but any difference in time of day is.
                if (!m_dtDatum.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDatum = value;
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
        public string strPruefID
        {
            get
            {
                return m_strPruefID;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strPruefID.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strPruefID = attri;
            }
        }
        public int iTableVersion
        {
            get
            {
                return m_iTableVersion;
            }
            set
            {
                if (!m_iTableVersion.Equals(value))
                {
                    m_bModified = true;
                }
                m_iTableVersion = value;
            }
        }
        public int iStrGeh
        {
            get
            {
                return m_iStrGeh;
            }
            set
            {
                if (!m_iStrGeh.Equals(value))
                {
                    m_bModified = true;
                }
                m_iStrGeh = value;
            }
        }
        public int iGeh
        {
            get
            {
                return m_iGeh;
            }
            set
            {
                if (!m_iGeh.Equals(value))
                {
                    m_bModified = true;
                }
                m_iGeh = value;
            }
        }
        public int iVSV
        {
            get
            {
                return m_iVSV;
            }
            set
            {
                if (!m_iVSV.Equals(value))
                {
                    m_bModified = true;
                }
                m_iVSV = value;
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
                if (!m_iNfD.Equals(value))
                {
                    m_bModified = true;
                }
                m_iNfD = value;
            }
        }
        public int iOffen
        {
            get
            {
                return m_iOffen;
            }
            set
            {
                if (!m_iOffen.Equals(value))
                {
                    m_bModified = true;
                }
                m_iOffen = value;
            }
        }
        public int iSortIndex
        {
            get
            {
                return m_iSortIndex;
            }
            set
            {
                if (!m_iSortIndex.Equals(value))
                {
                    m_bModified = true;
                }
                m_iSortIndex = value;
            }
        }

        /// <summary>
        /// Looks a property up by its name in any letter case: the name is upper-cased and tested
        /// against each property name in capitals, and the first match wins.
        /// </summary>
        override public string this[string fieldname]
        {
            get
            {
                // A null fieldname throws NullReferenceException here; ToUpper uses the current
                // culture.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRREFID"))
                {
                    return this.strRefID.ToString();
                }
                if (fieldname.Equals("STRREFTABLE"))
                {
                    return this.strRefTable.ToString();
                }
                if (fieldname.Equals("STRCHECKSUMME"))
                {
                    return this.strChecksumme.ToString();
                }
                if (fieldname.Equals("IFLAGS"))
                {
                    return this.iFlags.ToString();
                }
                if (fieldname.Equals("DTDATUM"))
                {
                    // A short date string drops the time of day, and its format follows the
                    // current culture.
                    return this.dtDatum.ToShortDateString();
                }
                if (fieldname.Equals("STRBEMERKUNG"))
                {
                    return this.strBemerkung.ToString();
                }
                if (fieldname.Equals("STRPRUEFID"))
                {
                    return this.strPruefID.ToString();
                }
                if (fieldname.Equals("ITABLEVERSION"))
                {
                    return this.iTableVersion.ToString();
                }
                if (fieldname.Equals("ISTRGEH"))
                {
                    return this.iStrGeh.ToString();
                }
                if (fieldname.Equals("IGEH"))
                {
                    return this.iGeh.ToString();
                }
                if (fieldname.Equals("IVSV"))
                {
                    return this.iVSV.ToString();
                }
                if (fieldname.Equals("INFD"))
                {
                    return this.iNfD.ToString();
                }
                if (fieldname.Equals("IOFFEN"))
                {
                    return this.iOffen.ToString();
                }
                if (fieldname.Equals("ISORTINDEX"))
                {
                    return this.iSortIndex.ToString();
                }
                // Any name not matched above is resolved by the ExoBase indexer, which may know
                // further fields.
                return base[fieldname];
            }
            set
            {
                // Only the string and int properties have branches; any other name, DTDATUM
                // included, is handed to the base indexer.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRREFID"))
                {
                    this.strRefID = value;
                }
                else if (fieldname.Equals("STRREFTABLE"))
                {
                    this.strRefTable = value;
                }
                else if (fieldname.Equals("STRCHECKSUMME"))
                {
                    this.strChecksumme = value;
                }
                else if (fieldname.Equals("IFLAGS"))
                {
                    // Convert.ToInt32 maps null to 0 and "42" to 42, and throws FormatException
                    // for non-numeric text or OverflowException outside the int range; the result
                    // then goes through the property's change test.
                    this.iFlags = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRBEMERKUNG"))
                {
                    this.strBemerkung = value;
                }
                else if (fieldname.Equals("STRPRUEFID"))
                {
                    this.strPruefID = value;
                }
                else if (fieldname.Equals("ITABLEVERSION"))
                {
                    this.iTableVersion = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("ISTRGEH"))
                {
                    this.iStrGeh = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("IGEH"))
                {
                    this.iGeh = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("IVSV"))
                {
                    this.iVSV = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("INFD"))
                {
                    this.iNfD = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("IOFFEN"))
                {
                    this.iOffen = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("ISORTINDEX"))
                {
                    this.iSortIndex = Convert.ToInt32(value);
                }
                else
                {
                    // Forwarding lets inherited fields be set by name through this same indexer.
                    base[fieldname] = value;
                }
            }
        }
    }
}
