/*
 * Holds one Eltern record: an integer iEPersonalID, a V-prefixed and an M-prefixed set of Name,
 * Vorname, Verstorben, Geburtsdatum, Geburtsort, Staatsangehoerigkeit and Wohnsitz members, and
 * one extra string, strMVUNQID. Values are read and written through typed properties or through
 * the string indexer, which matches upper-cased names and routes them to those same properties so
 * both paths get the same null handling and change tracking. Each setter raises the inherited
 * m_bModified flag when the value differs, and vSetData copies a whole instance after the base
 * class copies its own part.
 */
namespace BrareVan.ExchangeObjects
{
    using System;

    [Serializable]
    public class ExoEltern : ExoBase
    {
        /// <summary>
        /// Integer and flag fields default to 0 and the two DateTime fields to DateTime.MinValue
        /// until a setter or vSetData assigns them.
        /// </summary>
        private int m_iEPersonalID;
        /// <summary>
        /// Stored as an int, so any integer is accepted; the class places no range on it.
        /// </summary>
        private int m_iVVerstorben;
        /// <summary>
        /// Until assigned, the indexer reports this as the short date string of DateTime.MinValue.
        /// </summary>
        private DateTime m_dtVGeburtsdatum;
        private int m_iMVerstorben;
        private DateTime m_dtMGeburtsdatum;
        /// <summary>
        /// String fields start empty rather than null so that each setter can call Equals on the
        /// stored value directly.
        /// </summary>
        private string m_strVName = "";
        private string m_strVVorname = "";
        private string m_strVGeburtsort = "";
        private string m_strVStaatsangehoerigkeit = "";
        private string m_strVWohnsitz = "";
        private string m_strMName = "";
        private string m_strMVorname = "";
        private string m_strMGeburtsort = "";
        private string m_strMStaatsangehoerigkeit = "";
        private string m_strMWohnsitz = "";
        /// <summary>
        /// The only string without a V/M pair; it follows the same null-to-empty and
        /// change-tracking rules as the rest.
        /// </summary>
        private string m_strMVUNQID = "";

        public ExoEltern()
        {
            // Every instance, including the fresh one from pGetEmpty, carries the table name
            // "Eltern" in the inherited m_strTable.
            this.m_strTable = "Eltern";
        }

        public override void vSetData(ExoBase data)
        {
            // The base class copies its shared state before the cast, and the cast throws
            // InvalidCastException when data is another ExoBase subclass.
            base.vSetData(data);
            ExoEltern eltern = (ExoEltern) data;
            // All sixteen fields are copied straight across without the property setters, so this
            // copy does not itself raise m_bModified and no null mapping runs.
            this.m_iEPersonalID = eltern.m_iEPersonalID;
            this.m_strVName = eltern.m_strVName;
            this.m_iVVerstorben = eltern.m_iVVerstorben;
            this.m_strVVorname = eltern.m_strVVorname;
            this.m_dtVGeburtsdatum = eltern.m_dtVGeburtsdatum;
            this.m_strVGeburtsort = eltern.m_strVGeburtsort;
            this.m_strVStaatsangehoerigkeit = eltern.m_strVStaatsangehoerigkeit;
            this.m_strVWohnsitz = eltern.m_strVWohnsitz;
            this.m_strMName = eltern.m_strMName;
            this.m_iMVerstorben = eltern.m_iMVerstorben;
            this.m_strMVorname = eltern.m_strMVorname;
            this.m_dtMGeburtsdatum = eltern.m_dtMGeburtsdatum;
            this.m_strMGeburtsort = eltern.m_strMGeburtsort;
            this.m_strMStaatsangehoerigkeit = eltern.m_strMStaatsangehoerigkeit;
            this.m_strMWohnsitz = eltern.m_strMWohnsitz;
            this.m_strMVUNQID = eltern.m_strMVUNQID;
        }

        public override ExoBase pGetEmpty()
        {
            // Returns a new Eltern instance with default values, not a copy of this one.
            return new ExoEltern();
        }

