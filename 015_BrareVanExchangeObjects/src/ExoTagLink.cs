/*
 * Holds one row of the TagLink table as a serializable exchange object with two integer and four
 * string columns on top of ExoBase. The typed setters change a null string into "" and set the
 * inherited m_bModified flag only when the value changes. vSetData copies raw fields from another
 * instance. The string indexer maps upper-cased column names onto the same properties and passes
 * unknown names to ExoBase.
 */
using System;


namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoTagLink : ExoBase
    {
        int m_iFlags;
        String m_strRefID = "";
        String m_strRefTable = "";
        String m_strTagID = "";
        String m_strBarcodeID = "";
        int m_iTyp;

        #region Con- / Destructors
        public ExoTagLink()
        {
            // The constructor sets the table name, so every instance carries it, including one
            // made by pGetEmpty.
            m_strTable = "TagLink";
        }
        #endregion




        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);

            // data must be an ExoTagLink or a subclass; any other ExoBase throws
            // InvalidCastException, and by then base.vSetData has already run.
            ExoTagLink member = (ExoTagLink)data;

            // These lines assign the backing fields directly, so they bypass the setters and do
            // not set m_bModified themselves.
            this.m_iFlags = member.m_iFlags;
            this.m_strRefID = member.m_strRefID;
            this.m_strRefTable = member.m_strRefTable;
            this.m_strTagID = member.m_strTagID;
            this.m_strBarcodeID = member.m_strBarcodeID;
            this.m_iTyp = member.m_iTyp;
        }

        /// <summary>
        /// creates an empty Object of this type
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return (ExoBase)new ExoTagLink();
        }
        #region Properties

        public int iFlags
        {
            get { return m_iFlags; }
            // Assigning an equal value leaves m_bModified as it was. No setter ever sets the flag
            // back to false.
            set { if (!m_iFlags.Equals(value)) { base.m_bModified = true; } m_iFlags = value; }
        }

        public string strRefID
        {
            get { return m_strRefID; }
            // The setter turns null into "" before comparing, so assigning null to an empty field
            // is not a change. Equals compares ordinally, so "A" over "a" is a change.
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strRefID.Equals(strNeu)) { base.m_bModified = true; } m_strRefID = strNeu; }
        }

        public string strRefTable
        {
            get { return m_strRefTable; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strRefTable.Equals(strNeu)) { base.m_bModified = true; } m_strRefTable = strNeu; }
        }

        public string strTagID
        {
            get { return m_strTagID; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strTagID.Equals(strNeu)) { base.m_bModified = true; } m_strTagID = strNeu; }
        }

        public string strBarcodeID
        {
            get { return m_strBarcodeID; }
            set { String strNeu = value; if (strNeu == null) { strNeu = ""; } if (!m_strBarcodeID.Equals(strNeu)) { base.m_bModified = true; } m_strBarcodeID = strNeu; }
        }

        public int iTyp
        {
            get { return m_iTyp; }
            set { if (!m_iTyp.Equals(value)) { base.m_bModified = true; } m_iTyp = value; }
        }

        public override string this[string fieldname]
        {
            get
            {

                // Upper-casing makes the lookup ignore case, so "strTagID" and "STRTAGID" reach
                // the same branch. A null fieldname throws here.
                fieldname = fieldname.ToUpper();

                if (fieldname.Equals("IFLAGS")) return this.iFlags.ToString();
                if (fieldname.Equals("STRREFID")) return this.strRefID.ToString();
                if (fieldname.Equals("STRREFTABLE")) return this.strRefTable.ToString();
                if (fieldname.Equals("STRTAGID")) return this.strTagID.ToString();
                if (fieldname.Equals("STRBARCODEID")) return this.strBarcodeID.ToString();
                if (fieldname.Equals("ITYP")) return this.iTyp.ToString();

                return (String)base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();

                // Convert.ToInt32 turns null into 0 and throws FormatException for text such as
                // "abc"; after a throw, iFlags keeps its old value.
                if (fieldname.Equals("IFLAGS")) { this.iFlags = Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRREFID")) { this.strRefID = value; return; }
                if (fieldname.Equals("STRREFTABLE")) { this.strRefTable = value; return; }
                if (fieldname.Equals("STRTAGID")) { this.strTagID = value; return; }
                if (fieldname.Equals("STRBARCODEID")) { this.strBarcodeID = value; return; }
                if (fieldname.Equals("ITYP")) { this.iTyp = Convert.ToInt32(value); return; }

                // The base indexer receives the upper-cased name, not the caller's spelling.
                base[fieldname] = value; return;

            }
        }

        #endregion


    }
}
