/*
 * Holds one "Reisen" record, a person ID, several dates, descriptive strings, a count-like integer
 * and audit fields, in private fields behind properties. Every setter compares the incoming value
 * with the stored one and sets the inherited m_bModified only on a difference; string setters
 * store null as "". vSetData copies this type's fields from another instance after the base has
 * copied its own, and pGetEmpty returns a default-valued instance. The string indexer reads values
 * by upper-cased property name, writes only the int and string properties, and delegates all other
 * names to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Marked serializable, so formatters that honour the attribute include these private fields;
    /// changing them alters the serialized shape.
    /// </summary>
    [Serializable()]
    public class ExoReisen : ExoBase
    {
        /// <summary>
        /// Ints and dates default to 0 and DateTime.MinValue, and strings start as "" and are kept
        /// non-null by their setters.
        /// </summary>
        private int m_iPersonalID;
        private DateTime m_dtBelehrung;
        private DateTime m_dtDatumVon;
        private DateTime m_dtDatumBis;
        private string m_strLand = "";
        private string m_strZiel = "";
        private string m_strMittel = "";
        private string m_strGrund = "";
        private string m_strBemerkung = "";
        private DateTime m_dtBefragung;
        private int m_iErkenntnisse;
        private string m_strUserEdit = "";
        private DateTime m_dtDateEdit;
        private string m_strUserAdd = "";
        private DateTime m_dtDateAdd;

        /// <summary>
        /// Sets the inherited table name, the only assignment beyond field defaults.
        /// </summary>
        public ExoReisen()
        {
            m_strTable = "Reisen";
        }
        /// <summary>
        /// Copies base state, then this type's fields, by direct assignment that does not pass
        /// through the setters and so does not raise m_bModified.
        /// </summary>
        override public void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // An argument of another ExoBase subclass throws InvalidCastException here, after
            // base.vSetData has already copied the inherited part.
            ExoReisen dataT = (ExoReisen)data;

            m_iPersonalID = dataT.m_iPersonalID;
            m_dtBelehrung = dataT.m_dtBelehrung;
            m_dtDatumVon = dataT.m_dtDatumVon;
            m_dtDatumBis = dataT.m_dtDatumBis;
            m_strLand = dataT.m_strLand;
            m_strZiel = dataT.m_strZiel;
            m_strMittel = dataT.m_strMittel;
            m_strGrund = dataT.m_strGrund;
            m_strBemerkung = dataT.m_strBemerkung;
            m_dtBefragung = dataT.m_dtBefragung;
            m_iErkenntnisse = dataT.m_iErkenntnisse;
            m_strUserEdit = dataT.m_strUserEdit;
            // The assignments are independent, so their order, which differs from the declaration
            // order, does not affect the result.
            m_strUserAdd = dataT.m_strUserAdd;
            m_dtDateEdit = dataT.m_dtDateEdit;
            m_dtDateAdd = dataT.m_dtDateAdd;
        }
        /// <summary>
        /// A blank instance: ID 0, all dates DateTime.MinValue, strings "" and the table name
        /// "Reisen".
        /// </summary>
        override public ExoBase pGetEmpty()
        {
            return new ExoReisen();
        }

        public int iPersonalID
        {
            get
            {
                return m_iPersonalID;
            }
            set
            {
                // The flag is set only on change, e.g. 12 to 12 leaves it alone and 12 to 13 sets
                // it; nothing in this class resets it.
                if (!m_iPersonalID.Equals(value))
                {
                    m_bModified = true;
                }
                m_iPersonalID = value;
            }
        }
        public DateTime dtBelehrung
        {
            get
            {
                return m_dtBelehrung;
            }
            set
            {
                // DateTime.Equals compares ticks, ignoring DateTimeKind, so only a different
                // instant counts as a modification.
                if (!m_dtBelehrung.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtBelehrung = value;
            }
        }
        public DateTime dtDatumVon
        {
            get
            {
                return m_dtDatumVon;
            }
            set
            {
                // dtDatumVon and dtDatumBis are checked independently; a dtDatumBis earlier than
                // dtDatumVon is accepted as is.
                if (!m_dtDatumVon.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDatumVon = value;
            }
        }
        public DateTime dtDatumBis
        {
            get
            {
                return m_dtDatumBis;
            }
            set
            {
                if (!m_dtDatumBis.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDatumBis = value;
            }
        }
        public string strLand
        {
            get
            {
                return m_strLand;
            }
            set
            {
                // Null is replaced by "" before comparing and storing, so null on an empty field
                // is no change.
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                // The comparison is ordinal and case-sensitive, so a change in letter case alone
                // sets m_bModified.
                if (!m_strLand.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strLand = attri;
            }
        }
        public string strZiel
        {
            get
            {
                return m_strZiel;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strZiel.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strZiel = attri;
            }
        }
        public string strMittel
        {
            get
            {
                return m_strMittel;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strMittel.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strMittel = attri;
            }
        }
        public string strGrund
        {
            get
            {
                return m_strGrund;
            }
            set
            {
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strGrund.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strGrund = attri;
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
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strBemerkung.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strBemerkung = attri;
            }
        }
        public DateTime dtBefragung
        {
            get
            {
                return m_dtBefragung;
            }
            set
            {
                if (!m_dtBefragung.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtBefragung = value;
            }
        }
        public int iErkenntnisse
        {
            get
            {
                return m_iErkenntnisse;
            }
            set
            {
                // Same change test as the other ints: only a value different from the stored one
                // marks the record modified.
                if (!m_iErkenntnisse.Equals(value))
                {
                    m_bModified = true;
                }
                m_iErkenntnisse = value;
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
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strUserEdit.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strUserEdit = attri;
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
                string attri = value;
                if (attri == null)
                {
                    attri = "";
                }
                if (!m_strUserAdd.Equals(attri))
                {
                    m_bModified = true;
                }
                m_strUserAdd = attri;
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
                if (!m_dtDateEdit.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDateEdit = value;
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
                if (!m_dtDateAdd.Equals(value))
                {
                    m_bModified = true;
                }
                m_dtDateAdd = value;
            }
        }

        /// <summary>
        /// Name-based text access, case-insensitive through upper-casing; each branch returns the
        /// matching property, and unmatched names go to the base.
        /// </summary>
        override public string this[string fieldname]
        {
            get
            {
                // ToUpper uses the current culture, and a null fieldname throws
                // NullReferenceException.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IPERSONALID"))
                {
                    return this.iPersonalID.ToString();
                }
                if (fieldname.Equals("DTBELEHRUNG"))
                {
                    // Each date is rendered as a culture-formatted short date, so its time part
                    // does not appear in the result.
                    return this.dtBelehrung.ToShortDateString();
                }
                if (fieldname.Equals("DTDATUMVON"))
                {
                    return this.dtDatumVon.ToShortDateString();
                }
                if (fieldname.Equals("DTDATUMBIS"))
                {
                    return this.dtDatumBis.ToShortDateString();
                }
                if (fieldname.Equals("STRLAND"))
                {
                    return this.strLand.ToString();
                }
                if (fieldname.Equals("STRZIEL"))
                {
                    return this.strZiel.ToString();
                }
                if (fieldname.Equals("STRMITTEL"))
                {
                    return this.strMittel.ToString();
                }
                if (fieldname.Equals("STRGRUND"))
                {
                    return this.strGrund.ToString();
                }
                if (fieldname.Equals("STRBEMERKUNG"))
                {
                    return this.strBemerkung.ToString();
                }
                if (fieldname.Equals("DTBEFRAGUNG"))
                {
                    return this.dtBefragung.ToShortDateString();
                }
                if (fieldname.Equals("IERKENNTNISSE"))
                {
                    return this.iErkenntnisse.ToString();
                }
                if (fieldname.Equals("STRUSEREDIT"))
                {
                    return this.strUserEdit.ToString();
                }
                if (fieldname.Equals("STRUSERADD"))
                {
                    return this.strUserAdd.ToString();
                }
                if (fieldname.Equals("DTDATEEDIT"))
                {
                    return this.dtDateEdit.ToShortDateString();
                }
                if (fieldname.Equals("DTDATEADD"))
                {
                    return this.dtDateAdd.ToShortDateString();
                }
                // The ExoBase indexer resolves any name not handled above.
                return base[fieldname];
            }
            set
            {
                // Only the int and string properties have write branches; DTBELEHRUNG, DTDATUMVON,
                // DTDATUMBIS, DTBEFRAGUNG, DTDATEEDIT and DTDATEADD reach the base indexer.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IPERSONALID"))
                {
                    // Convert.ToInt32 turns null into 0 and "7" into 7, and throws FormatException
                    // for non-numeric text or OverflowException outside the int range.
                    this.iPersonalID = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRLAND"))
                {
                    this.strLand = value;
                }
                else if (fieldname.Equals("STRZIEL"))
                {
                    this.strZiel = value;
                }
                else if (fieldname.Equals("STRMITTEL"))
                {
                    this.strMittel = value;
                }
                else if (fieldname.Equals("STRGRUND"))
                {
                    this.strGrund = value;
                }
                else if (fieldname.Equals("STRBEMERKUNG"))
                {
                    this.strBemerkung = value;
                }
                else if (fieldname.Equals("IERKENNTNISSE"))
                {
                    // The converted number still passes through the iErkenntnisse setter, so
                    // m_bModified changes only if the value differs.
                    this.iErkenntnisse = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("STRUSEREDIT"))
                {
                    this.strUserEdit = value;
                }
                else if (fieldname.Equals("STRUSERADD"))
                {
                    this.strUserAdd = value;
                }
                else
                {
                    // Every unmatched name, the date names included, is forwarded to ExoBase.
                    base[fieldname] = value;
                }
            }
        }
    }
}
