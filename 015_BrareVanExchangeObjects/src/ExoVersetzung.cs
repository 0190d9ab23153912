/*
 * Holds one row of the "Versetzung" table as a serializable exchange object. Typed properties wrap
 * private fields, and each setter sets the inherited m_bModified flag only when the stored value
 * actually changes. A string-keyed indexer maps upper-cased field names to those properties,
 * converting values to and from strings, and hands unknown names to the ExoBase indexer. vSetData
 * copies a whole instance field by field after the base part, and pGetEmpty supplies a blank
 * instance of the same type to callers that work through ExoBase.
 */
using System;
namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Datenklasse für Versetzungen
	/// </summary>
	[Serializable]
	public class ExoVersetzung : ExoBase
	{
		private int m_iQuellFirmaID;
		private int m_iZielFirmaID;
		private DateTime m_dtDatum;
		private int m_iTyp;
		/// <summary>
		/// String fields start as "" and their setters turn null into "", so the getters and the
		/// indexer's ToString calls do not see null.
		/// </summary>
		private string m_strZielFirmaName = "";
		private string m_strQuellFirmaName = "";
		private string m_strZielFirmaZSNr = "";
		private string m_strQuellFirmaZSNr = "";
		private string m_strUser = "";
		private string m_strDesc = "";

		public ExoVersetzung()
		{
			m_strTable = "Versetzung";
		}
		
		/// <summary>
		/// Datenklasse per Referenz kopieren
		/// </summary>
		/// <param name="data">Quell-Datenklasse</param>
		public override void vSetData(ExoBase data)
		{
			// Base fields are copied first. The cast then throws InvalidCastException if data is
			// any other ExoBase subtype.
			base.vSetData(data);
			ExoVersetzung exo = (ExoVersetzung)data;

			// Fields are assigned directly rather than through the properties, so these lines do
			// not set m_bModified themselves.
			m_iQuellFirmaID			= exo.m_iQuellFirmaID;
			m_iZielFirmaID			= exo.m_iZielFirmaID;
			m_strZielFirmaName		= exo.m_strZielFirmaName;
			m_strQuellFirmaName		= exo.m_strQuellFirmaName;
			m_strZielFirmaZSNr		= exo.m_strZielFirmaZSNr;
			m_strQuellFirmaZSNr		= exo.m_strQuellFirmaZSNr;
			m_dtDatum				= exo.m_dtDatum;
			m_strUser				= exo.m_strUser;
			m_strDesc				= exo.m_strDesc;
			m_iTyp					= exo.m_iTyp;
		}

		public override ExoBase pGetEmpty ()
		{
			return new ExoVersetzung();
		}

		public int iQuellFirmaID {
			get {return m_iQuellFirmaID;}
			set {
				// The flag is only ever set to true here. Assigning the same value again, e.g. 5
				// over 5, leaves it unchanged, and nothing in this class clears it.
				if (!m_iQuellFirmaID.Equals(value)) m_bModified = true;
				m_iQuellFirmaID = value;
			}
		}
		public int iZielFirmaID {
			get {return m_iZielFirmaID;}
			set {
				if (!m_iZielFirmaID.Equals(value)) m_bModified = true;
				m_iZielFirmaID = value;
			}
		}
		public string strZielFirmaName {
			get {return m_strZielFirmaName;}
			set {
				if (value == null) value = "";
				if (!m_strZielFirmaName.Equals(value)) m_bModified = true;
				m_strZielFirmaName = value;
			}
		}
		public string strQuellFirmaName {
			get {return m_strQuellFirmaName;}
			set {
				if (value == null) value = "";
				if (!m_strQuellFirmaName.Equals(value)) m_bModified = true;
				m_strQuellFirmaName = value;
			}
		}
		public string strZielFirmaZSNr {
			get {return m_strZielFirmaZSNr;}
			set {
				if (value == null) value = "";
				if (!m_strZielFirmaZSNr.Equals(value)) m_bModified = true;
				m_strZielFirmaZSNr = value;
			}
		}
		public string strQuellFirmaZSNr {
			get {return m_strQuellFirmaZSNr;}
			set {
				if (value == null) value = "";
				if (!m_strQuellFirmaZSNr.Equals(value)) m_bModified = true;
				m_strQuellFirmaZSNr = value;
			}
		}
		public DateTime dtDatum {
			get {return m_dtDatum;}
			set {
				// DateTime.Equals compares ticks, so a change of only the time of day still counts
				// as a modification.
				if (!m_dtDatum.Equals(value)) m_bModified = true;
				m_dtDatum = value;
			}
		}
		public string strUser {
			get {return m_strUser;}
			set {
				if (value == null) value = "";
				if (!m_strUser.Equals(value)) m_bModified = true;
				m_strUser = value;
			}
		}
		public string strDesc {
			get {return m_strDesc;}
			set {
				if (value == null) value = "";
				if (!m_strDesc.Equals(value)) m_bModified = true;
				m_strDesc = value;
			}
		}
		/// <summary>
		/// Typb
		/// 
		/// 0: manuell (ScanStation.Abteilungsversetzung oder SchemaApp.Doc)
		/// 1: positive Ausdruckquittung
		/// 2: Strichbeleg, Schlüssel SBlNetTrans.STRVERTSCHLUESSEL
		/// 
		/// </summary>
		public int iTyp {
			// Any int is accepted. The values 0 to 2 listed in the summary are not checked.
			get {return m_iTyp;}
			set {
				if (!m_iTyp.Equals(value)) m_bModified = true;
				m_iTyp = value;
			}
		}

        /// <summary>
        /// Indexer, da man C# keine Casting-Operatoren vorschreiben kann
        /// </summary>
        public override string this[string fieldname]
        {
			get {
				// Upper-casing makes names case-insensitive: "iTyp" and "ITYP" both match. A null
				// name throws NullReferenceException here.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IQUELLFIRMAID")){
					return iQuellFirmaID.ToString();
				}else if (fieldname.Equals("IZIELFIRMAID")){
					return iZielFirmaID.ToString();
				}else if (fieldname.Equals("STRZIELFIRMANAME")){
					return strZielFirmaName.ToString();
				}else if (fieldname.Equals("STRQUELLFIRMANAME")){
					return strQuellFirmaName.ToString();
				}else if (fieldname.Equals("STRZIELFIRMAZSNR")){
					return strZielFirmaZSNr.ToString();
				}else if (fieldname.Equals("STRQUELLFIRMAZSNR")){
					return strQuellFirmaZSNr.ToString();
				}else if (fieldname.Equals("DTDATUM")){
					// Only the date part is returned, formatted by the current culture, so the
					// time of day is dropped.
					return dtDatum.ToShortDateString();
				}else if (fieldname.Equals("STRUSER")){
					return strUser.ToString();
				}else if (fieldname.Equals("STRDESC")){
					return strDesc.ToString();
				}else if (fieldname.Equals("ITYP")){
					return iTyp.ToString();
				}else{
					return base[fieldname];
				}
			}

			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IQUELLFIRMAID")){
					// Convert.ToInt32 turns null into 0 and "42" into 42. It throws
					// FormatException or OverflowException for text that is not a valid int.
					iQuellFirmaID = Convert.ToInt32(value);
				}else if (fieldname.Equals("IZIELFIRMAID")){
					iZielFirmaID = Convert.ToInt32(value);
				}else if (fieldname.Equals("STRZIELFIRMANAME")){
					strZielFirmaName = value;
				}else if (fieldname.Equals("STRQUELLFIRMANAME")){
					strQuellFirmaName = value;
				}else if (fieldname.Equals("STRZIELFIRMAZSNR")){
					strZielFirmaZSNr = value;
				}else if (fieldname.Equals("STRQUELLFIRMAZSNR")){
					strQuellFirmaZSNr = value;
				}else if (fieldname.Equals("STRUSER")){
					strUser = value;
				}else if (fieldname.Equals("STRDESC")){
					strDesc = value;
				}else if (fieldname.Equals("ITYP")){
					iTyp = Convert.ToInt32(value);
				}else{
					// DTDATUM has no branch in this setter, so writing it falls through to the
					// base indexer along with every other unmatched name.
					base[fieldname] = value;
				}
			}
        }
		
    }
}
