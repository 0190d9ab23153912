/*
 * Holds one record of the VervielfaeltigungVerbleib table as a serializable ExoBase object with
 * eight fields. Setters store the new value, set the inherited m_bModified flag only when it
 * differs, and turn null strings into empty ones. vSetData copies all eight fields directly from
 * another instance after the base copy, and pGetEmpty returns a default instance. A
 * case-insensitive string indexer reads and writes the properties by upper-cased name and passes
 * unknown names to ExoBase.
 */
#region

using System;

#endregion

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Exchange Object for FenviVan Table VervielfaeltigungVerbleib
    /// </summary>
    [Serializable]
    public class ExoVervielfaeltigungVerbleib : ExoBase
    {
        /// <summary>
        /// Strings start empty, ints at 0 and dtDatum at DateTime.MinValue.
        /// </summary>
        private string m_strVerbleib = "";
        private DateTime m_dtDatum;
        private string m_strUser = "";
        private int m_iOffen;
        private int m_iNfD;
        private string m_strAusftgDetailsID = "";
        private int m_iFlags;
        private string m_strInfotraeger = "";

        public ExoVervielfaeltigungVerbleib()
        {
            // Every instance, including one from pGetEmpty, gets this table name in the inherited
            // m_strTable.
            m_strTable = "VervielfaeltigungVerbleib";
        }

        #region public & protected methods

        /// <summary>
        /// Copies all members of the given object into the current object.
        /// </summary>
        /// <param name="data">The ExoVervielfaeltigungVerbleib to copy the data from.</param>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // The cast throws InvalidCastException for another subclass such as
            // ExoVervielfaeltigung after the base call has already run; a null argument passes the
            // cast and fails with NullReferenceException on the next line.
            ExoVervielfaeltigungVerbleib cexoData = (ExoVervielfaeltigungVerbleib) data;
            // Direct field copies bypass the setters, so they do not touch m_bModified or replace
            // null strings.
            m_strVerbleib = cexoData.m_strVerbleib;
            m_dtDatum = cexoData.m_dtDatum;
            m_strUser = cexoData.m_strUser;
            m_iOffen = cexoData.m_iOffen;
            m_iNfD = cexoData.m_iNfD;
            m_strAusftgDetailsID = cexoData.m_strAusftgDetailsID;
            m_iFlags = cexoData.m_iFlags;
            m_strInfotraeger = cexoData.m_strInfotraeger;
        }

        /// <summary>
        /// Returns an empty copy of the exchange object.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            // Nothing is copied from this object; the result holds only the table name and default
            // values.
            ExoVervielfaeltigungVerbleib data = new ExoVervielfaeltigungVerbleib();
            return data;
        }

        /// <summary>
        /// Gets and Sets the Verbleib.
        /// </summary>
        public string strVerbleib
        {
            get { return m_strVerbleib; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                // Null is turned into an empty string before the ordinal comparison, and the flag
                // is set on a change and never cleared here.
                if (!m_strVerbleib.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strVerbleib = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the Datum.
        /// </summary>
        public DateTime dtDatum
        {
            get { return m_dtDatum; }
            set
            {
                // Only ticks are compared, so a change of Kind alone is stored without setting
                // m_bModified.
                if (!m_dtDatum.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDatum = value;
            }
        }

        /// <summary>
        /// Gets and Sets the User.
        /// </summary>
        public string strUser
        {
            get { return m_strUser; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strUser.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strUser = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the Offen.
        /// </summary>
        public int iOffen
        {
            get { return m_iOffen; }
            set
            {
                if (!m_iOffen.Equals(value))
                {
                    m_bModified = true;
                }
                m_iOffen = value;
            }
        }

        /// <summary>
        /// Gets and Sets the NfD.
        /// </summary>
        public int iNfD
        {
            get { return m_iNfD; }
            set
            {
                if (!m_iNfD.Equals(value))
                {
                    m_bModified = true;
                }
                m_iNfD = value;
            }
        }

        /// <summary>
        /// Gets and Sets the AusftgDetailsID.
        /// </summary>
        public string strAusftgDetailsID
        {
            get { return m_strAusftgDetailsID; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strAusftgDetailsID.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strAusftgDetailsID = strValue;
            }
        }

        /// <summary>
        /// Gets and Sets the Flags.
        /// </summary>
        public int iFlags
        {
            get { return m_iFlags; }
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
        /// Gets and Sets the Infotraeger.
        /// </summary>
        public string strInfotraeger
        {
            get { return m_strInfotraeger; }
            set
            {
                string strValue = value;
                if (strValue == null) strValue = "";
                if (!m_strInfotraeger.Equals(strValue))
                {
                    m_bModified = true;
                }
                m_strInfotraeger = strValue;
            }
        }

        /// <summary>
        /// Gets or sets the specified Value of the current Exchange Object.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // ToUpper follows the current culture and throws on a null name; matching is
                // case-insensitive, so "strUser" finds STRUSER.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRVERBLEIB"))
                {
                    return strVerbleib.ToString();;
                }
                else if (fieldname.Equals("DTDATUM"))
                {
                    // Only the date part is returned, in the current culture's short pattern.
                    return dtDatum.ToShortDateString();;
                }
                else if (fieldname.Equals("STRUSER"))
                {
                    return strUser.ToString();;
                }
                else if (fieldname.Equals("IOFFEN"))
                {
                    return iOffen.ToString();;
                }
                else if (fieldname.Equals("INFD"))
                {
                    return iNfD.ToString();;
                }
                else if (fieldname.Equals("STRAUSFTGDETAILSID"))
                {
                    return strAusftgDetailsID.ToString();;
                }
                else if (fieldname.Equals("IFLAGS"))
                {
                    return iFlags.ToString();;
                }
                else if (fieldname.Equals("STRINFOTRAEGER"))
                {
                    return strInfotraeger.ToString();;
                }
                else
                {
                    // Unmatched names reach ExoBase already upper-cased.
                    return base[fieldname];
                }
            }
            set
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRVERBLEIB"))
                {
                    strVerbleib = value;
                }
                else if (fieldname.Equals("STRUSER"))
                {
                    strUser = value;
                }
                else if (fieldname.Equals("IOFFEN"))
                {
                    // Null becomes 0, non-numeric text throws FormatException and values beyond
                    // int range throw OverflowException.
                    iOffen = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("INFD"))
                {
                    iNfD = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRAUSFTGDETAILSID"))
                {
                    strAusftgDetailsID = value;
                }
                else if (fieldname.Equals("IFLAGS"))
                {
                    iFlags = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRINFOTRAEGER"))
                {
                    strInfotraeger = value;
                }
                else
                {
                    // DTDATUM has no branch in this setter, so writing it goes to the ExoBase
                    // indexer like any unknown name.
                    base[fieldname] = value;
                }
            }
        }

        #endregion //public & protected methods
    }
}
