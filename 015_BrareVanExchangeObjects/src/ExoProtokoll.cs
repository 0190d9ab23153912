/*
 * Holds one Protokoll row: text fields for application, user name, action, title, file, remarks,
 * user id and printer, plus a date, a page count and an optional binary file image. Setters raise
 * the base's m_bModified only when a value really changes, with null strings stored as "".
 * vSetData copies another instance and clones the image, so the two objects never share one array,
 * and pGetEmpty returns a fresh default instance. The string indexer reads every field as text,
 * but writes only the string fields and the page count; any other name goes to the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoProtokoll : ExoBase
    {
        private string m_strAppName = "";
        private string m_strUserName = "";
        /// <summary>
        /// Starts at the smallest DateTime, 1 Jan of year 1.
        /// </summary>
        private DateTime m_dtDate = System.DateTime.ParseExact("00010101", "yyyyMMdd", null);
        private string m_strAction = "";
        private string m_strTitel = "";
        private string m_strFile = "";
        private string m_strRemarks = "";
        /// <summary>
        /// Stays null until an image is assigned; the indexer getter and vSetData both treat null
        /// as "no image".
        /// </summary>
        private byte[] m_blobFileImage = null;
        private string m_strUserID = "";
        private int m_iPages = 0;
		private string m_strPrinter = "";
        public ExoProtokoll()
        {
            m_strTable = "Protokoll";
        }
        public override void vSetData(ExoBase data)
        {
            // Because the base copy runs before the cast, passing another subtype throws
            // InvalidCastException with the base fields already replaced.
            base.vSetData(data);
            ExoProtokoll dt = (ExoProtokoll)data;
            this.m_strAppName = dt.m_strAppName;
            this.m_strUserName = dt.m_strUserName;
            this.m_dtDate = dt.m_dtDate;
            this.m_strAction = dt.m_strAction;
            this.m_strTitel = dt.m_strTitel;
            this.m_strFile = dt.m_strFile;
            this.m_strRemarks = dt.m_strRemarks;
            // Cloning a byte array copies every byte. After the copy, writing into one object's
            // image leaves the other's unchanged. A null source image clears this object's image.
            if (dt.m_blobFileImage != null)
            {
                this.m_blobFileImage = (byte[])dt.m_blobFileImage.Clone();
            }
            else
            {
                this.m_blobFileImage = null;
            }
            this.m_strUserID = dt.m_strUserID;
            this.m_iPages = dt.m_iPages;
            this.m_strPrinter = dt.m_strPrinter;
        }
        public override ExoBase pGetEmpty()
        {
            return new ExoProtokoll();
        }
        public String strAppName
        {
            get { return this.m_strAppName; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strAppName.Equals((value))) this.m_bModified = true;
                this.m_strAppName = value;
            }
        }
        public String strUserName
        {
            get { return this.m_strUserName; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strUserName.Equals((value))) this.m_bModified = true;
                this.m_strUserName = value;
            }
        }
        public DateTime dtDate
        {
            get { return this.m_dtDate; }
            set
            {
                if (!this.m_dtDate.Equals((value))) this.m_bModified = true;
                this.m_dtDate = value;
            }
        }
        public String strAction
        {
            get { return this.m_strAction; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strAction.Equals((value))) this.m_bModified = true;
                this.m_strAction = value;
            }
        }
        public String strTitel
        {
            get { return this.m_strTitel; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strTitel.Equals((value))) this.m_bModified = true;
                this.m_strTitel = value;
            }
        }
        public String strFile
        {
            get { return this.m_strFile; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strFile.Equals((value))) this.m_bModified = true;
                this.m_strFile = value;
            }
        }
        public String strRemarks
        {
            get { return this.m_strRemarks; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strRemarks.Equals((value))) this.m_bModified = true;
                this.m_strRemarks = value;
            }
        }
        /// <summary>
        /// The getter returns the stored array itself, and the setter keeps the array it is given
        /// without copying it. A caller that edits those bytes afterwards changes this object
        /// without setting m_bModified.
        /// </summary>
        public byte[] blobFileImage
        {
            get { return this.m_blobFileImage; }
            set
            {
                // Arrays compare by reference. Assigning a new array with the same bytes marks the
                // object modified. Assigning null over null, or the same array again, does not.
                // Assigning null over an existing image calls Equals(null), which is false, so
                // that marks it modified.
                if (this.m_blobFileImage == null)
                {
                    if (value != null) this.m_bModified = true;
                }
                else
                    if (!this.m_blobFileImage.Equals((value))) this.m_bModified = true;
                this.m_blobFileImage = value;
            }
        }
        public String strUserID
        {
            get { return this.m_strUserID; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strUserID.Equals((value))) this.m_bModified = true;
                this.m_strUserID = value;
            }
        }
        public int iPages
        {
            get { return this.m_iPages; }
            set
            {
                if (!this.m_iPages.Equals((value))) this.m_bModified = true;
                this.m_iPages = value;
            }
        }
        public String strPrinter
        {
            get { return this.m_strPrinter; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strPrinter.Equals((value))) this.m_bModified = true;
                this.m_strPrinter = value;
            }
        }
        public override string this[string fieldname]
        {
            get
            {
                // Names are matched after uppercasing, so lookup ignores case; a null name throws
                // NullReferenceException before any test runs.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRAPPNAME")) return this.strAppName.ToString();
                if (fieldname.Equals("STRUSERNAME")) return this.strUserName.ToString();
                // The date comes out in the current culture's short date form, without its time of
                // day.
                if (fieldname.Equals("DTDATE")) return this.dtDate.ToShortDateString();
                if (fieldname.Equals("STRACTION")) return this.strAction.ToString();
                if (fieldname.Equals("STRTITEL")) return this.strTitel.ToString();
                if (fieldname.Equals("STRFILE")) return this.strFile.ToString();
                if (fieldname.Equals("STRREMARKS")) return this.strRemarks.ToString();
                // The image is given as Base64 text, or an empty string while no image is set.
                if (fieldname.Equals("BLOBFILEIMAGE")) return this.blobFileImage == null ? "" : Convert.ToBase64String(this.blobFileImage);
                if (fieldname.Equals("STRUSERID")) return this.strUserID.ToString();
                if (fieldname.Equals("IPAGES")) return this.iPages.ToString();
                if (fieldname.Equals("STRPRINTER")) return this.strPrinter.ToString();
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();
                // Only strings and the page count are written here; "DTDATE" and "BLOBFILEIMAGE"
                // are not matched and go unchanged to base[fieldname].
                if (fieldname.Equals("STRAPPNAME")) { this.strAppName = value; return; }
                if (fieldname.Equals("STRUSERNAME")) { this.strUserName = value; return; }
                if (fieldname.Equals("STRACTION")) { this.strAction = value; return; }
                if (fieldname.Equals("STRTITEL")) { this.strTitel = value; return; }
                if (fieldname.Equals("STRFILE")) { this.strFile = value; return; }
                if (fieldname.Equals("STRREMARKS")) { this.strRemarks = value; return; }
                if (fieldname.Equals("STRUSERID")) { this.strUserID = value; return; }
                // Convert.ToInt32 gives 0 for null and throws FormatException for text that is not
                // an integer, such as "3 pages".
                if (fieldname.Equals("IPAGES")) { this.iPages = System.Convert.ToInt32(value); return; }
				if (fieldname.Equals("STRPRINTER")) { this.strPrinter = value; return; }
                base[fieldname] = value;
            }
        }
    }
}
