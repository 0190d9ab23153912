/*
 * Holds one record of the Sonderablage table as a serializable ExoBase subtype: a running number,
 * five integer quantities, a remark, flags and two string references. Typed properties store the
 * values and raise the inherited m_bModified flag only when a value actually changes, and the
 * string setters also turn null into "". The string indexer maps upper-cased field names onto
 * these properties, converts numeric input with Convert.ToInt32, and passes any unknown name on to
 * ExoBase. vSetData copies a complete record from another instance of this type, and pGetEmpty
 * gives a blank one.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoSonderablage : ExoBase
    {
        /// <summary>
        /// The integer fields, including the five quantity counters, start at 0 until they are set.
        /// </summary>
        private int  m_iLfdNr;
        private int  m_iMengeStrGeh;
        private int  m_iMengeGeh;
        private int  m_iMengeVSV;
        private int  m_iMengeNfD;
        private int  m_iMengeOffen;
        /// <summary>
        /// The string fields start as "" and the setters keep them non-null.
        /// </summary>
        private string  m_strBemerkung = "";
        private int     m_iFlags;
        private string  m_strAusfDetailsID = "";
        private string  m_strAblageID = "";

        public ExoSonderablage()
            : base()
        {
            // Each instance carries this name in the inherited m_strTable, including those made by
            // pGetEmpty.
            m_strTable = "Sonderablage";
        }

        public override void vSetData(ExoBase data)
        {
            // ExoBase copies its own state first, then this type's fields follow.
            base.vSetData(data);

            // A source of a different ExoBase subtype makes this cast throw InvalidCastException
            // once the base copy has already happened.
            ExoSonderablage rcData = (ExoSonderablage) data;

            // These are direct field writes, so they bypass the setters and their change checks.
            this.m_iLfdNr = rcData.m_iLfdNr;
            this.m_iMengeStrGeh = rcData.m_iMengeStrGeh;
            this.m_iMengeGeh = rcData.m_iMengeGeh;
            this.m_iMengeVSV = rcData.m_iMengeVSV;
            this.m_iMengeNfD = rcData.m_iMengeNfD;
            this.m_iMengeOffen = rcData.m_iMengeOffen;
            this.m_strBemerkung = rcData.m_strBemerkung;
            this.m_iFlags = rcData.m_iFlags;
            this.m_strAusfDetailsID = rcData.m_strAusfDetailsID;
            this.m_strAblageID = rcData.m_strAblageID;
        }

        public override ExoBase pGetEmpty()
        {
            // The result has all quantities at 0, an empty remark and empty IDs.
            return new ExoSonderablage();
        }

        public int iLfdNr
        {
            get { return m_iLfdNr; }
            set
            {
                // Int32.Equals compares values, so writing the same number again leaves
                // m_bModified unchanged; for example, 3 over 3 keeps it, while 4 over 3 raises it.
                if (m_iLfdNr.Equals(value) == false)
                    m_bModified = true;
                this.m_iLfdNr = value;
            }
        }        // INTEGER,

        public int iMengeStrGeh
        {
            get { return m_iMengeStrGeh; }
            set
            {
                // None of the quantity setters checks sign or range, so any Int32, including
                // negatives, is stored as given.
                if (m_iMengeStrGeh.Equals(value) == false)
                    m_bModified = true;
                this.m_iMengeStrGeh = value;
            }
        }        // INTEGER,

        public int iMengeGeh
        {
            get { return m_iMengeGeh; }
            set
            {
                if (m_iMengeGeh.Equals(value) == false)
                    m_bModified = true;
                this.m_iMengeGeh = value;
            }
        }        // INTEGER,

        public int iMengeVSV
        {
            get { return m_iMengeVSV; }
            set
            {
                if (m_iMengeVSV.Equals(value) == false)
                    m_bModified = true;
                this.m_iMengeVSV = value;
            }
        }        // INTEGER,

        public int iMengeNfD
        {
            get { return m_iMengeNfD; }
            set
            {
                if (m_iMengeNfD.Equals(value) == false)
                    m_bModified = true;
                this.m_iMengeNfD = value;
            }
        }        // INTEGER,

        public int iMengeOffen
        {
            get { return m_iMengeOffen; }
            set
            {
                if (m_iMengeOffen.Equals(value) == false)
                    m_bModified = true;
                this.m_iMengeOffen = value;
            }
        }        // INTEGER,

        public string strBemerkung
        {
            get { return m_strBemerkung; }
            set
            {
                string  strTmp = value;

                // Null is saved as "", so the remark never reads back as null.
                if (strTmp is null)
                    strTmp = "";

                // m_bModified is only ever raised in this class; no shown member resets it.
                if (m_strBemerkung.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strBemerkung = strTmp;
            }
        }        // VARCHAR (4000),

        public int iFlags
        {
            get { return m_iFlags; }
            set
            {
                if (m_iFlags.Equals(value) == false)
                    m_bModified = true;
                this.m_iFlags = value;
            }
        }        // INTEGER,

        public string strAusfDetailsID
        {
            get { return m_strAusfDetailsID; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strAusfDetailsID.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strAusfDetailsID = strTmp;
            }
        }        // VARCHAR (255),

        public string strAblageID
        {
            get { return m_strAblageID; }
            set
            {
                string  strTmp = value;

                if (strTmp is null)
                    strTmp = "";

                if (m_strAblageID.Equals(strTmp) == false)
                    m_bModified = true;
                this.m_strAblageID = strTmp;
            }
        }        // VARCHAR (255)
        public override string this[string fieldname]
        {
            get {
                // Upper-casing lets callers pass "iMengeGeh" or "IMENGEGEH" alike; a null name
                // throws NullReferenceException.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("ILFDNR"))
                    return this.iLfdNr.ToString();
                // Each quantity is returned as its decimal string in the current culture.
                if (fieldname.Equals("IMENGESTRGEH"))
                    return this.iMengeStrGeh.ToString();
                if (fieldname.Equals("IMENGEGEH"))
                    return this.iMengeGeh.ToString();
                if (fieldname.Equals("IMENGEVSV"))
                    return this.iMengeVSV.ToString();
                if (fieldname.Equals("IMENGENFD"))
                    return this.iMengeNfD.ToString();
                if (fieldname.Equals("IMENGEOFFEN"))
                    return this.iMengeOffen.ToString();
                if (fieldname.Equals("STRBEMERKUNG"))
                    return this.strBemerkung.ToString();
                if (fieldname.Equals("IFLAGS"))
                    return this.iFlags.ToString();
                if (fieldname.Equals("STRAUSFDETAILSID"))
                    return this.strAusfDetailsID.ToString();
                if (fieldname.Equals("STRABLAGEID"))
                    return this.strAblageID.ToString();

                // Names outside this record's own fields are resolved by the ExoBase indexer.
                return base[fieldname];
            }
            set
            {
                // Upper-cased for the same case-insensitive matching the getter uses.
                fieldname = fieldname.ToUpper();

                // Every numeric branch parses with Convert.ToInt32, so null gives 0, "12" gives
                // 12, "1.5" or "abc" throws FormatException and a value above Int32.MaxValue
                // throws OverflowException; the string branches store their text through the
                // setters, which turn null into "".
                if (fieldname.Equals("ILFDNR"))
                    this.iLfdNr = Convert.ToInt32(value);
                else if (fieldname.Equals("IMENGESTRGEH"))
                    this.iMengeStrGeh = Convert.ToInt32(value);
                else if (fieldname.Equals("IMENGEGEH"))
                    this.iMengeGeh = Convert.ToInt32(value);
                else if (fieldname.Equals("IMENGEVSV"))
                    this.iMengeVSV = Convert.ToInt32(value);
                else if (fieldname.Equals("IMENGENFD"))
                    this.iMengeNfD = Convert.ToInt32(value);
                else if (fieldname.Equals("IMENGEOFFEN"))
                    this.iMengeOffen = Convert.ToInt32(value);
                else if (fieldname.Equals("STRBEMERKUNG"))
                    this.strBemerkung = value;
                else if (fieldname.Equals("IFLAGS"))
                    this.iFlags = Convert.ToInt32(value);
                else if (fieldname.Equals("STRAUSFDETAILSID"))
                    this.strAusfDetailsID = value;
                else if (fieldname.Equals("STRABLAGEID"))
                    this.strAblageID = value;
                else
                    base[fieldname] = value;
            }
        }
    }
}
