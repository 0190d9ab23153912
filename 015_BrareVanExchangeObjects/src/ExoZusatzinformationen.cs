/*
 * Holds one row of the Zusatzinformationen table as a serializable exchange object whose
 * properties mark the object as modified whenever a value actually changes. Values come in through
 * the typed properties, through the string indexer keyed by field name, or as a full copy from
 * another instance via vSetData. The indexer maps upper-cased field names onto the properties, so
 * indexer writes pass through the same change detection and null handling. Field names it does not
 * recognise are handed to ExoBase, which shares the m_strTable and m_bModified state used here.
 */
using System;
using BrareVan.ExchangeObjects;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Diese Klasse enthält alle Felder, welche in der Tabelle Zusatzinformationen abgelegt wird.
    /// </summary>
    [Serializable]
    public class ExoZusatzinformationen : ExoBase
    {
        /// <summary>
        /// The backing fields are read and written directly by vSetData, bypassing the change
        /// detection in the property setters.
        /// </summary>
        private Int32 m_iFlags;
        private Int32 m_iTyp;
        /// <summary>
        /// The string fields start as "" rather than null, and every string setter turns null into
        /// "", so the Equals calls in the setters never run on a null field.
        /// </summary>
        private String m_strRefID = "";
        private String m_strRefTable = "";
        /// <summary>
        /// The date fields start at default(DateTime), 01.01.0001 00:00, until a value is assigned.
        /// </summary>
        private DateTime m_dtEditDate;
        private DateTime m_dtAddDate;
        private String m_strEditUser = "";
        private String m_strAddUser = "";
        private String m_strStruktur = "";
        private String m_strSchlagwort = "";

        public ExoZusatzinformationen()
        {
            // Sets the inherited table name, so pGetEmpty and every other new instance is already
            // bound to the Zusatzinformationen table.
            m_strTable = "Zusatzinformationen";
        }

        public override void vSetData(ExoBase data)
        {
            // The base fields are copied first, then the fields of this class.
            base.vSetData(data);

            // The cast throws InvalidCastException if data is any other ExoBase subtype, before
            // any field of this class has been overwritten.
            ExoZusatzinformationen tmp = ((ExoZusatzinformationen)data);

            // These direct field assignments do not touch m_bModified, so copying different values
            // does not by itself mark this object as changed.
            this.m_iFlags = tmp.m_iFlags;
            this.m_iTyp = tmp.m_iTyp;
            this.m_strRefID = tmp.m_strRefID;
            this.m_strRefTable = tmp.m_strRefTable;
            this.m_dtEditDate = tmp.m_dtEditDate;
            this.m_dtAddDate = tmp.m_dtAddDate;
            this.m_strEditUser = tmp.m_strEditUser;
            this.m_strAddUser = tmp.m_strAddUser;
            this.m_strStruktur = tmp.m_strStruktur;
            this.m_strSchlagwort = tmp.m_strSchlagwort;
        }

        /// <summary>
        /// Erstellt ein neues leeres Datenelement.
        /// </summary>
        /// <returns>Datenelement</returns>
        public override ExoBase pGetEmpty()
        {
            // Gives callers that only know ExoBase a blank instance of the same concrete type,
            // with m_strTable already set by the constructor.
            return new ExoZusatzinformationen();
        }

        public Int32 iFlags
        {
            get
            {
                return m_iFlags;
            }
            set
            {
                // m_bModified is only ever set to true here, never reset, so assigning the current
                // value again leaves the flag as it was. Example: iFlags is 3 and gets 3, so the
                // flag is unchanged; iFlags is 3 and gets 4, so the flag becomes true.
                if (!this.m_iFlags.Equals(value))
                {
                    this.m_bModified = true;
                }

                this.m_iFlags = value;
            }
        }

        public Int32 iTyp
        {
            get
            {
                return m_iTyp;
            }
            set
            {
                if (!this.m_iTyp.Equals(value))
                {
                    this.m_bModified = true;
                }

                this.m_iTyp = value;
            }
        }

        public String strRefID
        {
            get
            {
                return m_strRefID;
            }
            set
            {
                String strTmp = value;

                // A null value is stored as "", so assigning null to a property that holds "" does
                // not count as a change.
                if (strTmp == null)
                {
                    strTmp = "";
                }

                if (!this.m_strRefID.Equals(strTmp))
                {
                    this.m_bModified = true;
                }

                this.m_strRefID = strTmp;
            }
        }

        public String strRefTable
        {
            get
            {
                return m_strRefTable;
            }
            set
            {
                String strTmp = value;

                if (strTmp == null)
                {
                    strTmp = "";
                }

                if (!this.m_strRefTable.Equals(strTmp))
                {
                    this.m_bModified = true;
                }

                this.m_strRefTable = strTmp;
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
                if (!this.m_dtEditDate.Equals(value))
                {
                    this.m_bModified = true;
                }

                this.m_dtEditDate = value;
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
                if (!this.m_dtAddDate.Equals(value))
                {
                    this.m_bModified = true;
                }

                this.m_dtAddDate = value;
            }
        }

        public String strEditUser
        {
            get
            {
                return m_strEditUser;
            }
            set
            {
                String strTmp = value;

                if (strTmp == null)
                {
                    strTmp = "";
                }

                if (!this.m_strEditUser.Equals(strTmp))
                {
                    this.m_bModified = true;
                }

                this.m_strEditUser = strTmp;
            }
        }

        public String strAddUser
        {
            get
            {
                return m_strAddUser;
            }
            set
            {
                String strTmp = value;

                if (strTmp == null)
                {
                    strTmp = "";
                }

                if (!this.m_strAddUser.Equals(strTmp))
                {
                    this.m_bModified = true;
                }

                this.m_strAddUser = strTmp;
            }
        }

        public String strStruktur
        {
            get
            {
                return m_strStruktur;
            }
            set
            {
                String strTmp = value;

                if (strTmp == null)
                {
                    strTmp = "";
                }

                if (!this.m_strStruktur.Equals(strTmp))
                {
                    this.m_bModified = true;
                }

                this.m_strStruktur = strTmp;
            }
        }

        public String strSchlagwort
        {
            get
            {
                return m_strSchlagwort;
            }
            set
            {
                String strTmp = value;

                if (strTmp == null)
                {
                    strTmp = "";
                }

                if (!this.m_strSchlagwort.Equals(strTmp))
                {
                    this.m_bModified = true;
                }

                this.m_strSchlagwort = strTmp;
            }
        }







        /// <summary>
        /// Die Funktion setzt die Properties der Klasse passend zum Fieldnamen. Wird ein fehler im Fieldname
        /// gefunden, wird die Basisklasse angesprochen
        /// </summary>
        /// <param name="fieldname">Fieldname</param>
        /// <returns>Fielddata</returns>
        public override String this[String fieldname]
        {
            set
            {
                // Upper-casing makes the lookup case-insensitive, so "iFlags", "iflags" and
                // "IFLAGS" all select the iFlags property.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("IFLAGS"))
                {
                    // Convert.ToInt32 turns a null string into 0 and throws FormatException for
                    // text that is not a number, such as "abc". The value then passes through the
                    // property setter, so the modified flag follows the usual rule.
                    this.iFlags = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("ITYP"))
                {
                    this.iTyp = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRREFID"))
                {
                    this.strRefID = value;
                }
                else if (fieldname.Equals("STRREFTABLE"))
                {
                    this.strRefTable = value;
                }
                else if (fieldname.Equals("STREDITUSER"))
                {
                    this.strEditUser = value;
                }
                else if (fieldname.Equals("STRADDUSER"))
                {
                    this.strAddUser = value;
                }
                else if (fieldname.Equals("STRSTRUKTUR"))
                {
                    this.strStruktur = value;
                }
                else if (fieldname.Equals("STRSCHLAGWORT"))
                {
                    this.strSchlagwort = value;
                }
                else
                {
                    // Any name not matched above is passed on already upper-cased, so ExoBase
                    // receives, for example, "IFLAGSX" and not "iFlagsX".
                    base[fieldname] = value;
                }
            }
            get
            {
                // Same upper-cased matching as the setter, so a name is found whatever its casing.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("IFLAGS"))
                {
                    return this.iFlags.ToString();
                }
                else if (fieldname.Equals("ITYP"))
                {
                    return this.iTyp.ToString();
                }
                else if (fieldname.Equals("STRREFID"))
                {
                    return this.strRefID.ToString();
                }
                else if (fieldname.Equals("STRREFTABLE"))
                {
                    return this.strRefTable.ToString();
                }
                else if (fieldname.Equals("DTEDITDATE"))
                {
                    // ToShortDateString formats with the current culture and drops the time of
                    // day. A German culture gives 24.12.2023 for any time on that day, so two
                    // values that differ only in their time come back as the same string.
                    return this.dtEditDate.ToShortDateString();
                }
                else if (fieldname.Equals("DTADDDATE"))
                {
                    return this.dtAddDate.ToShortDateString();
                }
                else if (fieldname.Equals("STREDITUSER"))
                {
                    return this.strEditUser.ToString();
                }
                else if (fieldname.Equals("STRADDUSER"))
                {
                    return this.strAddUser.ToString();
                }
                else if (fieldname.Equals("STRSTRUKTUR"))
                {
                    return this.strStruktur.ToString();
                }
                else if (fieldname.Equals("STRSCHLAGWORT"))
                {
                    return this.strSchlagwort.ToString();
                }
                else
                {
                    // Unmatched names go to the ExoBase indexer, which then decides the result for
                    // fields of the base class.
                    return base[fieldname];
                }
            }
        }
    }
}
