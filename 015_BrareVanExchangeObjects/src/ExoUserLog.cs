/*
 * Holds one row of the "UserLog" table: a byte-array payload plus type, user, date and int fields.
 * Setters raise the inherited m_bModified flag only on a change, with strings normalised from null
 * to "" first. vSetData gives the target its own copy of the byte array while sharing the other
 * values, and the string indexer exposes the fields by case-insensitive name, the array as Base64
 * text.
 */
#region references

using System;

#endregion

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoUserLog : ExoBase
    {
        /// <summary>
        /// Unlike the strings, the byte array may be null; a new record starts with no array at
        /// all.
        /// </summary>
        private byte[] m_blobLogData;
        private string m_strType = "";
        private string m_strAddUser = "";
        private DateTime m_dtAddDate;
        private string m_strAddUserID = "";
        private int m_iDataType;

		public ExoUserLog()
        {
            this.m_strTable = "UserLog";
        }

		/// <summary>
		/// Cloning the array means later writes into the source's bytes do not show up in this
		/// record; the other fields are immutable values or strings and are assigned directly. A
		/// source of another type throws InvalidCastException after base.vSetData.
		/// </summary>
		public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoUserLog impCasted = (ExoUserLog)data;
            if (impCasted.m_blobLogData != null)
                m_blobLogData = (byte[])(impCasted.m_blobLogData.Clone());
            else
                this.m_blobLogData = null;

            this.m_strType = impCasted.m_strType;
            this.m_strAddUser = impCasted.m_strAddUser;
            this.m_dtAddDate = impCasted.m_dtAddDate;
            this.m_strAddUserID = impCasted.m_strAddUserID;
            this.m_iDataType = impCasted.m_iDataType;
        }

        public override ExoBase pGetEmpty()
        {
            return new ExoUserLog();
        }

		public byte[] blobLogData
        {
            set
            {
                // From null, only a non-null value counts as a change, so setting null again
                // leaves the flag alone.
                if (this.m_blobLogData == null)
                {
                    if (value != null)
                        this.m_bModified = true;
                }
                else
                {
                    // Arrays are compared by reference, so assigning a different array with
                    // identical bytes still sets the flag, while passing the very same array back
                    // does not.
                    if (!this.m_blobLogData.Equals(value))
                        this.m_bModified = true;
                }

                // The caller's array is stored without copying, so changing its bytes afterwards
                // changes this record without raising m_bModified.
                this.m_blobLogData = value;
            }
            get
            {
                return this.m_blobLogData;
            }
        }

		public String strType
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strType.Equals(tmp))
                    this.m_bModified = true;

                this.m_strType = tmp;
            }
            get
            {
                return this.m_strType;
            }
        }

		public String strAddUser
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strAddUser.Equals(tmp))
                    this.m_bModified = true;

                this.m_strAddUser = tmp;
            }
            get
            {
                return this.m_strAddUser;
            }
        }

		public DateTime dtAddDate
        {
            set
            {
                if (!this.m_dtAddDate.Equals(value))
                    this.m_bModified = true;

                this.m_dtAddDate = value;
            }
            get
            {
                return this.m_dtAddDate;
            }
        }

		public String strAddUserID
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strAddUserID.Equals(tmp))
                    this.m_bModified = true;

                this.m_strAddUserID = tmp;
            }
            get
            {
                return this.m_strAddUserID;
            }
        }

		public int iDataType
        {
            set
            {
                if (!this.m_iDataType.Equals(value))
                    this.m_bModified = true;

                this.m_iDataType = value;
            }
            get
            {
                return this.m_iDataType;
            }
        }

        public override string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();

                switch (fieldname)
                {
                    // This gives the blob contents as Base64 text; a null blob gives an empty string.
                    case "BLOBLOGDATA":
                        return this.blobLogData == null ? "" : Convert.ToBase64String(this.blobLogData);
                    case "STRTYPE":
                        return this.strType.ToString();
                    case "STRADDUSER":
                        return this.strAddUser.ToString();
                    case "DTADDDATE":
                        // The date is given by ToShortDateString, in the current culture and
                        // without the time of day.
                        return this.dtAddDate.ToShortDateString();

                    case "STRADDUSERID":
                        return this.strAddUserID.ToString();
                    case "IDATATYPE":
                        return this.iDataType.ToString();

                    default:
                        return base[fieldname];
                }
            }
            set
            {
                fieldname = fieldname.ToUpper();
                // Only the strings and iDataType are written here; BLOBLOGDATA and DTADDDATE go to
                // the base indexer like unknown names.
                switch (fieldname)
                {
                    case "STRTYPE":
                        this.strType = value;
                        break;
                    case "STRADDUSER":
                        this.strAddUser = value;
                        break;
                    case "STRADDUSERID":
                        this.strAddUserID = value;
                        break;
                    case "IDATATYPE":
                        // Convert.ToInt32 stores 0 for null and throws FormatException or
                        // OverflowException for text it cannot read, leaving field and flag
                        // untouched.
                        this.iDataType = Convert.ToInt32(value);
                        break;
                    default:
                        base[fieldname] = value;
                        break;
                }

            }
        }
    }
}
