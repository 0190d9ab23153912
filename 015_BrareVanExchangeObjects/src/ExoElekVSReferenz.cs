/*
 * Holds one ElekVSReferenz record as four strings and an integer flag field, on top of the shared
 * ExoBase state. Callers read and write it through the typed properties or through the string
 * indexer, which maps upper-cased names onto those same properties, so both routes share the null
 * handling and change tracking. Each setter raises the inherited m_bModified flag when the stored
 * value changes, and vSetData copies another instance after the base class copies its own part.
 */
namespace BrareVan.ExchangeObjects
{
    using System;

    [Serializable]
    public class ExoElekVSReferenz : ExoBase
    {
        private int m_iFlags;
        /// <summary>
        /// Starts as the empty string, as do the other string fields, so the setters can call
        /// Equals on the stored value without a null check; the setters keep it non-null by storing
        /// empty for a null input.
        /// </summary>
        private string m_strRefID = "";
        private string m_strRefTable = "";
        private string m_strETgbNr = "";
        private string m_strTgbNrID = "";

        public ExoElekVSReferenz()
        {
            // Records the table name in the inherited m_strTable field; every instance, including
            // those built by pGetEmpty, gets it here.
            this.m_strTable = "ElekVSReferenz";
        }

        public override void vSetData(ExoBase data)
        {
            // Lets the base class copy its own state first; the cast below then throws
            // InvalidCastException if data is not an ExoElekVSReferenz.
            base.vSetData(data);
            ExoElekVSReferenz referenz = (ExoElekVSReferenz) data;
            // Assigns the fields directly rather than through the properties, so these copies do
            // not themselves set m_bModified.
            this.m_strRefID = referenz.m_strRefID;
            this.m_strRefTable = referenz.m_strRefTable;
            this.m_strETgbNr = referenz.m_strETgbNr;
            this.m_strTgbNrID = referenz.m_strTgbNrID;
            this.m_iFlags = referenz.m_iFlags;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoElekVSReferenz();
        }

        public string strRefID
        {
            get
            {
                return this.m_strRefID;
            }
            set
            {
                string strRefID = value;
                // A null value is stored as the empty string, so setting null on a field holding
                // "AB" yields "" and marks the record modified, while setting null on an empty
                // field changes nothing.
                if (strRefID == null)
                {
                    strRefID = "";
                }
                // String.Equals is ordinal and case-sensitive: replacing "ab" with "AB" counts as
                // a change, while writing the same text again leaves m_bModified as it was; no
                // setter ever clears the flag.
                if (!this.m_strRefID.Equals(strRefID))
                {
                    this.m_bModified = true;
                }
                this.m_strRefID = strRefID;
            }
        }

        public string strRefTable
        {
            get
            {
                return this.m_strRefTable;
            }
            set
            {
                string strRefTable = value;
                if (strRefTable == null)
                {
                    strRefTable = "";
                }
                if (!this.m_strRefTable.Equals(strRefTable))
                {
                    this.m_bModified = true;
                }
                this.m_strRefTable = strRefTable;
            }
        }

        public string strETgbNr
        {
            get
            {
                return this.m_strETgbNr;
            }
            set
            {
                string strETgbNr = value;
                if (strETgbNr == null)
                {
                    strETgbNr = "";
                }
                if (!this.m_strETgbNr.Equals(strETgbNr))
                {
                    this.m_bModified = true;
                }
                this.m_strETgbNr = strETgbNr;
            }
        }

        public string strTgbNrID
        {
            get
            {
                return this.m_strTgbNrID;
            }
            set
            {
                string strTgbNrID = value;
                if (strTgbNrID == null)
                {
                    strTgbNrID = "";
                }
                if (!this.m_strTgbNrID.Equals(strTgbNrID))
                {
                    this.m_bModified = true;
                }
                this.m_strTgbNrID = strTgbNrID;
            }
        }

        public int iFlags
        {
            get
            {
                return this.m_iFlags;
            }
            set
            {
                if (!this.m_iFlags.Equals(value))
                {
                    this.m_bModified = true;
                }
                this.m_iFlags = value;
            }
        }

        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing makes the name lookup case-insensitive, so "strRefID" and
                // "STRREFID" reach the same branch; a null name throws NullReferenceException
                // here.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRREFID"))
                {
                    return this.strRefID;
                }
                if (fieldname.Equals("STRREFTABLE"))
                {
                    return this.strRefTable;
                }
                if (fieldname.Equals("STRETGBNR"))
                {
                    return this.strETgbNr;
                }
                if (fieldname.Equals("STRTGBNRID"))
                {
                    return this.strTgbNrID;
                }
                if (fieldname.Equals("IFLAGS"))
                {
                    return this.iFlags.ToString();
                }
                // Names not handled here are passed to the base indexer.
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRREFID"))
                {
                    this.strRefID = value;
                }
                else if (fieldname.Equals("STRREFTABLE"))
                {
                    this.strRefTable = value;
                }
                else if (fieldname.Equals("STRETGBNR"))
                {
                    this.strETgbNr = value;
                }
                else if (fieldname.Equals("STRTGBNRID"))
                {
                    this.strTgbNrID = value;
                }
                else if (fieldname.Equals("IFLAGS"))
                {
                    // Convert.ToInt32 turns "12" into 12 and null into 0, and throws
                    // FormatException or OverflowException for text that is not a valid Int32.
                    this.iFlags = Convert.ToInt32(value);
                }
                else
                {
                    base[fieldname] = value;
                }
            }
        }
    }
}
