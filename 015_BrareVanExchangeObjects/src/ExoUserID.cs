/*
 * Holds one row of the "UserID" table as typed fields and lets callers read and write them by name
 * through a case-insensitive string indexer. Each property setter compares the incoming value with
 * the stored one and sets the inherited m_bModified flag only when they differ; nothing here
 * clears that flag. vSetData copies every field from another instance after the base class has
 * copied its own, and pGetEmpty hands out a blank instance of the same type. The indexer passes
 * any name it does not recognise to the base indexer.
 */
#region references

using System;

#endregion

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoUserID : ExoBase
    {
        /// <summary>
        /// The dates have no initializer, so a new record holds DateTime.MinValue until one is
        /// assigned.
        /// </summary>
        private DateTime m_dtDateEdit;
        private DateTime m_dtDateAdd;
        /// <summary>
        /// Strings start as "" rather than null so that the setters' m_strX.Equals(...) calls never
        /// run on a null reference.
        /// </summary>
        private string m_strUserEdit = "";
        private string m_strUserAdd = "";
        private string m_strLogin = "";
        private string m_strRoleID = "";
        private string m_strName = "";
        private string m_strDepartment = "";
        private string m_strEMail = "";
        private string m_strMainCompany = "";

		public ExoUserID()
        {
            this.m_strTable = "UserID";
        }

		/// <summary>
		/// Copies straight into the backing fields, bypassing the setters, so m_bModified is left
		/// as it was. The cast requires data to be an ExoUserID or a subclass; any other type
		/// throws InvalidCastException after base.vSetData has already run.
		/// </summary>
		public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoUserID impCasted = (ExoUserID)data;
            this.m_dtDateEdit = impCasted.m_dtDateEdit;
            this.m_dtDateAdd = impCasted.m_dtDateAdd;
            this.m_strUserEdit = impCasted.m_strUserEdit;
            this.m_strUserAdd = impCasted.m_strUserAdd;
            this.m_strLogin = impCasted.m_strLogin;
            this.m_strRoleID = impCasted.m_strRoleID;
            this.m_strName = impCasted.m_strName;
            this.m_strDepartment = impCasted.m_strDepartment;
            this.m_strEMail = impCasted.m_strEMail;
            this.m_strMainCompany = impCasted.m_strMainCompany;
        }

        /// <summary>
        /// Lets code that only holds an ExoBase create a blank record of the same concrete type.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoUserID();
        }

		public DateTime dtDateEdit
        {
            set
            {
                // DateTime.Equals compares ticks, so reassigning the same instant keeps the flag
                // as it was, while moving the value by one second sets it. The store must follow
                // the check, or the value would be compared with itself.
                if (!this.m_dtDateEdit.Equals(value))
                    this.m_bModified = true;

                this.m_dtDateEdit = value;
            }
            get
            {
                return this.m_dtDateEdit;
            }
        }

		public DateTime dtDateAdd
        {
            set
            {
                if (!this.m_dtDateAdd.Equals(value))
                    this.m_bModified = true;

                this.m_dtDateAdd = value;
            }
            get
            {
                return this.m_dtDateAdd;
            }
        }

		/// <summary>
		/// Like the other record classes, these string setters turn null into "", so the stored
		/// value is never null.
		/// </summary>
		public String strUserEdit
        {
            set
            {
                // Example: with the field at "", assigning null becomes "", Equals is true and the
                // flag is untouched; assigning "ab" sets it. The comparison is ordinal and
                // case-sensitive, so "Ab" after "ab" is a change too.
                value = value ?? "";
                if (!this.m_strUserEdit.Equals(value))
                    this.m_bModified = true;

                this.m_strUserEdit = value;
            }
            get
            {
                return this.m_strUserEdit;
            }
        }

		public String strUserAdd
        {
            set
            {
                value = value ?? "";
                if (!this.m_strUserAdd.Equals(value))
                    this.m_bModified = true;

                this.m_strUserAdd = value;
            }
            get
            {
                return this.m_strUserAdd;
            }
        }

		public String strLogin
        {
            set
            {
                value = value ?? "";
                if (!this.m_strLogin.Equals(value))
                    this.m_bModified = true;

                this.m_strLogin = value;
            }
            get
            {
                return this.m_strLogin;
            }
        }

		public String strRoleID
        {
            set
            {
                value = value ?? "";
                if (!this.m_strRoleID.Equals(value))
                    this.m_bModified = true;

                this.m_strRoleID = value;
            }
            get
            {
                return this.m_strRoleID;
            }
        }

		public String strName
        {
            set
            {
                value = value ?? "";
                if (!this.m_strName.Equals(value))
                    this.m_bModified = true;

                this.m_strName = value;
            }
            get
            {
                return this.m_strName;
            }
        }

		public String strDepartment
        {
            set
            {
                value = value ?? "";
                if (!this.m_strDepartment.Equals(value))
                    this.m_bModified = true;

                this.m_strDepartment = value;
            }
            get
            {
                return this.m_strDepartment;
            }
        }

		public String strEMail
        {
            set
            {
                value = value ?? "";
                if (!this.m_strEMail.Equals(value))
                    this.m_bModified = true;

                this.m_strEMail = value;
            }
            get
            {
                return this.m_strEMail;
            }
        }

		public String strMainCompany
        {
            set
            {
                value = value ?? "";
                if (!this.m_strMainCompany.Equals(value))
                    this.m_bModified = true;

                this.m_strMainCompany = value;
            }
            get
            {
                return this.m_strMainCompany;
            }
        }

        /// <summary>
        /// The name is upper-cased before the switch, so "strLogin" and "STRLOGIN" reach the same
        /// case; a null name throws on ToUpper.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();

                switch (fieldname)
                {

                    case "DTDATEEDIT":
                        // ToShortDateString formats with the current culture and drops the time of
                        // day, so this text does not carry the full stored value.
                        return this.dtDateEdit.ToShortDateString();

                    case "DTDATEADD":
                        return this.dtDateAdd.ToShortDateString();

                    case "STRUSEREDIT":
                        return this.strUserEdit.ToString();
                    case "STRUSERADD":
                        return this.strUserAdd.ToString();
                    case "STRLOGIN":
                        return this.strLogin.ToString();
                    case "STRROLEID":
                        return this.strRoleID.ToString();
                    case "STRNAME":
                        return this.strName.ToString();
                    case "STRDEPARTMENT":
                        return this.strDepartment.ToString();
                    case "STREMAIL":
                        return this.strEMail.ToString();
                    case "STRMAINCOMPANY":
                        return this.strMainCompany.ToString();

                    default:
                        // Unrecognised names reach the base indexer already upper-cased.
                        return base[fieldname];
                }
            }
            set
            {
                // Writes go through the property setters, so null becomes "" and the modified rule
                // applies as for a direct assignment. Only the string fields are listed here;
                // every other name, the date names included, goes to the base indexer.
                fieldname = fieldname.ToUpper();
                switch (fieldname)
                {
                    case "STRUSEREDIT":
                        this.strUserEdit = value;
                        break;
                    case "STRUSERADD":
                        this.strUserAdd = value;
                        break;
                    case "STRLOGIN":
                        this.strLogin = value;
                        break;
                    case "STRROLEID":
                        this.strRoleID = value;
                        break;
                    case "STRNAME":
                        this.strName = value;
                        break;
                    case "STRDEPARTMENT":
                        this.strDepartment = value;
                        break;
                    case "STREMAIL":
                        this.strEMail = value;
                        break;
                    case "STRMAINCOMPANY":
                        this.strMainCompany = value;
                        break;
                    default:
                        base[fieldname] = value;
                        break;
                }

            }
        }
    }
}
