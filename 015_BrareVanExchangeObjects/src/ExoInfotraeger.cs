/*
 * Holds one row of the Infotraeger table as a change-tracked object built on ExoBase. Each public
 * property wraps a private field. Its setter turns null strings into empty ones and sets the
 * inherited m_bModified flag only when the new value differs, and nothing in this class clears
 * that flag. vSetData copies every field from another instance after the base copy, and pGetEmpty
 * supplies a fresh instance of the same type. The string indexer gives name-based access to the
 * same properties: it reads dates as short date strings, and it hands unknown names, and every
 * date name on write, to ExoBase.
 */
using System;
using System.Xml.Serialization;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Marks the type for runtime serialization, which works on the private fields below, so
    /// renaming or retyping a field changes the serialized shape.
    /// </summary>
    [Serializable()]
    public class ExoInfotraeger : ExoBase
    {

        /// <summary>
        /// String fields start as empty strings and the setters never store null, so the Equals
        /// calls in the setters always have a non-null receiver; vSetData assigns fields directly
        /// and keeps this only if the source instance kept it.
        /// </summary>
        private string m_strName = "";
        private string m_strNameEng = "";
        /// <summary>
        /// Integer fields start at 0; the indexer reads them with ToString and writes them through
        /// Convert.ToInt32.
        /// </summary>
        private int m_iFlags;
        private string m_strNameMz = "";
        private string m_strNameEngMz = "";
        private int m_iTyp;
        private string m_strSymbol = "";
        private int m_iCopyIntervall;
        private int m_iCheckIntervall;
        private string m_strChecksumme = "";
        private int m_iTableVersion;
        private string m_strUserEdit = "";
        private string m_strUserAdd = "";
        /// <summary>
        /// new DateTime() is DateTime.MinValue, midnight of 1 January 0001, so an unset date reads
        /// back through the indexer as that day in the current culture's short date format.
        /// </summary>
        private DateTime m_dtDateAdd = new DateTime();
        private DateTime m_dtDateEdit = new DateTime();
        private string m_strParentID = "";

        /// <summary>
        /// Records the table name in the inherited m_strTable; pGetEmpty uses this constructor, so
        /// each instance it returns carries the same table name.
        /// </summary>
        public ExoInfotraeger()
        {
            m_strTable = "Infotraeger";
        }

        /// <summary>
        /// Copies every field of another ExoInfotraeger into this one after the base copy,
        /// assigning fields directly rather than through the properties, so these assignments never
        /// set m_bModified themselves.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // The explicit cast throws InvalidCastException when data is another ExoBase subclass;
            // with null data, tmpData is null and the first field read throws
            // NullReferenceException, unless the base call has already thrown.
            ExoInfotraeger tmpData = (ExoInfotraeger)data;
            this.m_strName = tmpData.m_strName;
            this.m_strNameEng = tmpData.m_strNameEng;
            this.m_iFlags = tmpData.m_iFlags;
            this.m_strNameMz = tmpData.m_strNameMz;
            this.m_strNameEngMz = tmpData.m_strNameEngMz;
            this.m_iTyp = tmpData.m_iTyp;
            this.m_strSymbol = tmpData.m_strSymbol;
            this.m_iCopyIntervall = tmpData.m_iCopyIntervall;
            this.m_iCheckIntervall = tmpData.m_iCheckIntervall;
            this.m_strChecksumme = tmpData.m_strChecksumme;
            this.m_iTableVersion = tmpData.m_iTableVersion;
            this.m_strUserEdit = tmpData.m_strUserEdit;
            this.m_strUserAdd = tmpData.m_strUserAdd;
            this.m_dtDateAdd = tmpData.m_dtDateAdd;
            this.m_dtDateEdit = tmpData.m_dtDateEdit;
            this.m_strParentID = tmpData.m_strParentID;
        }

        /// <summary>
        /// Returns a new, default-valued instance of the same concrete type, so code holding only
        /// an ExoBase can create a matching empty object.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return (ExoBase) new ExoInfotraeger();
        }

        public string strName
        {
            get { return m_strName; }
            // Every string setter follows this pattern: null becomes "" and the flag is raised
            // only on a real change. For example, assigning "A" over "A" leaves m_bModified as it
            // was, while assigning null over "A" stores "" and raises it. The comparison is
            // ordinal and case-sensitive, so "a" over "A" counts as a change.
            set
            {
                if (value == null) value = "";
                if (!m_strName.Equals(value)) m_bModified = true;
                m_strName = value;
            }
        }


        public string strNameEng
        {
            get { return m_strNameEng; }
            set
            {
                if (value == null) value = "";
                if (!m_strNameEng.Equals(value)) m_bModified = true;
                m_strNameEng = value;
            }
        }


        public int iFlags
        {
            get { return m_iFlags; }
            // Integer setters compare with Equals before storing, so writing the current value
            // again, such as 5 over 5, never marks the object modified.
            set
            {
                if (!m_iFlags.Equals(value)) m_bModified = true;
                m_iFlags = value;
            }
        }


        public string strNameMz
        {
            get { return m_strNameMz; }
            set
            {
                if (value == null) value = "";
                if (!m_strNameMz.Equals(value)) m_bModified = true;
                m_strNameMz = value;
            }
        }


        public string strNameEngMz
        {
            get { return m_strNameEngMz; }
            set
            {
                if (value == null) value = "";
                if (!m_strNameEngMz.Equals(value)) m_bModified = true;
                m_strNameEngMz = value;
            }
        }


        public int iTyp
        {
            get { return m_iTyp; }
            set
            {
                if (!m_iTyp.Equals(value)) m_bModified = true;
                m_iTyp = value;
            }
        }


        public string strSymbol
        {
            get { return m_strSymbol; }
            set
            {
                if (value == null) value = "";
                if (!m_strSymbol.Equals(value)) m_bModified = true;
                m_strSymbol = value;
            }
        }


        public int iCopyIntervall
        {
            get { return m_iCopyIntervall; }
            set
            {
                if (!m_iCopyIntervall.Equals(value)) m_bModified = true;
                m_iCopyIntervall = value;
            }
        }


        public int iCheckIntervall
        {
            get { return m_iCheckIntervall; }
            set
            {
                if (!m_iCheckIntervall.Equals(value)) m_bModified = true;
                m_iCheckIntervall = value;
            }
        }


        public string strChecksumme
        {
            get { return m_strChecksumme; }
            set
            {
                if (value == null) value = "";
                if (!m_strChecksumme.Equals(value)) m_bModified = true;
                m_strChecksumme = value;
            }
        }


        public int iTableVersion
        {
            get { return m_iTableVersion; }
            set
            {
                if (!m_iTableVersion.Equals(value)) m_bModified = true;
                m_iTableVersion = value;
            }
        }


        public string strUserEdit
        {
            get { return m_strUserEdit; }
            set
            {
                if (value == null) value = "";
                if (!m_strUserEdit.Equals(value)) m_bModified = true;
                m_strUserEdit = value;
            }
        }


        public string strUserAdd
        {
            get { return m_strUserAdd; }
            set
            {
                if (value == null) value = "";
                if (!m_strUserAdd.Equals(value)) m_bModified = true;
                m_strUserAdd = value;
            }
        }


        public DateTime dtDateAdd
        {
            get { return m_dtDateAdd; }
            // DateTime.Equals compares only the tick count, so a value with the same ticks but a
            // different DateTimeKind counts as unchanged here, though the new Kind is still
            // stored.
            set
            {
                if (!m_dtDateAdd.Equals(value)) m_bModified = true;
                m_dtDateAdd = value;
            }
        }


        public DateTime dtDateEdit
        {
            get { return m_dtDateEdit; }
            set
            {
                if (!m_dtDateEdit.Equals(value)) m_bModified = true;
                m_dtDateEdit = value;
            }
        }


        public string strParentID
        {
            get { return m_strParentID; }
            set
            {
                if (value == null) value = "";
                if (!m_strParentID.Equals(value)) m_bModified = true;
                m_strParentID = value;
            }
        }

        /// <summary>
        /// Maps a field name to its property for string-based access. Matching uses the upper-cased
        /// name, so "strName", "STRNAME" and "strname" all reach strName, and a null fieldname
        /// throws on ToUpper.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();
                // Strings are returned as stored and integers in ToString form. The two dates go
                // through ToShortDateString, which drops the time of day and follows the current
                // culture. Any name not listed, for example "ID", falls through to the ExoBase
                // indexer.
                if (fieldname.Equals("STRNAME"))
                    return this.strName.ToString();
                else if (fieldname.Equals("STRNAMEENG"))
                    return this.strNameEng.ToString();
                else if (fieldname.Equals("IFLAGS"))
                    return this.iFlags.ToString();
                else if (fieldname.Equals("STRNAMEMZ"))
                    return this.strNameMz.ToString();
                else if (fieldname.Equals("STRNAMEENGMZ"))
                    return this.strNameEngMz.ToString();
                else if (fieldname.Equals("ITYP"))
                    return this.iTyp.ToString();
                else if (fieldname.Equals("STRSYMBOL"))
                    return this.strSymbol.ToString();
                else if (fieldname.Equals("ICOPYINTERVALL"))
                    return this.iCopyIntervall.ToString();
                else if (fieldname.Equals("ICHECKINTERVALL"))
                    return this.iCheckIntervall.ToString();
                else if (fieldname.Equals("STRCHECKSUMME"))
                    return this.strChecksumme.ToString();
                else if (fieldname.Equals("ITABLEVERSION"))
                    return this.iTableVersion.ToString();
                else if (fieldname.Equals("STRUSEREDIT"))
                    return this.strUserEdit.ToString();
                else if (fieldname.Equals("STRUSERADD"))
                    return this.strUserAdd.ToString();
                else if (fieldname.Equals("DTDATEADD"))
                    return this.dtDateAdd.ToShortDateString();
                else if (fieldname.Equals("DTDATEEDIT"))
                    return this.dtDateEdit.ToShortDateString();
                else if (fieldname.Equals("STRPARENTID"))
                    return this.strParentID.ToString();
                else return base[fieldname];
            }
            // The setter's value is already a string, so the string casts pass it through
            // unchanged. Convert.ToInt32 parses the integer fields: "12" gives 12 and null gives
            // 0, while text that is not a whole number, or is outside Int32 range, throws.
            set
            {
                fieldname = fieldname.ToUpper();
                // Writes go through the properties rather than the fields, so the null-to-empty
                // rule and the m_bModified tracking apply here too; DTDATEADD and DTDATEEDIT have
                // no branch and reach the base indexer.
                if (fieldname.Equals("STRNAME"))
                    this.strName = (System.String)value;
                else if (fieldname.Equals("STRNAMEENG"))
                    this.strNameEng = (System.String)value;
                else if (fieldname.Equals("IFLAGS"))
                    this.iFlags = Convert.ToInt32(value);
                else if (fieldname.Equals("STRNAMEMZ"))
                    this.strNameMz = (System.String)value;
                else if (fieldname.Equals("STRNAMEENGMZ"))
                    this.strNameEngMz = (System.String)value;
                else if (fieldname.Equals("ITYP"))
                    this.iTyp = Convert.ToInt32(value);
                else if (fieldname.Equals("STRSYMBOL"))
                    this.strSymbol = (System.String)value;
                else if (fieldname.Equals("ICOPYINTERVALL"))
                    this.iCopyIntervall = Convert.ToInt32(value);
                else if (fieldname.Equals("ICHECKINTERVALL"))
                    this.iCheckIntervall = Convert.ToInt32(value);
                else if (fieldname.Equals("STRCHECKSUMME"))
                    this.strChecksumme = (System.String)value;
                else if (fieldname.Equals("ITABLEVERSION"))
                    this.iTableVersion = Convert.ToInt32(value);
                else if (fieldname.Equals("STRUSEREDIT"))
                    this.strUserEdit = (System.String)value;
                else if (fieldname.Equals("STRUSERADD"))
                    this.strUserAdd = (System.String)value;
                else if (fieldname.Equals("STRPARENTID"))
                    this.strParentID = (System.String)value;
                // DateTimes are not supported by this function
                else base[fieldname] = value;
            }
        } 
    }
}
