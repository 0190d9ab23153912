/*
 * Holds one "Verteiler" row as a serializable exchange object: names, description, a flags word,
 * and who added or last edited it and when. Setters normalise null strings to "" and set the
 * inherited m_bModified flag only when a value differs. The string indexer exposes all eight
 * fields for reading but only six for writing; date names and unknown names go to the ExoBase
 * indexer. vSetData copies another instance after its base part, and pGetEmpty gives a blank one.
 */
using System;
namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Datenklasse für Verteiler
	/// </summary>
	[Serializable]
	public class ExoVerteiler : ExoBase
	{
		private int m_iFlags;
		/// <summary>
		/// DateTime fields keep DateTime.MinValue until a value is assigned.
		/// </summary>
		private DateTime m_dtDateAdd;
		private DateTime m_dtDateEdit;
		private string m_strName = "";
		private string m_strBeschreibung = "";
		private string m_strBestandID = "";
		private string m_strUserAdd = "";
		private string m_strUserEdit = "";

		public ExoVerteiler()
		{
			m_strTable = "Verteiler";
		}
		
		/// <summary>
		/// Datenklasse per Referenz kopieren
		/// </summary>
		/// <param name="data">Quell-Datenklasse</param>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// Throws InvalidCastException if data is not an ExoVerteiler. Base fields are copied
			// before this cast.
			ExoVerteiler exo = (ExoVerteiler)data;

			// Direct field assignment bypasses the setters, so copying does not itself mark the
			// object modified.
			m_strName			= exo.m_strName;
			m_strBeschreibung	= exo.m_strBeschreibung;
			m_strBestandID		= exo.m_strBestandID;
			m_iFlags			= exo.m_iFlags;
			m_strUserAdd		= exo.m_strUserAdd;
			m_dtDateAdd			= exo.m_dtDateAdd;
			m_strUserEdit		= exo.m_strUserEdit;
			m_dtDateEdit		= exo.m_dtDateEdit;
		}

		public override ExoBase pGetEmpty ()
		{
			return new ExoVerteiler();
		}


        public string strName {
			get {return m_strName;}
			set {
				if (value == null) value = "";
				if (!m_strName.Equals(value)) m_bModified = true;
				m_strName = value;
			}
		}
		public string strBeschreibung {
			get {return m_strBeschreibung;}
			set {
				if (value == null) value = "";
				if (!m_strBeschreibung.Equals(value)) m_bModified = true;
				m_strBeschreibung = value;
			}
		}
		/// <summary>
		/// This ID is stored as text. Apart from null becoming "", any string is kept unchanged.
		/// </summary>
		public string strBestandID {
			get {return m_strBestandID;}
			set {
				if (value == null) value = "";
				if (!m_strBestandID.Equals(value)) m_bModified = true;
				m_strBestandID = value;
			}
		}
		/// <summary>
		/// Flags
		/// </summary>
		public int iFlags {
			get {return m_iFlags;}
			set {
				// The flags value is stored as given; no bit is checked here.
				if (!m_iFlags.Equals(value)) m_bModified = true;
				m_iFlags = value;
			}
		}
		public string strUserAdd {
			get {return m_strUserAdd;}
			set {
				if (value == null) value = "";
				if (!m_strUserAdd.Equals(value)) m_bModified = true;
				m_strUserAdd = value;
			}
		}
		public DateTime dtDateAdd {
			get {return m_dtDateAdd;}
			set {
				if (!m_dtDateAdd.Equals(value)) m_bModified = true;
				m_dtDateAdd = value;
			}
		}
		public string strUserEdit {
			get {return m_strUserEdit;}
			set {
				if (value == null) value = "";
				if (!m_strUserEdit.Equals(value)) m_bModified = true;
				m_strUserEdit = value;
			}
		}
		public DateTime dtDateEdit {
			get {return m_dtDateEdit;}
			set {
				if (!m_dtDateEdit.Equals(value)) m_bModified = true;
				m_dtDateEdit = value;
			}
		}

        /// <summary>
        /// Indexer, da man C# keine Casting-Operatoren vorschreiben kann
        /// </summary>
        public override string this[string fieldname]
        {
			get {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")){
					return strName.ToString();
				}else if (fieldname.Equals("STRBESCHREIBUNG")){
					return strBeschreibung.ToString();
				}else if (fieldname.Equals("STRBESTANDID")){
					return strBestandID.ToString();
				}else if (fieldname.Equals("IFLAGS")){
					return iFlags.ToString();
				}else if (fieldname.Equals("STRUSERADD")){
					return strUserAdd.ToString();
				}else if (fieldname.Equals("DTDATEADD")){
					// Returns only the date part in current-culture short format. The same applies
					// to DTDATEEDIT below.
					return dtDateAdd.ToShortDateString();
				}else if (fieldname.Equals("STRUSEREDIT")){
					return strUserEdit.ToString();
				}else if (fieldname.Equals("DTDATEEDIT")){
					return dtDateEdit.ToShortDateString();
				}else{
					return base[fieldname];
				}
			}

			set {
				fieldname = fieldname.ToUpper();
				// Only the six names below are writable here. DTDATEADD and DTDATEEDIT fall
				// through to base[fieldname].
				if (fieldname.Equals("STRNAME")){
					strName = value;
				}else if (fieldname.Equals("STRBESCHREIBUNG")){
					strBeschreibung = value;
				}else if (fieldname.Equals("STRBESTANDID")){
					strBestandID = value;
				}else if (fieldname.Equals("IFLAGS")){
					// A null value becomes 0, and non-numeric text throws FormatException.
					iFlags = Convert.ToInt32(value);
				}else if (fieldname.Equals("STRUSERADD")){
					strUserAdd = value;
				}else if (fieldname.Equals("STRUSEREDIT")){
					strUserEdit = value;
				}else{
					base[fieldname] = value;
				}
			}
        }
		
    }
}
