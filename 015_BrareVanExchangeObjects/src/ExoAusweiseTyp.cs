/*
 * Holds one record for the table named AusweiseTyp, following the same pattern as
 * ExoAusweisNodePersonal: private fields behind properties that set the inherited m_bModified flag
 * on a real change, a vSetData that copies all fields from another instance, and a string indexer
 * that reads and writes fields by upper-cased name. The base class supplies the ID, the state
 * flags and the STRID case of the indexer, and pGetEmpty lets ExoBase.pGetCopy produce a clone of
 * this type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoAusweiseTyp: ExoBase
    {
        public ExoAusweiseTyp()
        {
            // Sets the table name for this type; a later vSetData replaces it with the source's
            // table name.
            m_strTable="AusweiseTyp";
        }
        public override void vSetData(ExoBase data)
        {
            // Base fields are copied first, m_bModified included, so the copy's modified state
            // matches the source.
            base.vSetData(data);
            // A source of another ExoBase type makes this cast throw, and by then the base fields
            // have already been copied.
            ExoAusweiseTyp newData=(ExoAusweiseTyp)data;
            m_strName=newData.m_strName;
            m_dtAddDate=newData.m_dtAddDate;
            m_strAddUser=newData.m_strAddUser;
            m_dtEditDate=newData.m_dtEditDate;
            m_strEditUser=newData.m_strEditUser;
            m_strUNQID=newData.m_strUNQID;
            m_iDeleted=newData.m_iDeleted;
            // The fields are assigned directly, so no change check runs; a field added to the
            // class also needs a line here, or pGetCopy will leave it at its default.
            m_iMaxVerlaengerung = newData.m_iMaxVerlaengerung;
            m_iDauer = newData.m_iDauer;
        }


    #region Properties
        /// <summary>
        /// Returns an empty instance for ExoBase.pGetCopy, which then overwrites all of it, the ID
        /// included, through vSetData.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoAusweiseTyp();
        }
        private DateTime m_dtAddDate;
        private DateTime m_dtEditDate;
        /// <summary>
        /// Integer fields default to 0 and strings to an empty string, while the two DateTime
        /// fields stay at DateTime.MinValue until set.
        /// </summary>
        private int m_iDeleted=0;
        private int m_iMaxVerlaengerung = 0;
        private int m_iDauer = 0;
        private string m_strName="";
        private string m_strAddUser="";
        private string m_strEditUser="";
        private string m_strUNQID="";
 
        /// <summary>
        /// The setter maps null to an empty string and sets m_bModified only when the new text
        /// differs, ordinally, from the stored text.
        /// </summary>
        public string strName
        {
       
            set
            {
                string newString=value;
                if (newString==null)
                { newString="";}
                if (!m_strName.Equals(newString))
                {m_bModified=true;}
                m_strName=newString;
            }
            get
            {
                return m_strName;
            }
        }

        public DateTime dtAddDate
        {
       
            set
            {
                DateTime newDate=value;
                if (!m_dtAddDate.Equals(newDate))
                {m_bModified=true;}
                m_dtAddDate=newDate;
            }
            get
            {
                return m_dtAddDate;
            }
        }

        public string strAddUser
        {
       
            set
            {
                string newString=value;
                if (newString==null)
                { newString="";}
                if (!m_strAddUser.Equals(newString))
                {m_bModified=true;}
                m_strAddUser=newString;
            }
            get
            {
                return m_strAddUser;
            }
        }

        public DateTime dtEditDate
        {
       
            set
            {
                DateTime newDate=value;
                if (!m_dtEditDate.Equals(newDate))
                {m_bModified=true;}
                m_dtEditDate=newDate;
            }
            get
            {
                return m_dtEditDate;
            }
        }

        public string strEditUser
        {
       
            set
            {
                string newString=value;
                if (newString==null)
                { newString="";}
                if (!m_strEditUser.Equals(newString))
                {m_bModified=true;}
                m_strEditUser=newString;
            }
            get
            {
                return m_strEditUser;
            }
        }

        public string strUNQID
        {
       
            set
            {
                string newString=value;
                if (newString==null)
                { newString="";}
                if (!m_strUNQID.Equals(newString))
                {m_bModified=true;}
                m_strUNQID=newString;
            }
            get
            {
                return m_strUNQID;
            }
        }

        /// <summary>
        /// This int field is separate from ExoBase.bDeleted, and setting one does not touch the
        /// other.
        /// </summary>
        public int iDeleted
        {
       
            set
            {
                int newInt=value;
                if (!m_iDeleted.Equals(newInt))
                {m_bModified=true;}
                m_iDeleted=newInt;
            }
            get
            {
                return m_iDeleted;
            }
        }
        /// <summary>
        /// There is no range check here or in iDauer, so any int is stored and counts as a change
        /// if it differs.
        /// </summary>
        public int iMaxVerlaengerung
        {
            set
            {
                int newInt = value;
                if (!m_iMaxVerlaengerung.Equals(newInt))
                { m_bModified = true; }
                m_iMaxVerlaengerung = newInt;
            }
            get
            {
                return m_iMaxVerlaengerung;
            }
        }
        public int iDauer
        {
            set
            {
                int newInt = value;
                if (!m_iDauer.Equals(newInt))
                { m_bModified = true; }
                m_iDauer = newInt;
            }
            get
            {
                return m_iDauer;
            }
        }

    #endregion
        /// <summary>
        /// Name lookup ignores case through ToUpper; values come back as text, with dates as
        /// culture-dependent short dates without a time.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME"))
                { return this.strName.ToString(); }
                if (fieldname.Equals("DTADDDATE"))
                { return this.dtAddDate.ToShortDateString(); }
                if (fieldname.Equals("STRADDUSER"))
                { return this.strAddUser.ToString(); }
                if (fieldname.Equals("DTEDITDATE"))
                { return this.dtEditDate.ToShortDateString(); }
                if (fieldname.Equals("STREDITUSER"))
                { return this.strEditUser.ToString(); }
                if (fieldname.Equals("STRUNQID"))
                { return this.strUNQID.ToString(); }
                if (fieldname.Equals("IDELETED"))
                { return this.iDeleted.ToString(); }
                if (fieldname.Equals("IMAXVERLAENGERUNG"))
                { return this.iMaxVerlaengerung.ToString(); }
                if (fieldname.Equals("IDAUER"))
                { return this.iDauer.ToString(); }
                // Unknown names fall through to ExoBase, which returns strID for STRID and an
                // empty string otherwise.
                return base[fieldname];
            }
            set
            {
                // The two DateTime fields have no branch here, so writing DTADDDATE or DTEDITDATE
                // reaches the base setter and leaves them unchanged.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME"))
                { strName = value; return; }
                if (fieldname.Equals("STRADDUSER"))
                { strAddUser = value; return; }
                if (fieldname.Equals("STREDITUSER"))
                { strEditUser = value; return; }
                if (fieldname.Equals("STRUNQID"))
                { strUNQID = value; return; }
                // Convert.ToInt32 gives 0 for null and throws for text that is not an int, for
                // example "1.5".
                if (fieldname.Equals("IDELETED"))
                { iDeleted = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IMAXVERLAENGERUNG"))
                { iMaxVerlaengerung = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IDAUER"))
                { iDauer = Convert.ToInt32(value); return; }
                // STRID and any unknown name are handled by the ExoBase setter.
                base[fieldname] = value;
            }
        }
    }
}
