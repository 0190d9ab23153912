/*
 * Holds four values (two strings named PLZ and Ort, an integer state ID and a Vorwahl string)
 * behind properties and a name-keyed string indexer, all derived from ExoBase. The constructor
 * sets the inherited m_strTable to "PLZ_GEM". Property setters turn null into "" and set the
 * inherited m_bModified flag only when the stored value really changes. The indexer turns each
 * value into text and back, and hands any name it does not know to the ExoBase indexer. vSetData
 * copies another instance field by field, and pGetEmpty returns a fresh blank instance.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoPLZ_GEM : ExoBase
    {
        string m_strPLZ = "";
        string m_strOrt = "";
        int m_iStaatID = 0;
        string m_strVorwahl = "";

        public ExoPLZ_GEM()
            : base()
        {
            m_strTable = "PLZ_GEM";
        }

        /// <summary>
        /// Runs the base copy first, then casts; an argument of any other ExoBase subtype throws
        /// InvalidCastException at the cast. The fields are assigned directly rather than through
        /// the properties, so these four copies never touch m_bModified.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoPLZ_GEM MyData = (ExoPLZ_GEM)data;
            this.m_strPLZ = MyData.m_strPLZ;
            this.m_strOrt = MyData.m_strOrt;
            this.m_iStaatID = MyData.m_iStaatID;
            this.m_strVorwahl = MyData.m_strVorwahl;
        }


        public override ExoBase pGetEmpty()
        {
            return new ExoPLZ_GEM();
        }

        public string strPLZ
        {
            get { return m_strPLZ; }
            set
            {
                // Null is stored as "", so the field is never null and the Equals call on it in
                // the next set cannot throw.
                string btmp = value;
                if(btmp == null) btmp = "";
                // string.Equals is ordinal and case-sensitive, so changing "Bonn" to "bonn" marks
                // the object modified, while assigning "Bonn" again leaves the flag as it was;
                // nothing here ever clears it.
                if(!m_strPLZ.Equals(btmp)) m_bModified = true;
                m_strPLZ = btmp;
            }
        }

        public string strOrt
        {
            get { return m_strOrt; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strOrt.Equals(btmp)) m_bModified = true;
                m_strOrt = btmp;
            }
        }

        public int iStaatID
        {
            get { return m_iStaatID; }
            set
            {
                if (!m_iStaatID.Equals(value)) m_bModified = true;
                m_iStaatID = value;
            }
        }

        public string strVorwahl
        {
            get { return m_strVorwahl; }
            set
            {
                string btmp = value;
                if (btmp == null) btmp = "";
                if (!m_strVorwahl.Equals(btmp)) m_bModified = true;
                m_strVorwahl = btmp;
            }
        }


        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing makes the lookup case-insensitive, so "strPlz" matches "STRPLZ"; a
                // null fieldname throws NullReferenceException here.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRPLZ")) return m_strPLZ.ToString();
                else if (fieldname.Equals("STRORT")) return m_strOrt.ToString();
                else if (fieldname.Equals("ISTAATID")) return m_iStaatID.ToString();
                else if (fieldname.Equals("STRVORWAHL")) return m_strVorwahl.ToString();
                else return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();
                // Writes go through the properties, so null handling and change tracking apply;
                // for ISTAATID, Convert.ToInt32 maps null to 0, turns "49" into 49 and throws
                // FormatException on "" or "abc".
                if (fieldname.Equals("STRPLZ")) strPLZ = value;
                else if (fieldname.Equals("STRORT")) strOrt = value;
                else if (fieldname.Equals("ISTAATID")) iStaatID = Convert.ToInt32(value);
                else if (fieldname.Equals("STRVORWAHL")) strVorwahl = value;
                else base[fieldname] = value;
            }
        }


    }
}
