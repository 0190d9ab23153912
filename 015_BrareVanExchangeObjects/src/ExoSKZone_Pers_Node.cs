/*
 * Holds one row of the SKZone_Pers_Node table as an ExoBase subclass, pairing an iiIDPers value
 * with an iiIDSKZone value alongside status, date and user fields. Values reach the fields through
 * typed properties, through a name-keyed string indexer, or in bulk from another instance via
 * vSetData. Each property setter raises the inherited m_bModified flag only when the value
 * actually changes, and string setters store null as "". The indexer can read all twelve fields
 * but writes only the integer and string ones. Unknown names go to ExoBase.
 */
using System;

using BrareVan.ExchangeObjects;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoSKZone_Pers_Node : ExoBase
    {
        /// <summary>
        /// The four int fields start at 0 and are the only ones the indexer setter converts from
        /// text.
        /// </summary>
        private int m_iiIDPers;
        private int m_iiIDSKZone;
        private int m_iStatus;
        /// <summary>
        /// Just an int like iStatus; nothing in this class interprets its value.
        /// </summary>
        private int m_iDeleted;
        /// <summary>
        /// String fields start as "" so the Equals calls in the setters never run on null.
        /// </summary>
        private string m_strUNQID = "";
        /// <summary>
        /// The four DateTime fields default to DateTime.MinValue and are set only through their
        /// properties or vSetData.
        /// </summary>
        private DateTime m_dtBeginn;
        private DateTime m_dtEnde;
        private string m_strUserAdd = "";
        private string m_strUserEdit = "";
        private DateTime m_dtDateAdd;
        private DateTime m_dtDateEdit;
        private string m_strBemerkung = "";

        public ExoSKZone_Pers_Node()
        {
            // Sets the inherited table name; each instance from this constructor, including
            // pGetEmpty results, carries it.
            m_strTable = "SKZone_Pers_Node";
        }

        public override void vSetData(ExoBase data)
        {
            // Base state is copied before the twelve fields of this type.
            base.vSetData(data);

            // Throws InvalidCastException if data is not an ExoSKZone_Pers_Node.
            ExoSKZone_Pers_Node _data = (ExoSKZone_Pers_Node)data;

            // Writing the fields directly skips the setters' change checks, so these assignments
            // do not raise m_bModified.
            this.m_iiIDPers = _data.m_iiIDPers;
            this.m_iiIDSKZone = _data.m_iiIDSKZone;
            this.m_iStatus = _data.m_iStatus;
            this.m_iDeleted = _data.m_iDeleted;
            this.m_strUNQID = _data.m_strUNQID;
            this.m_dtBeginn = _data.m_dtBeginn;
            this.m_dtEnde = _data.m_dtEnde;
            this.m_strUserAdd = _data.m_strUserAdd;
            this.m_strUserEdit = _data.m_strUserEdit;
            this.m_dtDateAdd = _data.m_dtDateAdd;
            this.m_dtDateEdit = _data.m_dtDateEdit;
            this.m_strBemerkung = _data.m_strBemerkung;
        }

        public override ExoBase pGetEmpty()
        {
            // A blank node: ints 0, strings "", dates DateTime.MinValue.
            return new ExoSKZone_Pers_Node();
        }

        public int iiIDPers
        {
            get
            {
                return m_iiIDPers;
            }
            set
            {
                // Equal values leave the flag as it is. Nothing in this class clears it, so a
                // value changed and later restored still counts as modified.
                if (m_iiIDPers.Equals(value) == false)
                    m_bModified = true;

                m_iiIDPers = value;
            }
        }

        public int iiIDSKZone
        {
            get
            {
                return m_iiIDSKZone;
            }
            set
            {
                if (m_iiIDSKZone.Equals(value) == false)
                    m_bModified = true;

                m_iiIDSKZone = value;
            }
        }

        public int iStatus
        {
            get
            {
                return m_iStatus;
            }
            set
            {
                if (m_iStatus.Equals(value) == false)
                    m_bModified = true;

                m_iStatus = value;
            }
        }

        public int iDeleted
        {
            get
            {
                return m_iDeleted;
            }
            set
            {
                if (m_iDeleted.Equals(value) == false)
                    m_bModified = true;

                m_iDeleted = value;
            }
        }

        public string strUNQID
        {
            get
            {
                return m_strUNQID;
            }
            set
            {
                string tmp = value;

                // Null is normalised to "", so the field invariant of never holding null is kept
                // and null on an empty field is no change.
                if (tmp == null) tmp = "";

                // The comparison is ordinal and case-sensitive, so a change in letter case alone
                // marks the node modified.
                if (m_strUNQID.Equals(tmp) == false)
                    m_bModified = true;

                m_strUNQID = tmp;
            }
        }

        public DateTime dtBeginn
        {
            get
            {
                return m_dtBeginn;
            }
            set
            {
                // DateTime.Equals compares ticks, so a time-of-day change counts even though the
                // indexer shows only the date.
                if (m_dtBeginn.Equals(value) == false)
                    m_bModified = true;

                m_dtBeginn = value;
            }
        }

        public DateTime dtEnde
        {
            get
            {
                return m_dtEnde;
            }
            set
            {
                if (m_dtEnde.Equals(value) == false)
                    m_bModified = true;

                m_dtEnde = value;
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
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strUserAdd.Equals(tmp) == false)
                    m_bModified = true;

                m_strUserAdd = tmp;
            }
        }

        public string strUserEdit
        {
            get
            {
                return m_strUserEdit;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strUserEdit.Equals(tmp) == false)
                    m_bModified = true;

                m_strUserEdit = tmp;
            }
        }

        public DateTime dtDateAdd
        {
            get
            {
                return m_dtDateAdd;
            }
            set
            {
                if (m_dtDateAdd.Equals(value) == false)
                    m_bModified = true;

                m_dtDateAdd = value;
            }
        }

        public DateTime dtDateEdit
        {
            get
            {
                return m_dtDateEdit;
            }
            set
            {
                if (m_dtDateEdit.Equals(value) == false)
                    m_bModified = true;

                m_dtDateEdit = value;
            }
        }

        public string strBemerkung
        {
            get
            {
                return m_strBemerkung;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strBemerkung.Equals(tmp) == false)
                    m_bModified = true;

                m_strBemerkung = tmp;
            }
        }

        public override string this[string fieldname]
        {
            get
            {
                // Case-insensitive lookup through current-culture upper-casing. A null name throws
                // NullReferenceException before any branch is tested.
                fieldname = fieldname.ToUpper();

                // The first matching branch returns, so each key maps to a single field.
                if (fieldname.Equals("IIIDPERS"))
                    return iiIDPers.ToString();
                else if (fieldname.Equals("IIIDSKZONE"))
                    return iiIDSKZone.ToString();
                else if (fieldname.Equals("ISTATUS"))
                    return iStatus.ToString();
                else if (fieldname.Equals("IDELETED"))
                    return iDeleted.ToString();
                else if (fieldname.Equals("STRUNQID"))
                    return strUNQID.ToString();
                else if (fieldname.Equals("DTBEGINN"))
                    return dtBeginn.ToShortDateString();
                else if (fieldname.Equals("DTENDE"))
                    return dtEnde.ToShortDateString();
                else if (fieldname.Equals("STRUSERADD"))
                    return strUserAdd.ToString();
                else if (fieldname.Equals("STRUSEREDIT"))
                    return strUserEdit.ToString();
                else if (fieldname.Equals("DTDATEADD"))
                    return dtDateAdd.ToShortDateString();
                else if (fieldname.Equals("DTDATEEDIT"))
                    return dtDateEdit.ToShortDateString();
                else if (fieldname.Equals("STRBEMERKUNG"))
                    return strBemerkung.ToString();
                
                // Every other name is looked up by the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();
                
                // Only the four int and four string fields are writable here. DTBEGINN, DTENDE,
                // DTDATEADD and DTDATEEDIT fall through to the base indexer.
                if (fieldname.Equals("IIIDPERS"))
                    iiIDPers = Convert.ToInt32(value);
                else if (fieldname.Equals("IIIDSKZONE"))
                    iiIDSKZone = Convert.ToInt32(value);
                else if (fieldname.Equals("ISTATUS"))
                    iStatus = Convert.ToInt32(value);
                else if (fieldname.Equals("IDELETED"))
                    iDeleted = Convert.ToInt32(value);
                else if (fieldname.Equals("STRUNQID"))
                    strUNQID = value;
                else if (fieldname.Equals("STRUSERADD"))
                    strUserAdd = value;
                else if (fieldname.Equals("STRUSEREDIT"))
                    strUserEdit = value;
                else if (fieldname.Equals("STRBEMERKUNG"))
                    strBemerkung = value;
                else
                    base[fieldname] = value;
            }
        }
    }
}
