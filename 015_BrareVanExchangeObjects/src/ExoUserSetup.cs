/*
 * Holds one row of the "UserSetup" table: an int type code and four strings. Each setter raises
 * the inherited m_bModified flag only when the new value differs, with null strings stored as "".
 * vSetData copies the fields straight from another instance after the base copy, pGetEmpty returns
 * a blank instance, and the string indexer reads and writes every field by case-insensitive name.
 */
#region references

using System;

#endregion

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoUserSetup : ExoBase
    {
        private int m_iTyp;
        /// <summary>
        /// Strings start as "" so the setters can call Equals on them without a null check.
        /// </summary>
        private string m_strSettings = "";
        private string m_strUserID = "";
        private string m_strRef = "";
        private string m_strName = "";

		public ExoUserSetup()
        {
            this.m_strTable = "UserSetup";
        }

		/// <summary>
		/// The order of these assignments does not matter, since each copies one independent field;
		/// they bypass the setters and so leave m_bModified unchanged. A source of another type
		/// throws InvalidCastException.
		/// </summary>
		public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoUserSetup impCasted = (ExoUserSetup)data;
            this.m_strSettings = impCasted.m_strSettings;
            this.m_strUserID = impCasted.m_strUserID;
            this.m_iTyp = impCasted.m_iTyp;
            this.m_strRef = impCasted.m_strRef;
            this.m_strName = impCasted.m_strName;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoUserSetup();
        }

		public String strSettings
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                // Ordinal, case-sensitive compare: an identical settings string leaves the flag
                // alone, while any differing character, even only in case, sets it.
                if (!this.m_strSettings.Equals(tmp))
                    this.m_bModified = true;

                this.m_strSettings = tmp;
            }
            get
            {
                return this.m_strSettings;
            }
        }

		public String strUserID
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strUserID.Equals(tmp))
                    this.m_bModified = true;

                this.m_strUserID = tmp;
            }
            get
            {
                return this.m_strUserID;
            }
        }

		public int iTyp
        {
            set
            {
                // The int is compared by value, so writing the same number does not mark the
                // record.
                if (!this.m_iTyp.Equals(value))
                    this.m_bModified = true;

                this.m_iTyp = value;
            }
            get
            {
                return this.m_iTyp;
            }
        }

		public String strRef
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strRef.Equals(tmp))
                    this.m_bModified = true;

                this.m_strRef = tmp;
            }
            get
            {
                return this.m_strRef;
            }
        }

		public String strName
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strName.Equals(tmp))
                    this.m_bModified = true;

                this.m_strName = tmp;
            }
            get
            {
                return this.m_strName;
            }
        }

        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing before the switch makes the lookup case-insensitive; a null name
                // throws NullReferenceException here.
                fieldname = fieldname.ToUpper();

                switch (fieldname)
                {
                    case "STRSETTINGS":
                        return this.strSettings.ToString();
                    case "STRUSERID":
                        return this.strUserID.ToString();
                    case "ITYP":
                        return this.iTyp.ToString();
                    case "STRREF":
                        return this.strRef.ToString();
                    case "STRNAME":
                        return this.strName.ToString();

                    default:
                        return base[fieldname];
                }
            }
            set
            {
                fieldname = fieldname.ToUpper();
                switch (fieldname)
                {
                    case "STRSETTINGS":
                        this.strSettings = value;
                        break;
                    case "STRUSERID":
                        this.strUserID = value;
                        break;
                    case "ITYP":
                        // Convert.ToInt32: "3" stores 3, null stores 0, and unparsable or
                        // out-of-range text throws before the setter runs.
                        this.iTyp = Convert.ToInt32(value);
                        break;
                    case "STRREF":
                        this.strRef = value;
                        break;
                    case "STRNAME":
                        this.strName = value;
                        break;
                    // Unknown names go on to the base indexer, already upper-cased.
                    default:
                        base[fieldname] = value;
                        break;
                }

            }
        }
    }
}
