/*
 * Holds one record of the "VGFach" table, built like the VG exchange object. Private fields sit
 * behind properties whose setters map null strings to "" and raise the inherited m_bModified flag
 * only when a value changes. The name-keyed indexer reads and writes the same values
 * case-insensitively, formats ints as text and dates as short date strings, and hands unknown
 * names to the ExoBase indexer. vSetData copies the base state and then every field of another
 * ExoVGFach, and pGetEmpty returns a fresh default instance.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Until assigned, strings hold "", ints hold 0 and the two dates hold DateTime.MinValue. The
    /// constructor only sets the table name.
    /// </summary>
    [Serializable] public class ExoVGFach : ExoBase
    {
        /// <summary>
        /// A plain int with no lookup or validation in this class. 0 is both the default and what
        /// the indexer's Convert.ToInt32 makes of a null string.
        /// </summary>
        private int m_iVGID = 0;
        public int iVGID
        {
            get
            {
                return m_iVGID;
            }
            set
            {
                if (!m_iVGID.Equals(value))
                {
                    m_bModified = true;
                }
                m_iVGID = value;
            }
        }
        private string m_strName = "";
        public string strName
        {
            get
            {
                return m_strName;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                // Ordinal, case-sensitive comparison: only a real change in the text raises the
                // flag, and the flag is never cleared here.
                if (!m_strName.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strName = _data;
            }
        }
        private string m_strUNQID = "";
        public string strUNQID
        {
            get
            {
                return m_strUNQID;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strUNQID.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strUNQID = _data;
            }
        }
        /// <summary>
        /// The indexer key is IDELETED, which is not the IDELETE key the VG object uses, so the
        /// same name does not address both classes.
        /// </summary>
        private int m_iDeleted = 0;
        public int iDeleted
        {
            get
            {
                return m_iDeleted;
            }
            set
            {
                if (!m_iDeleted.Equals(value))
                {
                    m_bModified = true;
                }
                m_iDeleted = value;
            }
        }
        /// <summary>
        /// The indexer upper-cases names before matching, so "strSchluesselNr" and
        /// "STRSCHLUESSELNR" both reach this property.
        /// </summary>
        private string m_strSchluesselNr = "";
        public string strSchluesselNr
        {
            get
            {
                return m_strSchluesselNr;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strSchluesselNr.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strSchluesselNr = _data;
            }
        }
        /// <summary>
        /// Readable through the indexer as DTBUILD, but the indexer setter has no branch for it, so
        /// it is written only through this property or vSetData.
        /// </summary>
        private DateTime m_dtBuild;
        public DateTime dtBuild
        {
            get
            {
                return m_dtBuild;
            }
            set
            {
                // DateTime.Equals compares ticks only, so a change that affects only Kind does not
                // raise the flag.
                if (!m_dtBuild.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtBuild = value;
            }
        }
        private string m_strUser = "";
        public string strUser
        {
            get
            {
                return m_strUser;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strUser.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strUser = _data;
            }
        }
        private DateTime m_dtEditDate;
        public DateTime dtEditDate
        {
            get
            {
                return m_dtEditDate;
            }
            set
            {
                if (!m_dtEditDate.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtEditDate = value;
            }
        }
        private string m_strEditUser = "";
        public string strEditUser
        {
            get
            {
                return m_strEditUser;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strEditUser.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strEditUser = _data;
            }
        }
        private int m_iUebernahmeID = 0;
        public int iUebernahmeID
        {
            get
            {
                return m_iUebernahmeID;
            }
            set
            {
                if (!m_iUebernahmeID.Equals(value))
                {
                    m_bModified = true;
                }
                m_iUebernahmeID = value;
            }
        }
        /// <summary>
        /// Stored as given. Nothing in this class derives it from strName or keeps the two in step.
        /// </summary>
        private string m_strSortName = "";
        public string strSortName
        {
            get
            {
                return m_strSortName;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strSortName.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strSortName = _data;
            }
        }
        /// <summary>
        /// Like strSortName, it is a free-standing string, and setting it does not touch any other
        /// field.
        /// </summary>
        private string m_strSortNummer = "";
        public string strSortNummer
        {
            get
            {
                return m_strSortNummer;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strSortNummer.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strSortNummer = _data;
            }
        }
        private string m_strKombinationText = "";
        public string strKombinationText
        {
            get
            {
                return m_strKombinationText;
            }
            set
            {
                string _data = value;
                if (_data == null)
                {
                    _data = "";
                }
                if (!m_strKombinationText.Equals(_data))
                {
                    m_bModified = true;
                }
                m_strKombinationText = _data;
            }
        }
        /// <summary>
        /// Compared as a whole int, so any change in any bit raises the modified flag.
        /// </summary>
        private int m_iFlags = 0;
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
        /// <summary>
        /// The ExoBase constructor runs first, and then the table name is set to "VGFach".
        /// pGetEmpty depends on this constructor.
        /// </summary>
        public ExoVGFach() : base()
        {
            m_strTable = "VGFach";
        }
        public override void vSetData(ExoBase data)
        {
            // The base state is copied before the cast, so a non-ExoVGFach argument throws
            // InvalidCastException only after the base part has been taken over. The direct field
            // assignments below leave m_bModified untouched.
            base.vSetData(data);
            ExoVGFach temp = (ExoVGFach)data;
            m_iVGID = temp.m_iVGID;
            m_strName = temp.m_strName;
            m_strUNQID = temp.m_strUNQID;
            m_iDeleted = temp.m_iDeleted;
            m_strSchluesselNr = temp.m_strSchluesselNr;
            m_dtBuild = temp.m_dtBuild;
            m_strUser = temp.m_strUser;
            m_dtEditDate = temp.m_dtEditDate;
            m_strEditUser = temp.m_strEditUser;
            m_iUebernahmeID = temp.m_iUebernahmeID;
            m_strSortName = temp.m_strSortName;
            m_strSortNummer = temp.m_strSortNummer;
            m_strKombinationText = temp.m_strKombinationText;
            m_iFlags = temp.m_iFlags;
        }

        /// <summary>
        /// Returns a new default ExoVGFach. No value of this instance is carried over.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoVGFach();
        }

        public override string this[string fieldname]
        {
            get
            {
                // The culture-based upper-casing gives a case-insensitive match and passes the
                // upper-cased name on to the base indexer. A null name throws
                // NullReferenceException.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("IVGID"))
                {
                    return iVGID.ToString();
                }
                if (fieldname.Equals("STRNAME"))
                {
                    return strName;
                }
                if (fieldname.Equals("STRUNQID"))
                {
                    return strUNQID;
                }
                if (fieldname.Equals("IDELETED"))
                {
                    return iDeleted.ToString();
                }
                if (fieldname.Equals("STRSCHLUESSELNR"))
                {
                    return strSchluesselNr;
                }
                if (fieldname.Equals("DTBUILD"))
                {
                    // The short date uses the current culture's pattern and drops the time. An
                    // unset value shows DateTime.MinValue's date.
                    return dtBuild.ToShortDateString();
                }
                if (fieldname.Equals("STRUSER"))
                {
                    return strUser;
                }
                if (fieldname.Equals("DTEDITDATE"))
                {
                    return dtEditDate.ToShortDateString();
                }
                if (fieldname.Equals("STREDITUSER"))
                {
                    return strEditUser;
                }
                if (fieldname.Equals("IUEBERNAHMEID"))
                {
                    return iUebernahmeID.ToString();
                }
                if (fieldname.Equals("STRSORTNAME"))
                {
                    return strSortName;
                }
                if (fieldname.Equals("STRSORTNUMMER"))
                {
                    return strSortNummer;
                }
                if (fieldname.Equals("STRKOMBINATIONTEXT"))
                {
                    return strKombinationText;
                }
                if (fieldname.Equals("IFLAGS"))
                {
                    return iFlags.ToString();
                }
                // Names not matched above are answered by the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                // The names are matched the same way as in the getter, and the first matching
                // branch returns.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IVGID"))
                {
                    // Convert.ToInt32 gives 0 for null and 7 for "7". It throws FormatException
                    // for non-integer text and OverflowException outside the Int32 range, leaving
                    // the field unchanged.
                    iVGID = Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRNAME"))
                {
                    strName = value;
                    return;
                }
                if (fieldname.Equals("STRUNQID"))
                {
                    strUNQID = value;
                    return;
                }
                if (fieldname.Equals("IDELETED"))
                {
                    iDeleted = Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRSCHLUESSELNR"))
                {
                    strSchluesselNr = value;
                    return;
                }
                if (fieldname.Equals("STRUSER"))
                {
                    strUser = value;
                    return;
                }
                if (fieldname.Equals("STREDITUSER"))
                {
                    strEditUser = value;
                    return;
                }
                if (fieldname.Equals("IUEBERNAHMEID"))
                {
                    iUebernahmeID = Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRSORTNAME"))
                {
                    strSortName = value;
                    return;
                }
                if (fieldname.Equals("STRSORTNUMMER"))
                {
                    strSortNummer = value;
                    return;
                }
                if (fieldname.Equals("STRKOMBINATIONTEXT"))
                {
                    strKombinationText = value;
                    return;
                }
                if (fieldname.Equals("IFLAGS"))
                {
                    iFlags = Convert.ToInt32(value);
                    return;
                }                
                // Unmatched names, including DTBUILD and DTEDITDATE, go to the ExoBase indexer, so
                // they do not reach this class's date fields through its own code.
                base[fieldname] = value;
            }
        }
    }
}