        /// <summary>
        /// The only integer member not tied to the V or M prefix.
        /// </summary>
        public int iEPersonalID
        {
            get
            {
                return this.m_iEPersonalID;
            }
            set
            {
                // Int32.Equals compares values, so assigning the current number again leaves the
                // modified flag untouched.
                if (!this.m_iEPersonalID.Equals(value))
                {
                    this.m_bModified = true;
                }
                this.m_iEPersonalID = value;
            }
        }

        public string strVName
        {
            get
            {
                return this.m_strVName;
            }
            set
            {
                string strVName = value;
                // Null is stored as "", so clearing the field with null or with "" produces the
                // same state.
                if (strVName == null)
                {
                    strVName = "";
                }
                // Ordinal, case-sensitive comparison: "abc" to "ABC" counts as a change; the
                // setter only ever sets m_bModified, never resets it.
                if (!this.m_strVName.Equals(strVName))
                {
                    this.m_bModified = true;
                }
                this.m_strVName = strVName;
            }
        }

        public int iVVerstorben
        {
            get
            {
                return this.m_iVVerstorben;
            }
            set
            {
                // Any integer is accepted; the setter applies no range check on this flag.
                if (!this.m_iVVerstorben.Equals(value))
                {
                    this.m_bModified = true;
                }
                this.m_iVVerstorben = value;
            }
        }

        public string strVVorname
        {
            get
            {
                return this.m_strVVorname;
            }
            set
            {
                string strVVorname = value;
                if (strVVorname == null)
                {
                    strVVorname = "";
                }
                if (!this.m_strVVorname.Equals(strVVorname))
                {
                    this.m_bModified = true;
                }
                this.m_strVVorname = strVVorname;
            }
        }

        public DateTime dtVGeburtsdatum
        {
            get
            {
                return this.m_dtVGeburtsdatum;
            }
            set
            {
                // DateTime.Equals compares tick values, so a value differing only in time of day
                // still counts as a change.
                if (!this.m_dtVGeburtsdatum.Equals(value))
                {
                    this.m_bModified = true;
                }
                // The value is stored even when unchanged; only the flag depends on the
                // comparison.
                this.m_dtVGeburtsdatum = value;
            }
        }

        public string strVGeburtsort
        {
            get
            {
                return this.m_strVGeburtsort;
            }
            set
            {
                string strVGeburtsort = value;
                if (strVGeburtsort == null)
                {
                    strVGeburtsort = "";
                }
                if (!this.m_strVGeburtsort.Equals(strVGeburtsort))
                {
                    this.m_bModified = true;
                }
                this.m_strVGeburtsort = strVGeburtsort;
            }
        }

        public string strVStaatsangehoerigkeit
        {
            get
            {
                return this.m_strVStaatsangehoerigkeit;
            }
            set
            {
                string strVStaatsangehoerigkeit = value;
                if (strVStaatsangehoerigkeit == null)
                {
                    strVStaatsangehoerigkeit = "";
                }
                if (!this.m_strVStaatsangehoerigkeit.Equals(strVStaatsangehoerigkeit))
                {
                    this.m_bModified = true;
                }
                this.m_strVStaatsangehoerigkeit = strVStaatsangehoerigkeit;
            }
        }

        public string strVWohnsitz
        {
            get
            {
                return this.m_strVWohnsitz;
            }
            set
            {
                string strVWohnsitz = value;
                if (strVWohnsitz == null)
                {
                    strVWohnsitz = "";
                }
                if (!this.m_strVWohnsitz.Equals(strVWohnsitz))
                {
                    this.m_bModified = true;
                }
                this.m_strVWohnsitz = strVWohnsitz;
            }
        }

        public string strMName
        {
            get
            {
                return this.m_strMName;
            }
            set
            {
                string strMName = value;
                if (strMName == null)
                {
                    strMName = "";
                }
                if (!this.m_strMName.Equals(strMName))
                {
                    this.m_bModified = true;
                }
                this.m_strMName = strMName;
            }
        }

