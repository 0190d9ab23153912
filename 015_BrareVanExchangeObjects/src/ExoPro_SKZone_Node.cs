using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Link record that joins an iiIDPJ value to an iiIDSK value, built the same way as the other
    /// link records.
    /// </summary>
    [Serializable]
    public class ExoPro_SKZone_Node : ExoBase
    {
        private int m_iiIDPJ = 0;
        private int m_iiIDSK = 0;
        public ExoPro_SKZone_Node()
        {
            m_strTable = "Pro_SKZone_Node";
        }
        /// <summary>
        /// The source has to be of this same type or the cast throws.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoPro_SKZone_Node dt = (ExoPro_SKZone_Node)data;
            this.m_iiIDPJ = dt.m_iiIDPJ;
            this.m_iiIDSK = dt.m_iiIDSK;
        }
        public override ExoBase pGetEmpty()
        {
            return new ExoPro_SKZone_Node();
        }
        public int iiIDPJ
        {
            get { return this.m_iiIDPJ; }
            set
            {
                if (!this.m_iiIDPJ.Equals((value))) this.m_bModified = true;
                this.m_iiIDPJ = value;
            }
        }
        public int iiIDSK
        {
            get { return this.m_iiIDSK; }
            set
            {
                if (!this.m_iiIDSK.Equals((value))) this.m_bModified = true;
                this.m_iiIDSK = value;
            }
        }
        public override string this[string fieldname]
        {
            get
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IIIDPJ")) return this.iiIDPJ.ToString();
                if (fieldname.Equals("IIIDSK")) return this.iiIDSK.ToString();
                return base[fieldname];
            }
            set
            {
                // The name is matched without regard to case; a value that is not a number throws
                // FormatException.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IIIDPJ")) { this.iiIDPJ = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IIIDSK")) { this.iiIDSK = System.Convert.ToInt32(value); return; }
                base[fieldname] = value;
            }
        }
    }
}
