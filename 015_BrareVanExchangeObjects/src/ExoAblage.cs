/*
 * Holds one row of the "Ablage" table as typed fields that can be copied between instances and
 * read or written by field name. String setters turn null into "", and every setter raises the
 * base class's m_bModified flag only when the new value differs from the stored one. vSetData
 * copies the base part first and then each field of this class. The indexer upper-cases the name,
 * maps it to the matching property, and passes any other name to the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoAblage : ExoBase
    {
        /// <summary>
        /// These start at 0 or "". The string setters never store null, so the Equals calls in them
        /// always have a non-null target.
        /// </summary>
        private int m_iFlags = 0;
        private int m_iTyp = 0;
        private string m_strAbteilung = "";
        private string m_strLagerort = "";
        private string m_strMandantID = "";
        private string m_strBand = "";
        private string m_strSchrank = "";

        public ExoAblage()
        {
            // The table name lives in the base class. A new instance, including one from
            // pGetEmpty, gets it here.
            base.m_strTable = "Ablage";
        }

        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // The base part is copied before this cast. If data is another ExoBase subclass, the
            // cast throws only after the base fields have already been overwritten.
            ExoAblage tmpData = (ExoAblage)data;

            // These assignments write the fields directly instead of going through the setters. As
            // a result, copying does not change m_bModified.
            this.m_strAbteilung = tmpData.m_strAbteilung;
            this.m_iFlags = tmpData.m_iFlags;
            this.m_strLagerort = tmpData.m_strLagerort;
            this.m_iTyp = tmpData.m_iTyp;
            this.m_strMandantID = tmpData.m_strMandantID;
            this.m_strBand = tmpData.m_strBand;
            this.m_strSchrank = tmpData.m_strSchrank;
        }

        public override ExoBase pGetEmpty()
        {
            // Returns a fresh instance with default values and the table name set. The current
            // object's values are not used.
            return new ExoAblage();
        }

        public string strAbteilung
        {
            set
            {
                // Turns null into "", so the getter never returns null.
                if (value == null) { value = ""; }
                // The flag is only ever set to true here, never reset. Setting "A" when "A" is
                // already stored leaves it as it was.
                if(!this.m_strAbteilung.Equals(value)) { m_bModified = true; }
                this.m_strAbteilung = value;
            }
            get
            {
                return this.m_strAbteilung;
            }
        }

        public int iFlags
        {
            set
            {
                if(!this.m_iFlags.Equals(value)){ m_bModified = true; }
                this.m_iFlags = value;
            }
            get
            {
                return this.m_iFlags;
            }
        }

        public string strLagerort
        {
            set
            {
                if (value == null) { value = ""; }
                if (!this.m_strLagerort.Equals(value)) { m_bModified = true; }
                this.m_strLagerort = value;
            }
            get
            {
                return this.m_strLagerort;
            }
        }

        public int iTyp
        {
            set
            {
                if(!this.m_iTyp.Equals(value)){ m_bModified = true; }
                this.m_iTyp = value;
            }
            get
            {
                return this.m_iTyp;
            }
        }

        public string strMandantID
        {
            set
            {
                if (value == null) { value = ""; }
                if (!this.m_strMandantID.Equals(value)) { m_bModified = true; }
                this.m_strMandantID = value;
            }
            get
            {
                return this.m_strMandantID;
            }
        }

        public string strBand
        {
            set
            {
                if (value == null) { value = ""; }
                if (!this.m_strBand.Equals(value)) { this.m_bModified = true; }
                this.m_strBand = value;
            }
            get
            {
                return this.m_strBand;
            }
        }

        public string strSchrank
        {
            set
            {
                if (value == null) { value = ""; }
                if (!this.m_strSchrank.Equals(value)) { m_bModified = true; }
                this.m_strSchrank = value;
            }
            get
            {
                return this.m_strSchrank;
            }
        }

        public override string this[string fieldname]
        {
            get
            {
                // Makes the lookup case-insensitive: "strBand" and "STRBAND" reach the same case.
                // A null name throws NullReferenceException here.
                fieldname = fieldname.ToUpper();
                switch (fieldname)
                {
                    case "STRABTEILUNG":
                        // ToString on a string returns that same string. The int cases return
                        // decimal text, for example 12 gives "12".
                        return this.strAbteilung.ToString();
                    case "IFLAGS":
                        return this.iFlags.ToString();
                    case "STRLAGERORT":
                        return this.strLagerort.ToString();
                    case "ITYP":
                        return this.iTyp.ToString();
                    case "STRMANDANTID":
                        return this.strMandantID.ToString();
                    case "STRBAND":
                        return this.strBand.ToString();
                    case "STRSCHRANK":
                        return this.strSchrank.ToString();
                    default:
                        // The base indexer receives the upper-cased name, not the caller's
                        // original spelling.
                        return base[fieldname];
                }
            }
            set
            {
                fieldname = fieldname.ToUpper();
                switch (fieldname)
                {
                    case "STRABTEILUNG":
                        this.strAbteilung = value;
                        break;
                    case "IFLAGS":
                        // Convert.ToInt32 turns "12" into 12 and a null string into 0. Text that
                        // is not a number throws FormatException, and the stored value then stays
                        // unchanged.
                        this.iFlags = Convert.ToInt32(value);
                        break;
                    case "STRLAGERORT":
                        this.strLagerort = value;
                        break;
                    case "ITYP":
                        this.iTyp = Convert.ToInt32(value);
                        break;
                    case "STRMANDANTID":
                        this.strMandantID = value;
                        break;
                    case "STRBAND":
                        this.strBand = value;
                        break;
                    case "STRSCHRANK":
                        this.strSchrank = value;
                        break;
                    default:
                        // Names not handled here go to the base class, which decides whether they
                        // are known.
                        base[fieldname] = value;
                        break;
                }
            }
        }

    }
}