        public int iMVerstorben
        {
            get
            {
                return this.m_iMVerstorben;
            }
            set
            {
                // Mirrors iVVerstorben for the M-prefixed set.
                if (!this.m_iMVerstorben.Equals(value))
                {
                    this.m_bModified = true;
                }
                this.m_iMVerstorben = value;
            }
        }

        public string strMVorname
        {
            get
            {
                return this.m_strMVorname;
            }
            set
            {
                string strMVorname = value;
                if (strMVorname == null)
                {
                    strMVorname = "";
                }
                if (!this.m_strMVorname.Equals(strMVorname))
                {
                    this.m_bModified = true;
                }
                this.m_strMVorname = strMVorname;
            }
        }

        public DateTime dtMGeburtsdatum
        {
            get
            {
                return this.m_dtMGeburtsdatum;
            }
            set
            {
                // Same tick-based comparison as dtVGeburtsdatum; assigning DateTime.MinValue to an
                // unset field is no change.
                if (!this.m_dtMGeburtsdatum.Equals(value))
                {
                    this.m_bModified = true;
                }
                this.m_dtMGeburtsdatum = value;
            }
        }

        public string strMGeburtsort
        {
            get
            {
                return this.m_strMGeburtsort;
            }
            set
            {
                string strMGeburtsort = value;
                if (strMGeburtsort == null)
                {
                    strMGeburtsort = "";
                }
                if (!this.m_strMGeburtsort.Equals(strMGeburtsort))
                {
                    this.m_bModified = true;
                }
                this.m_strMGeburtsort = strMGeburtsort;
            }
        }

        public string strMStaatsangehoerigkeit
        {
            get
            {
                return this.m_strMStaatsangehoerigkeit;
            }
            set
            {
                string strMStaatsangehoerigkeit = value;
                if (strMStaatsangehoerigkeit == null)
                {
                    strMStaatsangehoerigkeit = "";
                }
                if (!this.m_strMStaatsangehoerigkeit.Equals(strMStaatsangehoerigkeit))
                {
                    this.m_bModified = true;
                }
                this.m_strMStaatsangehoerigkeit = strMStaatsangehoerigkeit;
            }
        }

        public string strMWohnsitz
        {
            get
            {
                return this.m_strMWohnsitz;
            }
            set
            {
                string strMWohnsitz = value;
                if (strMWohnsitz == null)
                {
                    strMWohnsitz = "";
                }
                if (!this.m_strMWohnsitz.Equals(strMWohnsitz))
                {
                    this.m_bModified = true;
                }
                this.m_strMWohnsitz = strMWohnsitz;
            }
        }

        public string strMVUNQID
        {
            get
            {
                return this.m_strMVUNQID;
            }
            set
            {
                string strMVUNQID = value;
                if (strMVUNQID == null)
                {
                    strMVUNQID = "";
                }
                // Like the other string setters, this compares after null is mapped to "", so null
                // on an empty field is no change.
                if (!this.m_strMVUNQID.Equals(strMVUNQID))
                {
                    this.m_bModified = true;
                }
                this.m_strMVUNQID = strMVUNQID;
            }
        }

