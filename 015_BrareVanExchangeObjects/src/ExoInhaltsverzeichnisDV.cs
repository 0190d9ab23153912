/*
 * Holds one row of the InhaltsverzeichnisDV table as a change-tracked ExoBase object. Private
 * fields sit behind properties whose setters turn null strings into empty ones and set the
 * inherited m_bModified flag only on a real change. vSetData copies all fields from another
 * instance after the base copy, and pGetEmpty creates a fresh instance. The string indexer reads
 * and writes fields by name and sends unknown names to ExoBase. Only the two DateTime fields are
 * left out of its write path; strAenderungsDatum is held as text, so it can be written by name
 * like any other string.
 */
using System;
using System.Xml.Serialization;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Enables runtime serialization of the private fields, so their names and types form the
    /// serialized shape.
    /// </summary>
    [Serializable()]
    public class ExoInhaltsverzeichnisDV : ExoBase
    {

        /// <summary>
        /// String fields start as "" and the setters never store null, which keeps the Equals calls
        /// in the setters from running on a null receiver.
        /// </summary>
        private string m_strAusfID = "";
        private string m_strBezeichnung = "";
        private string m_strDateiname = "";
        private string m_strGroesse = "";
        private string m_strDateityp = "";
        /// <summary>
        /// The change date is kept as free text, not as a DateTime, so its setter compares it as a
        /// string and the indexer returns it exactly as stored rather than reformatted.
        /// </summary>
        private string m_strAenderungsDatum = "";
        /// <summary>
        /// Starts at 0 and is stored and compared as a plain integer; this class gives its values
        /// no further meaning.
        /// </summary>
        private int m_iDeleted;
        private string m_strAddUser = "";
        /// <summary>
        /// Both DateTime fields start as DateTime.MinValue (1 January 0001) until a setter or
        /// vSetData replaces them.
        /// </summary>
        private DateTime m_dtAddDate = new DateTime();
        private string m_strEditUser = "";
        private DateTime m_dtEditDate = new DateTime();
        private string m_strGGrad = "";
        private string m_strBemerkung = "";

        /// <summary>
        /// Sets the inherited table name; every instance from pGetEmpty gets it through this
        /// constructor.
        /// </summary>
        public ExoInhaltsverzeichnisDV()
        {
            m_strTable = "InhaltsverzeichnisDV";
        }

        /// <summary>
        /// Copies all thirteen fields from another instance after the base copy, by direct field
        /// assignment, so these assignments do not touch m_bModified.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // Throws InvalidCastException if data is another ExoBase subclass; null data fails on
            // the first field read if the base call has not already thrown.
            ExoInhaltsverzeichnisDV tmpData = (ExoInhaltsverzeichnisDV)data;
            this.m_strAusfID = tmpData.m_strAusfID;
            this.m_strBezeichnung = tmpData.m_strBezeichnung;
            this.m_strDateiname = tmpData.m_strDateiname;
            this.m_strGroesse = tmpData.m_strGroesse;
            this.m_strDateityp = tmpData.m_strDateityp;
            this.m_strAenderungsDatum = tmpData.m_strAenderungsDatum;
            this.m_iDeleted = tmpData.m_iDeleted;
            this.m_strAddUser = tmpData.m_strAddUser;
            this.m_dtAddDate = tmpData.m_dtAddDate;
            this.m_strEditUser = tmpData.m_strEditUser;
            this.m_dtEditDate = tmpData.m_dtEditDate;
            this.m_strGGrad = tmpData.m_strGGrad;
            this.m_strBemerkung = tmpData.m_strBemerkung;
        }

        /// <summary>
        /// Gives callers that only hold an ExoBase a default-valued object of this same type.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return (ExoBase) new ExoInhaltsverzeichnisDV();
        }

        public string strAusfID
        {
            get { return m_strAusfID; }
            // Null becomes "" before the ordinal comparison, so setting null over "" is not a
            // change, but setting null over "X" stores "" and raises m_bModified.
            set
            {
                if (value == null) value = "";
                if (!m_strAusfID.Equals(value)) m_bModified = true;
                m_strAusfID = value;
            }
        }


        public string strBezeichnung
        {
            get { return m_strBezeichnung; }
            set
            {
                if (value == null) value = "";
                if (!m_strBezeichnung.Equals(value)) m_bModified = true;
                m_strBezeichnung = value;
            }
        }


        public string strDateiname
        {
            get { return m_strDateiname; }
            set
            {
                if (value == null) value = "";
                if (!m_strDateiname.Equals(value)) m_bModified = true;
                m_strDateiname = value;
            }
        }


        public string strGroesse
        {
            get { return m_strGroesse; }
            set
            {
                if (value == null) value = "";
                if (!m_strGroesse.Equals(value)) m_bModified = true;
                m_strGroesse = value;
            }
        }


        public string strDateityp
        {
            get { return m_strDateityp; }
            set
            {
                if (value == null) value = "";
                if (!m_strDateityp.Equals(value)) m_bModified = true;
                m_strDateityp = value;
            }
        }


        public string strAenderungsDatum
        {
            get { return m_strAenderungsDatum; }
            set
            {
                if (value == null) value = "";
                if (!m_strAenderungsDatum.Equals(value)) m_bModified = true;
                m_strAenderungsDatum = value;
            }
        }


        public int iDeleted
        {
            get { return m_iDeleted; }
            // Writing the same number again, such as 1 over 1, leaves m_bModified unchanged.
            set
            {
                if (!m_iDeleted.Equals(value)) m_bModified = true;
                m_iDeleted = value;
            }
        }


        public string strAddUser
        {
            get { return m_strAddUser; }
            set
            {
                if (value == null) value = "";
                if (!m_strAddUser.Equals(value)) m_bModified = true;
                m_strAddUser = value;
            }
        }


        public DateTime dtAddDate
        {
            get { return m_dtAddDate; }
            // DateTime.Equals compares ticks only, so a change of DateTimeKind alone does not
            // raise the flag, although the new value is stored.
            set
            {
                if (!m_dtAddDate.Equals(value)) m_bModified = true;
                m_dtAddDate = value;
            }
        }


        public string strEditUser
        {
            get { return m_strEditUser; }
            set
            {
                if (value == null) value = "";
                if (!m_strEditUser.Equals(value)) m_bModified = true;
                m_strEditUser = value;
            }
        }


        public DateTime dtEditDate
        {
            get { return m_dtEditDate; }
            set
            {
                if (!m_dtEditDate.Equals(value)) m_bModified = true;
                m_dtEditDate = value;
            }
        }


        public string strGGrad
        {
            get { return m_strGGrad; }
            set
            {
                if (value == null) value = "";
                if (!m_strGGrad.Equals(value)) m_bModified = true;
                m_strGGrad = value;
            }
        }


        public string strBemerkung
        {
            get { return m_strBemerkung; }
            set
            {
                if (value == null) value = "";
                if (!m_strBemerkung.Equals(value)) m_bModified = true;
                m_strBemerkung = value;
            }
        }


        /// <summary>
        /// Looks up properties by upper-cased name, so callers may use any casing; a null fieldname
        /// throws on ToUpper.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();
                // Dates come back through ToShortDateString in the current culture, without the
                // time of day; an unlisted name is answered by the ExoBase indexer.
                if (fieldname.Equals("STRAUSFID"))
                    return this.strAusfID.ToString();
                else if (fieldname.Equals("STRBEZEICHNUNG"))
                    return this.strBezeichnung.ToString();
                else if (fieldname.Equals("STRDATEINAME"))
                    return this.strDateiname.ToString();
                else if (fieldname.Equals("STRGROESSE"))
                    return this.strGroesse.ToString();
                else if (fieldname.Equals("STRDATEITYP"))
                    return this.strDateityp.ToString();
                else if (fieldname.Equals("STRAENDERUNGSDATUM"))
                    return this.strAenderungsDatum.ToString();
                else if (fieldname.Equals("IDELETED"))
                    return this.iDeleted.ToString();
                else if (fieldname.Equals("STRADDUSER"))
                    return this.strAddUser.ToString();
                else if (fieldname.Equals("DTADDDATE"))
                    return this.dtAddDate.ToShortDateString();
                else if (fieldname.Equals("STREDITUSER"))
                    return this.strEditUser.ToString();
                else if (fieldname.Equals("DTEDITDATE"))
                    return this.dtEditDate.ToShortDateString();
                else if (fieldname.Equals("STRGGRAD"))
                    return this.strGGrad.ToString();
                else if (fieldname.Equals("STRBEMERKUNG"))
                    return this.strBemerkung.ToString();
                else return base[fieldname];
            }
            // Only IDELETED is parsed: Convert.ToInt32 turns "1" into 1 and null into 0, and
            // throws on non-numeric or out-of-range text. The other branches pass the string
            // through.
            set
            {
                fieldname = fieldname.ToUpper();
                // Each branch assigns through the property, so null-to-empty handling and change
                // tracking still apply; names with no branch here, including DTADDDATE and
                // DTEDITDATE, go to the base indexer.
                if (fieldname.Equals("STRAUSFID"))
                    this.strAusfID = (System.String)value;
                else if (fieldname.Equals("STRBEZEICHNUNG"))
                    this.strBezeichnung = (System.String)value;
                else if (fieldname.Equals("STRDATEINAME"))
                    this.strDateiname = (System.String)value;
                else if (fieldname.Equals("STRGROESSE"))
                    this.strGroesse = (System.String)value;
                else if (fieldname.Equals("STRDATEITYP"))
                    this.strDateityp = (System.String)value;
                else if (fieldname.Equals("STRAENDERUNGSDATUM"))
                    this.strAenderungsDatum = (System.String)value;
                else if (fieldname.Equals("IDELETED"))
                    this.iDeleted = Convert.ToInt32(value);
                else if (fieldname.Equals("STRADDUSER"))
                    this.strAddUser = (System.String)value;
                else if (fieldname.Equals("STREDITUSER"))
                    this.strEditUser = (System.String)value;
                else if (fieldname.Equals("STRGGRAD"))
                    this.strGGrad = (System.String)value;
                else if (fieldname.Equals("STRBEMERKUNG"))
                    this.strBemerkung = (System.String)value;
                // DateTimes are not supported by this function
                else base[fieldname] = value;
            }
        } 
    }
}
