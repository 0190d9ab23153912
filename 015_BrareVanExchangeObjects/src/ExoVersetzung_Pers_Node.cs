/*
 * Holds one "Versetzung_Pers_Node" row as a serializable exchange object with two integer IDs.
 * Each setter sets the inherited m_bModified flag only on a real change. The indexer reads and
 * writes both IDs by case-insensitive name as strings and passes other names to ExoBase. vSetData
 * copies another instance of this exact type, and pGetEmpty returns a blank one.
 */
using System;
namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Datenklasse für Versetzung_Pers_Node, ehemals Umlauf
	/// </summary>
	[Serializable]
	public class ExoVersetzung_Pers_Node : ExoBase
	{
		private int m_iVersetzungID;
		private int m_iPersonalID;

		public ExoVersetzung_Pers_Node()
		{
			m_strTable = "Versetzung_Pers_Node";
		}
		
		/// <summary>
		/// Datenklasse per Referenz kopieren
		/// </summary>
		/// <param name="data">Quell-Datenklasse</param>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// The cast throws InvalidCastException when data is another ExoBase subtype. By then
			// the base fields have already been copied.
			ExoVersetzung_Pers_Node exo = (ExoVersetzung_Pers_Node)data;

			m_iVersetzungID	= exo.m_iVersetzungID;
			m_iPersonalID	= exo.m_iPersonalID;
		}

		public override ExoBase pGetEmpty ()
		{
			return new ExoVersetzung_Pers_Node();
		}


		public int iVersetzungID {
			get {return m_iVersetzungID;}
			set {
				if (!m_iVersetzungID.Equals(value)) m_bModified = true;
				m_iVersetzungID = value;
			}
		}
		public int iPersonalID {
			get {return m_iPersonalID;}
			set {
				if (!m_iPersonalID.Equals(value)) m_bModified = true;
				m_iPersonalID = value;
			}
		}
				
        /// <summary>
        /// Indexer, da man C# keine Casting-Operatoren vorschreiben kann
        /// </summary>
        public override string this[string fieldname]
        {
			get {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IVERSETZUNGID")){
					return iVersetzungID.ToString();
				}else if (fieldname.Equals("IPERSONALID")){
					return iPersonalID.ToString();
				}else{
					return base[fieldname];
				}
			}

			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IVERSETZUNGID")){
					// Convert.ToInt32 maps null to 0 and throws FormatException for text such as
					// "abc".
					iVersetzungID = Convert.ToInt32(value);
				}else if (fieldname.Equals("IPERSONALID")){
					iPersonalID = Convert.ToInt32(value);
				}else{
					base[fieldname] = value;
				}
			}
        }
		
    }
}
