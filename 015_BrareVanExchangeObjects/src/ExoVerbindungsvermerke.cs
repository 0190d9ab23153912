/*
 * Holds one row of the "Verbindungsvermerke" table: two ID strings, a text, and two ints. Every
 * setter records a change in the inherited m_bModified flag only when the value really differs,
 * strings being normalised from null to "" first. vSetData copies all five fields after the base
 * copy, pGetEmpty returns a blank instance of this type, and the string indexer reads and writes
 * each field by case-insensitive name.
 */
#region references

using System;

#endregion

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoVerbindungsvermerke : ExoBase
    {
        /// <summary>
        /// The two ID fields are plain strings here; nothing in this class checks that they refer
        /// to existing records.
        /// </summary>
        private string m_strBestandQuelleID = "";
        private string m_strBestandZielID = "";
        private int m_iFlags;
        private string m_strText = "";
        private int m_iTyp;

		public ExoVerbindungsvermerke()
        {
            this.m_strTable = "Verbindungsvermerke";
        }

		/// <summary>
		/// Fields are copied directly, so m_bModified is not touched; data must be this type or a
		/// subclass, or the cast throws after base.vSetData.
		/// </summary>
		public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoVerbindungsvermerke impCasted = (ExoVerbindungsvermerke)data;
            this.m_strBestandQuelleID = impCasted.m_strBestandQuelleID;
            this.m_strBestandZielID = impCasted.m_strBestandZielID;
            this.m_iFlags = impCasted.m_iFlags;
            this.m_strText = impCasted.m_strText;
            this.m_iTyp = impCasted.m_iTyp;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoVerbindungsvermerke();
        }

		public String strBestandQuelleID
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                // Example: setting null on a fresh record compares "" with "" and records nothing;
                // setting "A1" then "a1" records a change each time.
                if (!this.m_strBestandQuelleID.Equals(tmp))
                    this.m_bModified = true;

                this.m_strBestandQuelleID = tmp;
            }
            get
            {
                return this.m_strBestandQuelleID;
            }
        }

		public String strBestandZielID
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strBestandZielID.Equals(tmp))
                    this.m_bModified = true;

                this.m_strBestandZielID = tmp;
            }
            get
            {
                return this.m_strBestandZielID;
            }
        }

		public int iFlags
        {
            set
            {
                // The int is compared whole, so a change of any single bit sets the flag.
                if (!this.m_iFlags.Equals(value))
                    this.m_bModified = true;

                this.m_iFlags = value;
            }
            get
            {
                return this.m_iFlags;
            }
        }

		public String strText
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strText.Equals(tmp))
                    this.m_bModified = true;

                this.m_strText = tmp;
            }
            get
            {
                return this.m_strText;
            }
        }

		public int iTyp
        {
            set
            {
                if (!this.m_iTyp.Equals(value))
                    this.m_bModified = true;

                this.m_iTyp = value;
            }
            get
            {
                return this.m_iTyp;
            }
        }

        public override string this[string fieldname]
        {
            get
            {
                // The name is upper-cased first, so "strText" and "STRTEXT" select the same field;
                // a null name throws here.
                fieldname = fieldname.ToUpper();

                switch (fieldname)
                {
                    case "STRBESTANDQUELLEID":
                        return this.strBestandQuelleID.ToString();
                    case "STRBESTANDZIELID":
                        return this.strBestandZielID.ToString();
                    case "IFLAGS":
                        return this.iFlags.ToString();
                    case "STRTEXT":
                        return this.strText.ToString();

                    case "ITYP":
                        return this.iTyp.ToString();

                    default:
                        return base[fieldname];
                }
            }
            set
            {
                fieldname = fieldname.ToUpper();
                switch (fieldname)
                {
                    case "STRBESTANDQUELLEID":
                        this.strBestandQuelleID = value;
                        break;
                    case "STRBESTANDZIELID":
                        this.strBestandZielID = value;
                        break;
                    case "IFLAGS":
                        // Convert.ToInt32 parses the text: null gives 0, and text outside Int32 or
                        // not a number throws, leaving field and flag as they were.
                        this.iFlags = Convert.ToInt32(value);
                        break;
                    case "STRTEXT":
                        this.strText = value;
                        break;
                    case "ITYP":
                        this.iTyp = Convert.ToInt32(value);
                        break;
                    // Names not handled here are passed to the base indexer in upper case.
                    default:
                        base[fieldname] = value;
                        break;
                }

            }
        }
    }
}
