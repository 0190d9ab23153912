/*
 * Holds one "VerteilerNodeAusftg" row as a serializable exchange object with two string IDs, a
 * flags word, a running number and a text field. Each setter sets the inherited m_bModified flag
 * only when the value changes, and string setters store null as "". The indexer converts all five
 * fields to and from strings by case-insensitive name and defers other names to ExoBase. vSetData
 * copies an instance of the same type, and pGetEmpty returns an empty one.
 */
using System;
namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Datenklasse für VerteilerNodeAusftg
	/// </summary>
	[Serializable]
	public class ExoVerteilerNodeAusftg : ExoBase
	{
		private int m_iFlags;
		/// <summary>
		/// Integer fields default to 0 until set.
		/// </summary>
		private int m_iLfdNrPlatzhalter;
		private string m_strEmpfaengerID = "";
		private string m_strVerteilerID = "";
		private string m_strAusftg = "";

		public ExoVerteilerNodeAusftg()
		{
			m_strTable = "VerteilerNodeAusftg";
		}
		
		/// <summary>
		/// Datenklasse per Referenz kopieren
		/// </summary>
		/// <param name="data">Quell-Datenklasse</param>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// Casting to this type throws InvalidCastException for any other ExoBase subtype. Base
			// data is copied before this cast.
			ExoVerteilerNodeAusftg exo = (ExoVerteilerNodeAusftg)data;

			m_strEmpfaengerID		= exo.m_strEmpfaengerID;
			m_strVerteilerID		= exo.m_strVerteilerID;
			m_iFlags				= exo.m_iFlags;
			m_iLfdNrPlatzhalter		= exo.m_iLfdNrPlatzhalter;
			m_strAusftg				= exo.m_strAusftg;
		}

		public override ExoBase pGetEmpty ()
		{
			return new ExoVerteilerNodeAusftg();
		}


		public string strEmpfaengerID {
			get {return m_strEmpfaengerID;}
			set {
				if (value == null) value = "";
				// string.Equals compares ordinally, so changing "abc" to "ABC" counts as a
				// modification.
				if (!m_strEmpfaengerID.Equals(value)) m_bModified = true;
				m_strEmpfaengerID = value;
			}
		}
		public string strVerteilerID {
			get {return m_strVerteilerID;}
			set {
				if (value == null) value = "";
				if (!m_strVerteilerID.Equals(value)) m_bModified = true;
				m_strVerteilerID = value;
			}
		}
		public int iFlags {
			get {return m_iFlags;}
			set {
				if (!m_iFlags.Equals(value)) m_bModified = true;
				m_iFlags = value;
			}
		}
		public int iLfdNrPlatzhalter {
			get {return m_iLfdNrPlatzhalter;}
			set {
				if (!m_iLfdNrPlatzhalter.Equals(value)) m_bModified = true;
				m_iLfdNrPlatzhalter = value;
			}
		}
		public string strAusftg {
			get {return m_strAusftg;}
			set {
				if (value == null) value = "";
				if (!m_strAusftg.Equals(value)) m_bModified = true;
				m_strAusftg = value;
			}
		}
				
        /// <summary>
        /// Indexer, da man C# keine Casting-Operatoren vorschreiben kann
        /// </summary>
        public override string this[string fieldname]
        {
			get {
				// Upper-casing the name lets "strAusftg" and "STRAUSFTG" select the same field.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STREMPFAENGERID")){
					return strEmpfaengerID.ToString();
				}else if (fieldname.Equals("STRVERTEILERID")){
					return strVerteilerID.ToString();
				}else if (fieldname.Equals("IFLAGS")){
					return iFlags.ToString();
				}else if (fieldname.Equals("ILFDNRPLATZHALTER")){
					return iLfdNrPlatzhalter.ToString();
				}else if (fieldname.Equals("STRAUSFTG")){
					return strAusftg.ToString();
				}else{
					return base[fieldname];
				}
			}

			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STREMPFAENGERID")){
					strEmpfaengerID = value;
				}else if (fieldname.Equals("STRVERTEILERID")){
					strVerteilerID = value;
				}else if (fieldname.Equals("IFLAGS")){
					iFlags = Convert.ToInt32(value);
				}else if (fieldname.Equals("ILFDNRPLATZHALTER")){
					// Convert.ToInt32 turns "7" into 7 and null into 0, and throws for non-numeric
					// text.
					iLfdNrPlatzhalter = Convert.ToInt32(value);
				}else if (fieldname.Equals("STRAUSFTG")){
					strAusftg = value;
				}else{
					// Any name not matched above, including base-class fields, is written by
					// ExoBase.
					base[fieldname] = value;
				}
			}
        }
		
    }
}
