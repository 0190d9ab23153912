/*
 * Holds one row of the "StaatenGruppenNode" table, pairing a strStaatID with a strGruppenID plus
 * an int iFlags, as a serializable ExoBase record. Its setters raise the inherited m_bModified
 * flag on a real change. vSetData copies the three fields after the base copy, and the indexer
 * reads and writes them by upper-cased name, forwarding others to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Zusammenfassung für ExoStaatenGruppenNode.
	/// </summary>
	[Serializable]
	public class ExoStaatenGruppenNode : ExoBase
	{
        public ExoStaatenGruppenNode() : base()
        {
            this.m_strTable = "StaatenGruppenNode";
        }
		/// <summary>
		/// The cast follows the base copy, so another ExoBase subtype throws InvalidCastException
		/// only after the base fields are copied. Direct field assignment leaves m_bModified
		/// untouched by this code.
		/// </summary>
		public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoStaatenGruppenNode myData = (ExoStaatenGruppenNode) data;
            m_strStaatID = myData.m_strStaatID;
            m_strGruppenID = myData.m_strGruppenID;
            m_iFlags = myData.m_iFlags;
        }
        public override ExoBase pGetEmpty()
        {
            return new ExoStaatenGruppenNode();
        }
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strStaatID = "";
        /// <summary>
        /// Null becomes "", and the ordinal Equals makes a case-only change count as a
        /// modification.
        /// </summary>
        public string strStaatID
        {
            set
            {   
                if (value == null) value = "";
                if (!m_strStaatID.Equals(value)) { m_bModified = true; };
                m_strStaatID = value;
            }
            get
            {   
                return m_strStaatID;
            }
        } // strStaatID
        /// <summary>
        /// Property.
        /// </summary>
        private string m_strGruppenID = "";
        /// <summary>
        /// Follows the same rule as strStaatID. Neither ID is checked against any other table by
        /// this class.
        /// </summary>
        public string strGruppenID
        {
            set
            { if (value == null) value = "";
              if (!m_strGruppenID.Equals(value)) { m_bModified = true; };
              m_strGruppenID = value; }
            get
            { return m_strGruppenID; }
        } // strGruppenID
        /// <summary>
        /// Property.
        /// </summary>
        private int m_iFlags;
        /// <summary>
        /// Any different int raises m_bModified.
        /// </summary>
        public int iFlags
        {
            set
            { if (!m_iFlags.Equals(value)) { m_bModified = true; };
              m_iFlags = value; }
            get
            { return m_iFlags; }
        } // iFlags
			
        /// <summary>
        /// Index
        /// </summary>
        public override string this [string fieldname]
        {
            set
            {
                // Upper-casing makes names case-insensitive, and a null name throws here.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRSTAATID")) 
                {
                    this.strStaatID = value;
                    return;
                }
                
                if (fieldname.Equals("STRGRUPPENID")) 
                {
                    this.strGruppenID = value;
                    return;
                }
                
                if (fieldname.Equals("IFLAGS")) 
                {
                    // Convert.ToInt32 gives 0 for null and throws for text such as "x1", leaving
                    // iFlags unchanged.
                    this.iFlags = Convert.ToInt32(value);
                    return;
                }
                
                // Any other name goes upper-cased to the ExoBase indexer.
                base[fieldname] = value;
            }
            get
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRSTAATID")) 
                {
                    return this.strStaatID.ToString();
                }
                
                if (fieldname.Equals("STRGRUPPENID")) 
                {
                    return this.strGruppenID.ToString();
                }
                
                if (fieldname.Equals("IFLAGS")) 
                {
                    return this.iFlags.ToString();
                }
                // Names other than the three fields are read through ExoBase.
                return base[fieldname];
            } 
        }
	}
}
