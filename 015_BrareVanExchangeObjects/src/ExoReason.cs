/*
 * Keeps one "Reason" record, a date, a user string, a number string and a description, in private
 * fields behind change-tracking properties. Setters mark the inherited m_bModified only when a
 * value actually changes, and null strings are stored as "". vSetData copies this type's fields
 * from another instance after the base copy, pGetEmpty makes a blank instance, and the string
 * indexer maps property names to values with fallback to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoReason : ExoBase
    {
        private DateTime m_dtDateAdd;
        private string m_strUserAdd = "";
        private string m_strNumber = "";
        private string m_strDescription = "";

        public ExoReason()
        {
            m_strTable = "Reason";
        }
        /// <summary>
        /// Fields are copied directly after the base copy, so the copy itself raises no
        /// m_bModified; a non-ExoReason argument makes the cast throw InvalidCastException only
        /// after the base part is already copied.
        /// </summary>
        override public void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoReason dataT = (ExoReason)data;

            m_dtDateAdd = dataT.m_dtDateAdd;
            m_strUserAdd = dataT.m_strUserAdd;
            m_strNumber = dataT.m_strNumber;
            m_strDescription = dataT.m_strDescription;
        }
        /// <summary>
        /// A fresh instance has "" strings, DateTime.MinValue for dtDateAdd and the table name
        /// "Reason".
        /// </summary>
        override public ExoBase pGetEmpty()
        {
            return new ExoReason();
        }

        public DateTime dtDateAdd
        {
            get
            {
                return m_dtDateAdd;
            }
            set
            {
                if (!m_dtDateAdd.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDateAdd = value;
            }
        }
        public string strUserAdd
        {
            get
            {
                return m_strUserAdd;
            }
            set
            {
                // value ?? "" is used for both the comparison and the store, so null and "" are
                // treated the same; the comparison is ordinal and case-sensitive.
                if (!m_strUserAdd.Equals(value ?? ""))
                {
                    m_bModified = true;
                }
                m_strUserAdd = value ?? "";
            }
        }
        public string strNumber
        {
            get
            {
                return m_strNumber;
            }
            set
            {
                if (!m_strNumber.Equals(value ?? ""))
                {
                    m_bModified = true;
                }
                m_strNumber = value ?? "";
            }
        }
        public string strDescription
        {
            get
            {
                return m_strDescription;
            }
            set
            {
                if (!m_strDescription.Equals(value ?? ""))
                {
                    m_bModified = true;
                }
                m_strDescription = value ?? "";
            }
        }

        /// <summary>
        /// Upper-cases the name with the current culture, so any letter case matches; a null name
        /// throws NullReferenceException.
        /// </summary>
        override public string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("DTDATEADD"))
                {
                    // The result is a culture-formatted short date without the time of day.
                    return this.dtDateAdd.ToShortDateString();
                }
                if (fieldname.Equals("STRUSERADD"))
                {
                    return this.strUserAdd.ToString();
                }
                if (fieldname.Equals("STRNUMBER"))
                {
                    return this.strNumber.ToString();
                }
                if (fieldname.Equals("STRDESCRIPTION"))
                {
                    return this.strDescription.ToString();
                }
                return base[fieldname];
            }
            set
            {
                // Only the three string properties can be written by name; DTDATEADD has no branch
                // and goes to the base indexer.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRUSERADD"))
                {
                    this.strUserAdd = value;
                }
                else if (fieldname.Equals("STRNUMBER"))
                {
                    this.strNumber = value;
                }
                else if (fieldname.Equals("STRDESCRIPTION"))
                {
                    this.strDescription = value;
                }
                else
                {
                    // All other names, inherited ones included, are set by ExoBase.
                    base[fieldname] = value;
                }
            }
        }
    }
}
