/*
 * Holds one row of the SAFE_SpezObj table as a serializable exchange object built on ExoBase.
 * Typed properties wrap the private fields, and each setter raises the inherited m_bModified flag
 * only when the stored value actually changes. A string indexer maps upper-cased field names to
 * those properties, so callers can read and write by name. vSetData lets the base copy its own
 * state and then copies every field from another instance of this type. pGetEmpty supplies a fresh
 * instance, so code holding only an ExoBase can get a blank object of this type and fill it.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Austausch Objekt Spezifisches Objekt
    /// </summary>
    #region K1
    [Serializable()]
    public class ExoSAFE_SpezObj : ExoBase
    {
        #region Felder / Membervariables
        /// <summary>
        /// Int and DateTime fields start at their defaults (0 and DateTime.MinValue), and string
        /// fields start as empty strings, which the setters rely on when they call Equals on the
        /// current value.
        /// </summary>
        int m_iRefID;
        int m_iRefTypID;
        string m_strName = "";
        int m_iIconID;
        string m_strSymbol = "";
        string m_strNummer = "";
        DateTime m_dtAddDate;
        DateTime m_dtEditDate;
        string m_strAddUser = "";
        string m_strEditUser = "";
        int m_iDeleted = 0;
        string m_strUNQID = "";
        string m_strBemerkung = "";
        string m_strType = "";
        #endregion Felder / Membervariables

        #region Konstruktoren / Constructors
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public ExoSAFE_SpezObj()
            : base()
        {
            // Ties this object to the SAFE_SpezObj table through the inherited m_strTable field.
            m_strTable = "SAFE_SpezObj";
        }
        #endregion Konstruktoren / Constructors

        #region Klassenmethoden / Methods
        public override void vSetData(ExoBase data)
        {
            // The base copies its own state first; the cast below throws InvalidCastException if
            // data is a different ExoBase subtype.
            base.vSetData(data);
            ExoSAFE_SpezObj dataObj = (ExoSAFE_SpezObj)data;
            // Fields are assigned directly, bypassing the property setters, so these copies do not
            // set m_bModified themselves.
            this.m_iRefID = dataObj.m_iRefID;
            this.m_iRefTypID = dataObj.m_iRefTypID;
            this.m_strName = dataObj.m_strName;
            this.m_iIconID = dataObj.m_iIconID;
            this.m_strSymbol = dataObj.m_strSymbol;
            this.m_strNummer = dataObj.m_strNummer;
            this.m_dtAddDate = dataObj.m_dtAddDate;
            this.m_dtEditDate = dataObj.m_dtEditDate;
            this.m_strAddUser = dataObj.m_strAddUser;
            this.m_strEditUser = dataObj.m_strEditUser;
            this.m_iDeleted = dataObj.m_iDeleted;
            this.m_strUNQID = dataObj.m_strUNQID;
            this.m_strBemerkung = dataObj.m_strBemerkung;
            this.m_strType = dataObj.m_strType;
        }

        /// <summary>
        /// Returns a new blank instance of this concrete type, so code holding only an ExoBase
        /// reference can create a matching empty object.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoSAFE_SpezObj();
        }
        #endregion Klassenmethoden / Methods

        #region Eigenschaften / Properties
        public Int32 iRefID
        {
            get { return m_iRefID; }
            set
            {
                // The flag is raised only on a real change and is never cleared here; e.g. setting
                // 5 over 5 leaves m_bModified as it was, while setting 6 over 5 sets it to true.
                if (!m_iRefID.Equals(value)) m_bModified = true;
                m_iRefID = value;
            }
        }

        public Int32 iRefTypID
        {
            get { return m_iRefTypID; }
            set
            {
                if (!m_iRefTypID.Equals(value)) m_bModified = true;
                m_iRefTypID = value;
            }
        }

        public string strName
        {
            get { return m_strName; }
            set
            {
                // Null is stored as an empty string, keeping m_strName non-null for the Equals
                // call below, so assigning null over "" does not mark the object modified. The
                // comparison is ordinal and case-sensitive, so changing "abc" to "ABC" counts as a
                // change.
                if (value == null) value = "";
                if (!m_strName.Equals(value)) m_bModified = true;
                m_strName = value;
            }
        }

        public Int32 iIconID
        {
            get { return m_iIconID; }
            set
            {
                if (!m_iIconID.Equals(value)) m_bModified = true;
                m_iIconID = value;
            }
        }

        public string strSymbol
        {
            get { return m_strSymbol; }
            set
            {
                if (value == null) value = "";
                if (!m_strSymbol.Equals(value)) m_bModified = true;
                m_strSymbol = value;
            }
        }

        public string strNummer
        {
            get { return m_strNummer; }
            set
            {
                if (value == null) value = "";
                if (!m_strNummer.Equals(value)) m_bModified = true;
                m_strNummer = value;
            }
        }

        /// <summary>
        /// DateTime.Equals compares ticks, so a change only in the time of day still marks the
        /// object modified.
        /// </summary>
        public DateTime dtAddDate
        {
            get { return m_dtAddDate; }
            set
            {
                if (!m_dtAddDate.Equals(value)) m_bModified = true;
                m_dtAddDate = value;
            }
        }

        public DateTime dtEditDate
        {
            get { return m_dtEditDate; }
            set
            {
                if (!m_dtEditDate.Equals(value)) m_bModified = true;
                m_dtEditDate = value;
            }
        }

        public string strAddUser
        {
            get { return m_strAddUser; }
            set
            {
                if (value == null) value = "";
                if (!m_strAddUser.Equals(value)) m_bModified = true;
                m_strAddUser = value;
            }
        }

        public string strEditUser
        {
            get { return m_strEditUser; }
            set
            {
                if (value == null) value = "";
                if (!m_strEditUser.Equals(value)) m_bModified = true;
                m_strEditUser = value;
            }
        }

        public Int32 iDeleted
        {
            get { return m_iDeleted; }
            set
            {
                if (!m_iDeleted.Equals(value)) m_bModified = true;
                m_iDeleted = value;
            }
        }

        public string strUNQID
        {
            get { return m_strUNQID; }
            set
            {
                if (value == null) value = "";
                if (!m_strUNQID.Equals(value)) m_bModified = true;
                m_strUNQID = value;
            }
        }

        public string strBemerkung
        {
            get { return m_strBemerkung; }
            set
            {
                if (value == null) value = "";
                if (!m_strBemerkung.Equals(value)) m_bModified = true;
                m_strBemerkung = value;
            }
        }

        public string strType
        {
            get { return m_strType; }
            set
            {
                if (value == null) value = "";
                if (!m_strType.Equals(value)) m_bModified = true;
                m_strType = value;
            }
        }

        /// <summary>
        /// Name-based access upper-cases the name first, so "strName" and "STRNAME" hit the same
        /// branch, and any unmatched name is passed on to the base indexer. A null name throws at
        /// ToUpper.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IREFID"))
                {
                    return this.iRefID.ToString();
                }
                else if (fieldname.Equals("IREFTYPID"))
                {
                    return this.iRefTypID.ToString();
                }
                else if (fieldname.Equals("STRNAME"))
                {
                    return this.strName.ToString();
                }
                else if (fieldname.Equals("IICONID"))
                {
                    return this.iIconID.ToString();
                }
                else if (fieldname.Equals("STRSYMBOL"))
                {
                    return this.strSymbol.ToString();
                }
                else if (fieldname.Equals("STRNUMMER"))
                {
                    return this.strNummer.ToString();
                }
                else if (fieldname.Equals("DTADDDATE"))
                {
                    // Dates come back as the current culture's short date string, so the time of
                    // day is not visible through the indexer.
                    return this.dtAddDate.ToShortDateString();
                }
                else if (fieldname.Equals("DTEDITDATE"))
                {
                    return this.dtEditDate.ToShortDateString();
                }
                else if (fieldname.Equals("STRADDUSER"))
                {
                    return this.strAddUser.ToString();
                }
                else if (fieldname.Equals("STREDITUSER"))
                {
                    return this.strEditUser.ToString();
                }
                else if (fieldname.Equals("IDELETED"))
                {
                    return this.iDeleted.ToString();
                }
                else if (fieldname.Equals("STRUNQID"))
                {
                    return this.strUNQID.ToString();
                }
                else if (fieldname.Equals("STRBEMERKUNG"))
                {
                    return this.strBemerkung.ToString();
                }
                else if (fieldname.Equals("STRTYPE"))
                {
                    return this.strType.ToString();
                }
                else
                {
                    return base[fieldname];
                }
            }

        // Writes go through the typed setters, so null normalization and the modified flag apply
        // here too. DTADDDATE and DTEDITDATE have no branch here and fall through to the base
        // indexer, like unknown names.
        set
        {
            fieldname = fieldname.ToUpper();
            if (fieldname.Equals("IREFID"))
            {
                // Convert.ToInt32 turns null into 0 and throws FormatException for non-numeric
                // text or OverflowException for out-of-range text. For example, "42" under the
                // name "irefid" sets iRefID to 42 and marks the object modified unless it already
                // held 42.
                this.iRefID = Convert.ToInt32(value);
            }
            else if (fieldname.Equals("IREFTYPID"))
            {
                this.iRefTypID = Convert.ToInt32(value);
            }
            else if (fieldname.Equals("STRNAME"))
            {
                this.strName = value;
            }
            else if (fieldname.Equals("IICONID"))
            {
                this.iIconID = Convert.ToInt32(value);
            }
            else if (fieldname.Equals("STRSYMBOL"))
            {
                this.strSymbol = value;
            }
            else if (fieldname.Equals("STRNUMMER"))
            {
                this.strNummer = value;
            }
            else if (fieldname.Equals("STRADDUSER"))
            {
                this.strAddUser = value;
            }
            else if (fieldname.Equals("STREDITUSER"))
            {
                this.strEditUser = value;
            }
            else if (fieldname.Equals("IDELETED"))
            {
                this.iDeleted = Convert.ToInt32(value);
            }
            else if (fieldname.Equals("STRUNQID"))
            {
                this.strUNQID = value;
            }
            else if (fieldname.Equals("STRBEMERKUNG"))
            {
                this.strBemerkung = value;
            }
            else if (fieldname.Equals("STRTYPE"))
            {
                this.strType = value;
            }
            else
            {
                base[fieldname] = value;
            }
        }
    }

        #endregion Eigenschaften / Properties
    }
    #endregion K1
}
