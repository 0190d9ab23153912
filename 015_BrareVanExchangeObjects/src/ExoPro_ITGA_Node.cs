/*
 * Holds one row of the Pro_ITGA_Node table as two integer ids. Each setter raises the base's
 * m_bModified flag only when the value really changes. A string indexer lets generic code read and
 * write both ids as text by property name. vSetData and pGetEmpty let a caller copy from another
 * node or create a fresh one without knowing the concrete type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoPro_ITGA_Node : ExoBase
    {
        private int m_iiIDPJ = 0;
        private int m_iiIDITGA = 0;
        public ExoPro_ITGA_Node()
        {
            m_strTable = "Pro_ITGA_Node";
        }
        public override void vSetData(ExoBase data)
        {
            // The base state is copied first, so if data is a different ExoBase subtype the cast
            // below throws InvalidCastException with the base part already overwritten.
            base.vSetData(data);
            ExoPro_ITGA_Node dt = (ExoPro_ITGA_Node)data;
            this.m_iiIDPJ = dt.m_iiIDPJ;
            this.m_iiIDITGA = dt.m_iiIDITGA;
        }
        public override ExoBase pGetEmpty()
        {
            return new ExoPro_ITGA_Node();
        }
        public int iiIDPJ
        {
            get { return this.m_iiIDPJ; }
            set
            {
                // Only a real change sets the flag; assigning the current value again never clears
                // it.
                if (!this.m_iiIDPJ.Equals((value))) this.m_bModified = true;
                this.m_iiIDPJ = value;
            }
        }
        public int iiIDITGA
        {
            get { return this.m_iiIDITGA; }
            set
            {
                if (!this.m_iiIDITGA.Equals((value))) this.m_bModified = true;
                this.m_iiIDITGA = value;
            }
        }
        public override string this[string fieldname]
        {
            get
            {
                // Uppercasing makes lookup case-insensitive, so "iiIDPJ" and "IIIDPJ" both match.
                // Names not listed here fall through to the base indexer.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IIIDPJ")) return this.iiIDPJ.ToString();
                if (fieldname.Equals("IIIDITGA")) return this.iiIDITGA.ToString();
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IIIDPJ")) { this.iiIDPJ = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IIIDITGA")) { this.iiIDITGA = System.Convert.ToInt32(value); return; }
                base[fieldname] = value;
            }
        }
    }
}