        /// <summary>
        /// Exposes the members by name as strings, letting generic code read and write fields
        /// without knowing the concrete type.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // ToUpper lets callers pass names in any case, e.g. "strVName" or "STRVNAME"; a
                // null fieldname throws NullReferenceException here.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IEPERSONALID"))
                {
                    // Integers come back as their decimal text, e.g. 42 as "42".
                    return this.iEPersonalID.ToString();
                }
                if (fieldname.Equals("STRVNAME"))
                {
                    return this.strVName;
                }
                if (fieldname.Equals("IVVERSTORBEN"))
                {
                    return this.iVVerstorben.ToString();
                }
                if (fieldname.Equals("STRVVORNAME"))
                {
                    return this.strVVorname;
                }
                if (fieldname.Equals("DTVGEBURTSDATUM"))
                {
                    // Dates come back as ToShortDateString output, which follows the current
                    // culture and drops the time of day; an unset date yields the short date of
                    // DateTime.MinValue.
                    return this.dtVGeburtsdatum.ToShortDateString();
                }
                if (fieldname.Equals("STRVGEBURTSORT"))
                {
                    return this.strVGeburtsort;
                }
                if (fieldname.Equals("STRVSTAATSANGEHOERIGKEIT"))
                {
                    return this.strVStaatsangehoerigkeit;
                }
                if (fieldname.Equals("STRVWOHNSITZ"))
                {
                    return this.strVWohnsitz;
                }
                if (fieldname.Equals("STRMNAME"))
                {
                    return this.strMName;
                }
                if (fieldname.Equals("IMVERSTORBEN"))
                {
                    return this.iMVerstorben.ToString();
                }
                if (fieldname.Equals("STRMVORNAME"))
                {
                    return this.strMVorname;
                }
                if (fieldname.Equals("DTMGEBURTSDATUM"))
                {
                    return this.dtMGeburtsdatum.ToShortDateString();
                }
                if (fieldname.Equals("STRMGEBURTSORT"))
                {
                    return this.strMGeburtsort;
                }
                if (fieldname.Equals("STRMSTAATSANGEHOERIGKEIT"))
                {
                    return this.strMStaatsangehoerigkeit;
                }
                if (fieldname.Equals("STRMWOHNSITZ"))
                {
                    return this.strMWohnsitz;
                }
                if (fieldname.Equals("STRMVUNQID"))
                {
                    return this.strMVUNQID;
                }
                // Unmatched names are passed to the base indexer.
                return base[fieldname];
            }
            set
            {
                // Each match is routed through the typed property, so indexer writes get the same
                // null mapping and change tracking as direct property writes.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IEPERSONALID"))
                {
                    // Convert.ToInt32 maps "7" to 7 and null to 0, and throws FormatException or
                    // OverflowException on text that is not a valid Int32, leaving the field
                    // unchanged.
                    this.iEPersonalID = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRVNAME"))
                {
                    this.strVName = value;
                }
                else if (fieldname.Equals("IVVERSTORBEN"))
                {
                    // Same conversion as for iEPersonalID; an empty string throws FormatException
                    // rather than giving 0.
                    this.iVVerstorben = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRVVORNAME"))
                {
                    this.strVVorname = value;
                }
                else if (fieldname.Equals("STRVGEBURTSORT"))
                {
                    this.strVGeburtsort = value;
                }
                else if (fieldname.Equals("STRVSTAATSANGEHOERIGKEIT"))
                {
                    this.strVStaatsangehoerigkeit = value;
                }
                else if (fieldname.Equals("STRVWOHNSITZ"))
                {
                    this.strVWohnsitz = value;
                }
                else if (fieldname.Equals("STRMNAME"))
                {
                    this.strMName = value;
                }
                else if (fieldname.Equals("IMVERSTORBEN"))
                {
                    this.iMVerstorben = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRMVORNAME"))
                {
                    this.strMVorname = value;
                }
                else if (fieldname.Equals("STRMGEBURTSORT"))
                {
                    this.strMGeburtsort = value;
                }
                else if (fieldname.Equals("STRMSTAATSANGEHOERIGKEIT"))
                {
                    this.strMStaatsangehoerigkeit = value;
                }
                else if (fieldname.Equals("STRMWOHNSITZ"))
                {
                    this.strMWohnsitz = value;
                }
                else if (fieldname.Equals("STRMVUNQID"))
                {
                    this.strMVUNQID = value;
                }
                else
                {
                    // Any name with no branch above is handed to the base indexer, unchanged apart
                    // from upper-casing.
                    base[fieldname] = value;
                }
            }
        }
    }
}
