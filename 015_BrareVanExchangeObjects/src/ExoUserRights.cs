/*
 * Holds one row of the "UserRights" table with three strings and one int, each behind a setter
 * that raises the inherited m_bModified flag only when the value changes, strings being turned
 * from null into "" first. vSetData copies all four fields after the base copy, pGetEmpty returns
 * a blank instance, and the indexer reads and writes every field by case-insensitive name.
 */
#region references

using System;

#endregion

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoUserRights : ExoBase
    {
        /// <summary>
        /// Starting at "" keeps the Equals calls in the setters from running on null.
        /// </summary>
        private string m_strName = "";
        private string m_strTables = "";
        private int m_iIntern;
        private string m_strNameEng = "";

		public ExoUserRights()
        {
            this.m_strTable = "UserRights";
        }

		/// <summary>
		/// Direct field copies skip the setters, so m_bModified is not changed by copying; a source
		/// of another type throws InvalidCastException.
		/// </summary>
		public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoUserRights impCasted = (ExoUserRights)data;
            this.m_strName = impCasted.m_strName;
            this.m_strTables = impCasted.m_strTables;
            this.m_iIntern = impCasted.m_iIntern;
            this.m_strNameEng = impCasted.m_strNameEng;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoUserRights();
        }

		public String strName
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                // Example: the stored "" and an assigned null compare equal after normalising, so
                // no change is recorded; "x" then "X" does count, since Equals is case-sensitive.
                if (!this.m_strName.Equals(tmp))
                    this.m_bModified = true;

                this.m_strName = tmp;
            }
            get
            {
                return this.m_strName;
            }
        }

		public String strTables
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strTables.Equals(tmp))
                    this.m_bModified = true;

                this.m_strTables = tmp;
            }
            get
            {
                return this.m_strTables;
            }
        }

		public int iIntern
        {
            set
            {
                // Assigning the value already held, e.g. 0 to a new record, keeps the flag as it
                // was.
                if (!this.m_iIntern.Equals(value))
                    this.m_bModified = true;

                this.m_iIntern = value;
            }
            get
            {
                return this.m_iIntern;
            }
        }

		public String strNameEng
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strNameEng.Equals(tmp))
                    this.m_bModified = true;

                this.m_strNameEng = tmp;
            }
            get
            {
                return this.m_strNameEng;
            }
        }

        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing first makes "strNameEng" and "STRNAMEENG" match the same case.
                fieldname = fieldname.ToUpper();

                switch (fieldname)
                {
                    case "STRNAME":
                        return this.strName.ToString();
                    case "STRTABLES":
                        return this.strTables.ToString();
                    case "IINTERN":
                        return this.iIntern.ToString();
                    case "STRNAMEENG":
                        return this.strNameEng.ToString();

                    default:
                        return base[fieldname];
                }
            }
            set
            {
                fieldname = fieldname.ToUpper();
                switch (fieldname)
                {
                    case "STRNAME":
                        this.strName = value;
                        break;
                    case "STRTABLES":
                        this.strTables = value;
                        break;
                    case "IINTERN":
                        // Convert.ToInt32 turns null into 0 and throws for unparsable or
                        // out-of-range text, in which case the setter is not reached.
                        this.iIntern = Convert.ToInt32(value);
                        break;
                    case "STRNAMEENG":
                        this.strNameEng = value;
                        break;
                    default:
                        base[fieldname] = value;
                        break;
                }

            }
        }
    }
}
