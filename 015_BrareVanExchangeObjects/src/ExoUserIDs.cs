/*
 * Holds one row of the "UserIDs" table: a mix of int, string and DateTime fields, each behind a
 * property whose setter raises the inherited m_bModified flag only when the new value differs from
 * the stored one. String setters turn null into "" first, so no string field is ever null. A
 * case-insensitive string indexer reads any field as text and writes the string and int fields,
 * parsing ints with Convert.ToInt32. vSetData copies all fields from another instance after the
 * base copy, and pGetEmpty returns a blank instance for code that only knows ExoBase.
 */
#region references

using System;

#endregion

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoUserIDs : ExoBase
    {
        /// <summary>
        /// Int fields default to 0, and the two DateTime fields to DateTime.MinValue, until
        /// assigned.
        /// </summary>
        private int m_iNewPWD;
        /// <summary>
        /// String fields start as "" so the Equals calls in the setters always have a non-null
        /// receiver.
        /// </summary>
        private string m_strZeichen = "";
        private string m_strName = "";
        private string m_strMail = "";
        private string m_strFax = "";
        private string m_strTel = "";
        private string m_strAbteilung = "";
        private string m_strGebaeude = "";
        private string m_strLoginName = "";
        private int m_iModul;
        private int m_iAdmin;
        private DateTime m_dtChangePWD;
        private int m_iSaveScript;
        private string m_strTelDurchwahl = "";
        private string m_strFaxDurchwahl = "";
        private string m_strMobile = "";
        private string m_strRoleID = "";
        private int m_iPWDFailCount;
        private string m_strBemerkung = "";
        private DateTime m_dtBuild;
        private int m_iFlags;
        private string m_strPassword = "";
        private string m_strSignaturePath = "";

		/// <summary>
		/// Only the inherited table name is set; every field keeps its initializer.
		/// </summary>
		public ExoUserIDs()
        {
            this.m_strTable = "UserIDs";
        }

		/// <summary>
		/// Assigns the backing fields directly rather than through the setters, so copying does not
		/// touch m_bModified. A data object of any other type makes the cast throw
		/// InvalidCastException, and by then base.vSetData has already run.
		/// </summary>
		public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoUserIDs impCasted = (ExoUserIDs)data;
            // All 23 fields are copied; a field added to the class must also be added here, or
            // copies will keep this instance's old value for it.
            this.m_iNewPWD = impCasted.m_iNewPWD;
            this.m_strZeichen = impCasted.m_strZeichen;
            this.m_strName = impCasted.m_strName;
            this.m_strMail = impCasted.m_strMail;
            this.m_strFax = impCasted.m_strFax;
            this.m_strTel = impCasted.m_strTel;
            this.m_strAbteilung = impCasted.m_strAbteilung;
            this.m_strGebaeude = impCasted.m_strGebaeude;
            this.m_strLoginName = impCasted.m_strLoginName;
            this.m_iModul = impCasted.m_iModul;
            this.m_iAdmin = impCasted.m_iAdmin;
            this.m_dtChangePWD = impCasted.m_dtChangePWD;
            this.m_iSaveScript = impCasted.m_iSaveScript;
            this.m_strTelDurchwahl = impCasted.m_strTelDurchwahl;
            this.m_strFaxDurchwahl = impCasted.m_strFaxDurchwahl;
            this.m_strMobile = impCasted.m_strMobile;
            this.m_strRoleID = impCasted.m_strRoleID;
            this.m_iPWDFailCount = impCasted.m_iPWDFailCount;
            this.m_strBemerkung = impCasted.m_strBemerkung;
            this.m_dtBuild = impCasted.m_dtBuild;
            this.m_iFlags = impCasted.m_iFlags;
            this.m_strPassword = impCasted.m_strPassword;
            this.m_strSignaturePath = impCasted.m_strSignaturePath;
        }

        /// <summary>
        /// Gives a record with every field at its initial value, of this concrete type.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoUserIDs();
        }

		public int iNewPWD
        {
            set
            {
                // Int32.Equals compares values, so assigning 0 to a field already at 0 leaves the
                // flag as it was, and assigning 1 sets it.
                if (!this.m_iNewPWD.Equals(value))
                    this.m_bModified = true;

                this.m_iNewPWD = value;
            }
            get
            {
                return this.m_iNewPWD;
            }
        }

		public String strZeichen
        {
            set
            {
                // null is replaced by "" before the comparison, so setting null on an empty field
                // is not a change; the comparison is ordinal and case-sensitive, so "abc" after
                // "ABC" counts as one.
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strZeichen.Equals(tmp))
                    this.m_bModified = true;

                // The store follows the comparison; reversing the two would compare the new value
                // with itself and never mark a change.
                this.m_strZeichen = tmp;
            }
            get
            {
                return this.m_strZeichen;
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

		public String strMail
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strMail.Equals(tmp))
                    this.m_bModified = true;

                this.m_strMail = tmp;
            }
            get
            {
                return this.m_strMail;
            }
        }

		public String strFax
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strFax.Equals(tmp))
                    this.m_bModified = true;

                this.m_strFax = tmp;
            }
            get
            {
                return this.m_strFax;
            }
        }

		public String strTel
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strTel.Equals(tmp))
                    this.m_bModified = true;

                this.m_strTel = tmp;
            }
            get
            {
                return this.m_strTel;
            }
        }

		public String strAbteilung
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strAbteilung.Equals(tmp))
                    this.m_bModified = true;

                this.m_strAbteilung = tmp;
            }
            get
            {
                return this.m_strAbteilung;
            }
        }

		public String strGebaeude
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strGebaeude.Equals(tmp))
                    this.m_bModified = true;

                this.m_strGebaeude = tmp;
            }
            get
            {
                return this.m_strGebaeude;
            }
        }

		public String strLoginName
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strLoginName.Equals(tmp))
                    this.m_bModified = true;

                this.m_strLoginName = tmp;
            }
            get
            {
                return this.m_strLoginName;
            }
        }

		public int iModul
        {
            set
            {
                if (!this.m_iModul.Equals(value))
                    this.m_bModified = true;

                this.m_iModul = value;
            }
            get
            {
                return this.m_iModul;
            }
        }

		public int iAdmin
        {
            set
            {
                if (!this.m_iAdmin.Equals(value))
                    this.m_bModified = true;

                this.m_iAdmin = value;
            }
            get
            {
                return this.m_iAdmin;
            }
        }

		/// <summary>
		/// DateTime.Equals compares ticks only, so two values for the same instant with different
		/// Kind count as equal and leave the flag unchanged.
		/// </summary>
		public DateTime dtChangePWD
        {
            set
            {
                if (!this.m_dtChangePWD.Equals(value))
                    this.m_bModified = true;

                this.m_dtChangePWD = value;
            }
            get
            {
                return this.m_dtChangePWD;
            }
        }

		public int iSaveScript
        {
            set
            {
                if (!this.m_iSaveScript.Equals(value))
                    this.m_bModified = true;

                this.m_iSaveScript = value;
            }
            get
            {
                return this.m_iSaveScript;
            }
        }

		public String strTelDurchwahl
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strTelDurchwahl.Equals(tmp))
                    this.m_bModified = true;

                this.m_strTelDurchwahl = tmp;
            }
            get
            {
                return this.m_strTelDurchwahl;
            }
        }

		public String strFaxDurchwahl
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strFaxDurchwahl.Equals(tmp))
                    this.m_bModified = true;

                this.m_strFaxDurchwahl = tmp;
            }
            get
            {
                return this.m_strFaxDurchwahl;
            }
        }

		public String strMobile
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strMobile.Equals(tmp))
                    this.m_bModified = true;

                this.m_strMobile = tmp;
            }
            get
            {
                return this.m_strMobile;
            }
        }

		public String strRoleID
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strRoleID.Equals(tmp))
                    this.m_bModified = true;

                this.m_strRoleID = tmp;
            }
            get
            {
                return this.m_strRoleID;
            }
        }

		/// <summary>
		/// Like every int property, only the value itself is checked; this setter does not limit
		/// the range, so negative values are stored as given.
		/// </summary>
		public int iPWDFailCount
        {
            set
            {
                if (!this.m_iPWDFailCount.Equals(value))
                    this.m_bModified = true;

                this.m_iPWDFailCount = value;
            }
            get
            {
                return this.m_iPWDFailCount;
            }
        }

		public String strBemerkung
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strBemerkung.Equals(tmp))
                    this.m_bModified = true;

                this.m_strBemerkung = tmp;
            }
            get
            {
                return this.m_strBemerkung;
            }
        }

		public DateTime dtBuild
        {
            set
            {
                if (!this.m_dtBuild.Equals(value))
                    this.m_bModified = true;

                this.m_dtBuild = value;
            }
            get
            {
                return this.m_dtBuild;
            }
        }

		/// <summary>
		/// The whole int is compared, so changing any single bit marks the record modified.
		/// </summary>
		public int iFlags
        {
            set
            {
                if (!this.m_iFlags.Equals(value))
                    this.m_bModified = true;

                this.m_iFlags = value;
            }
            get
            {
                return this.m_iFlags;
            }
        }

		/// <summary>
		/// Follows the same null-to-"" and change rule as the other strings; the getter returns the
		/// stored string unchanged.
		/// </summary>
		public String strPassword
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strPassword.Equals(tmp))
                    this.m_bModified = true;

                this.m_strPassword = tmp;
            }
            get
            {
                return this.m_strPassword;
            }
        }

		/// <summary>
		/// The path text is stored as given; nothing here checks that it names an existing file.
		/// </summary>
		public String strSignaturePath
        {
            set
            {
                String tmp = value;
                if (tmp == null)
                    tmp = "";
                if (!this.m_strSignaturePath.Equals(tmp))
                    this.m_bModified = true;

                this.m_strSignaturePath = tmp;
            }
            get
            {
                return this.m_strSignaturePath;
            }
        }

        /// <summary>
        /// Reads and writes fields by name, for example "iAdmin" and "IADMIN" both reach the IADMIN
        /// case. A null name throws on ToUpper.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // ToUpper runs before the switch, so every case label must be written in upper
                // case or it can never match.
                fieldname = fieldname.ToUpper();

                switch (fieldname)
                {
                    case "INEWPWD":
                        // Ints are turned into text with Int32.ToString, giving e.g. "-3" or "42",
                        // which Convert.ToInt32 in the setter reads back to the same number.
                        return this.iNewPWD.ToString();

                    case "STRZEICHEN":
                        return this.strZeichen.ToString();
                    case "STRNAME":
                        return this.strName.ToString();
                    case "STRMAIL":
                        return this.strMail.ToString();
                    case "STRFAX":
                        return this.strFax.ToString();
                    case "STRTEL":
                        return this.strTel.ToString();
                    case "STRABTEILUNG":
                        return this.strAbteilung.ToString();
                    case "STRGEBAEUDE":
                        return this.strGebaeude.ToString();
                    case "STRLOGINNAME":
                        return this.strLoginName.ToString();
                    case "IMODUL":
                        return this.iModul.ToString();
                    case "IADMIN":
                        return this.iAdmin.ToString();
                    case "DTCHANGEPWD":
                        // Dates come back through ToShortDateString, which uses the current
                        // culture and drops the time part, so a stored time of day is lost in this
                        // text.
                        return this.dtChangePWD.ToShortDateString();

                    case "ISAVESCRIPT":
                        return this.iSaveScript.ToString();
                    case "STRTELDURCHWAHL":
                        return this.strTelDurchwahl.ToString();
                    case "STRFAXDURCHWAHL":
                        return this.strFaxDurchwahl.ToString();
                    case "STRMOBILE":
                        return this.strMobile.ToString();
                    case "STRROLEID":
                        return this.strRoleID.ToString();
                    case "IPWDFAILCOUNT":
                        return this.iPWDFailCount.ToString();
                    case "STRBEMERKUNG":
                        return this.strBemerkung.ToString();
                    case "DTBUILD":
                        return this.dtBuild.ToShortDateString();

                    case "IFLAGS":
                        return this.iFlags.ToString();
                    case "STRPASSWORD":
                        // The string properties never return null, so these ToString calls cannot
                        // throw.
                        return this.strPassword.ToString();
                    case "STRSIGNATUREPATH":
                        return this.strSignaturePath.ToString();

                    default:
                        // Unknown names are passed to the base indexer in their upper-cased form.
                        return base[fieldname];
                }
            }
            set
            {
                // Every write goes through the matching property, so the null and change rules of
                // the setters apply. DTCHANGEPWD and DTBUILD have no case here and go to the base
                // indexer like any unknown name.
                fieldname = fieldname.ToUpper();
                switch (fieldname)
                {
                    case "INEWPWD":
                        // Convert.ToInt32 maps null to 0, accepts surrounding white space and a
                        // sign, and throws FormatException for text such as "" or "1a" and
                        // OverflowException past Int32 range; on a throw the property is never
                        // called, so field and flag stay unchanged. Example: "7" stores 7 and sets
                        // the flag unless it was already 7.
                        this.iNewPWD = Convert.ToInt32(value);
                        break;
                    case "STRZEICHEN":
                        this.strZeichen = value;
                        break;
                    case "STRNAME":
                        this.strName = value;
                        break;
                    case "STRMAIL":
                        this.strMail = value;
                        break;
                    case "STRFAX":
                        this.strFax = value;
                        break;
                    case "STRTEL":
                        this.strTel = value;
                        break;
                    case "STRABTEILUNG":
                        this.strAbteilung = value;
                        break;
                    case "STRGEBAEUDE":
                        this.strGebaeude = value;
                        break;
                    case "STRLOGINNAME":
                        this.strLoginName = value;
                        break;
                    case "IMODUL":
                        // Same parsing as INEWPWD: null stores 0, so writing null to a field
                        // holding 5 sets it to 0 and marks the record modified.
                        this.iModul = Convert.ToInt32(value);
                        break;
                    case "IADMIN":
                        // The comparison happens after parsing, so " 01" and "1" both store 1 and
                        // count as no change when the field already holds 1.
                        this.iAdmin = Convert.ToInt32(value);
                        break;
                    case "ISAVESCRIPT":
                        this.iSaveScript = Convert.ToInt32(value);
                        break;
                    case "STRTELDURCHWAHL":
                        this.strTelDurchwahl = value;
                        break;
                    case "STRFAXDURCHWAHL":
                        this.strFaxDurchwahl = value;
                        break;
                    case "STRMOBILE":
                        this.strMobile = value;
                        break;
                    case "STRROLEID":
                        this.strRoleID = value;
                        break;
                    case "IPWDFAILCOUNT":
                        // The count is parsed like the other ints; "2147483648" is one past
                        // Int32.MaxValue and throws OverflowException.
                        this.iPWDFailCount = Convert.ToInt32(value);
                        break;
                    case "STRBEMERKUNG":
                        this.strBemerkung = value;
                        break;
                    case "IFLAGS":
                        // iFlags is stored as the parsed whole number; no bits are checked or
                        // masked here.
                        this.iFlags = Convert.ToInt32(value);
                        break;
                    case "STRPASSWORD":
                        this.strPassword = value;
                        break;
                    case "STRSIGNATUREPATH":
                        this.strSignaturePath = value;
                        break;
                    default:
                        base[fieldname] = value;
                        break;
                }

            }
        }
    }
}
