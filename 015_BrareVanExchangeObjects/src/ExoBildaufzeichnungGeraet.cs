/*
 * Holds one record of mostly string columns plus two DateTime columns and one int column, and sets
 * the inherited table name in the constructor. Setters raise the inherited m_bModified flag only
 * when a value actually changes, with null strings stored as "". vSetData copies another instance
 * field by field after the base copy, and pGetEmpty returns a fresh instance. The indexer reads
 * all sixteen columns by case-insensitive name, but writes only the fourteen string and int ones
 * and passes any other name to the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoBildaufzeichnungGeraet : ExoBase {
		/// <summary>
		/// The string fields start as "" and stay non-null, because every setter maps null to "".
		/// This keeps the Equals and ToString calls on these fields from ever running on null.
		/// </summary>
		private String m_strTyp = "";
		private String m_strSerialNo = "";
		private String m_strHersteller = "";
		/// <summary>
		/// These two dates have no initializer and hold DateTime.MinValue until set.
		/// </summary>
		private DateTime m_dtAddDate;
		private DateTime m_dtEditDate;
		private String m_strAddUser = "";
		private String m_strEditUser = "";
		private int m_iDeleted;
		private String m_strUNQID = "";
		private String m_strBemerkung = "";
		private String m_strZustand = "";
		private String m_strInterneID = "";
		private String m_strFirma = "";
		private String m_strAbteilung = "";
		private String m_strVerwalter = "";
		private String m_strSpeicher = "";

		/// <summary>
		/// The base constructor runs first, then the table name is assigned.
		/// </summary>
		public ExoBildaufzeichnungGeraet() :base() {
			m_strTable = "BildaufzeichnungGeraet";
		}

		/// <summary>
		/// The cast throws InvalidCastException for any other ExoBase subclass. The fields are
		/// assigned directly, so the copy does not go through the setters' change check.
		/// </summary>
		public override void vSetData( ExoBase data ) {
			base.vSetData( data );
			ExoBildaufzeichnungGeraet obj			= (ExoBildaufzeichnungGeraet)data;
			m_strTyp = obj.m_strTyp;
			m_strSerialNo = obj.m_strSerialNo;
			m_strHersteller = obj.m_strHersteller;
			m_dtAddDate = obj.m_dtAddDate;
			m_dtEditDate = obj.m_dtEditDate;
			m_strAddUser = obj.m_strAddUser;
			m_strEditUser = obj.m_strEditUser;
			m_iDeleted = obj.m_iDeleted;
			m_strUNQID = obj.m_strUNQID;
			m_strBemerkung = obj.m_strBemerkung;
			m_strZustand = obj.m_strZustand;
			m_strInterneID = obj.m_strInterneID;
			m_strFirma = obj.m_strFirma;
			m_strAbteilung = obj.m_strAbteilung;
			m_strVerwalter = obj.m_strVerwalter;
			m_strSpeicher = obj.m_strSpeicher;
		}

		/// <summary>
		/// The new instance keeps only its table name, with every column at its default.
		/// </summary>
		public override ExoBase pGetEmpty() {
			return new ExoBildaufzeichnungGeraet();
		}



		/// <summary>
		/// Comparison is ordinal and case-sensitive, so changing only the letter case sets
		/// m_bModified. Assigning an equal string does not set it.
		/// </summary>
		public String strTyp {
			set {
				if (value == null) value = "";
				if (!m_strTyp.Equals(value)) m_bModified = true;
				m_strTyp = value;
			}
			get {
				return m_strTyp;
			}
		}
		public String strSerialNo {
			set {
				if (value == null) value = "";
				if (!m_strSerialNo.Equals(value)) m_bModified = true;
				m_strSerialNo = value;
			}
			get {
				return m_strSerialNo;
			}
		}
		public String strHersteller {
			set {
				if (value == null) value = "";
				if (!m_strHersteller.Equals(value)) m_bModified = true;
				m_strHersteller = value;
			}
			get {
				return m_strHersteller;
			}
		}
		/// <summary>
		/// Equal ticks leave the flag alone. A value that differs only in time of day still counts
		/// as a change.
		/// </summary>
		public DateTime dtAddDate {
			set {
				if (!m_dtAddDate.Equals(value)) m_bModified = true;
				m_dtAddDate = value;
			}
			get {
				return m_dtAddDate;
			}
		}
		public DateTime dtEditDate {
			set {
				if (!m_dtEditDate.Equals(value)) m_bModified = true;
				m_dtEditDate = value;
			}
			get {
				return m_dtEditDate;
			}
		}
		public String strAddUser {
			set {
				if (value == null) value = "";
				if (!m_strAddUser.Equals(value)) m_bModified = true;
				m_strAddUser = value;
			}
			get {
				return m_strAddUser;
			}
		}
		public String strEditUser {
			set {
				if (value == null) value = "";
				if (!m_strEditUser.Equals(value)) m_bModified = true;
				m_strEditUser = value;
			}
			get {
				return m_strEditUser;
			}
		}
		/// <summary>
		/// This is the only int column. Setting the same number again does not set m_bModified.
		/// </summary>
		public int iDeleted {
			set {
				if (!m_iDeleted.Equals(value)) m_bModified = true;
				m_iDeleted = value;
			}
			get {
				return m_iDeleted;
			}
		}
		public String strUNQID {
			set {
				if (value == null) value = "";
				if (!m_strUNQID.Equals(value)) m_bModified = true;
				m_strUNQID = value;
			}
			get {
				return m_strUNQID;
			}
		}
		public String strBemerkung {
			set {
				if (value == null) value = "";
				if (!m_strBemerkung.Equals(value)) m_bModified = true;
				m_strBemerkung = value;
			}
			get {
				return m_strBemerkung;
			}
		}
		public String strZustand {
			set {
				if (value == null) value = "";
				if (!m_strZustand.Equals(value)) m_bModified = true;
				m_strZustand = value;
			}
			get {
				return m_strZustand;
			}
		}
		public String strInterneID {
			set {
				if (value == null) value = "";
				if (!m_strInterneID.Equals(value)) m_bModified = true;
				m_strInterneID = value;
			}
			get {
				return m_strInterneID;
			}
		}
		public String strFirma {
			set {
				if (value == null) value = "";
				if (!m_strFirma.Equals(value)) m_bModified = true;
				m_strFirma = value;
			}
			get {
				return m_strFirma;
			}
		}
		public String strAbteilung {
			set {
				if (value == null) value = "";
				if (!m_strAbteilung.Equals(value)) m_bModified = true;
				m_strAbteilung = value;
			}
			get {
				return m_strAbteilung;
			}
		}
		public String strVerwalter {
			set {
				if (value == null) value = "";
				if (!m_strVerwalter.Equals(value)) m_bModified = true;
				m_strVerwalter = value;
			}
			get {
				return m_strVerwalter;
			}
		}
		public String strSpeicher {
			set {
				if (value == null) value = "";
				if (!m_strSpeicher.Equals(value)) m_bModified = true;
				m_strSpeicher = value;
			}
			get {
				return m_strSpeicher;
			}
		}
		/// <summary>
		/// Field names are upper-cased before matching, so matching ignores case. A null name
		/// throws NullReferenceException.
		/// </summary>
		public override String this[String fieldname] { 
			set {
				fieldname = fieldname.ToUpper();
				// IDELETED is the only name converted with Convert.ToInt32: null gives 0, while
				// non-numeric text throws FormatException. DTADDDATE and DTEDITDATE are not
				// matched in this setter, so writes to them go to the base indexer.
				if (fieldname.Equals("STRTYP")) strTyp = value;
				else if (fieldname.Equals("STRSERIALNO")) strSerialNo = value;
				else if (fieldname.Equals("STRHERSTELLER")) strHersteller = value;
				else if (fieldname.Equals("STRADDUSER")) strAddUser = value;
				else if (fieldname.Equals("STREDITUSER")) strEditUser = value;
				else if (fieldname.Equals("IDELETED")) iDeleted = Convert.ToInt32(value);
				else if (fieldname.Equals("STRUNQID")) strUNQID = value;
				else if (fieldname.Equals("STRBEMERKUNG")) strBemerkung = value;
				else if (fieldname.Equals("STRZUSTAND")) strZustand = value;
				else if (fieldname.Equals("STRINTERNEID")) strInterneID = value;
				else if (fieldname.Equals("STRFIRMA")) strFirma = value;
				else if (fieldname.Equals("STRABTEILUNG")) strAbteilung = value;
				else if (fieldname.Equals("STRVERWALTER")) strVerwalter = value;
				else if (fieldname.Equals("STRSPEICHER")) strSpeicher = value;
				else base[ fieldname ] = value;
			}
			// Each check returns on a match, so the order of the checks does not matter. An
			// unmatched name reaches the base indexer.
			get {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRTYP")) return strTyp.ToString();
				if (fieldname.Equals("STRSERIALNO")) return strSerialNo.ToString();
				if (fieldname.Equals("STRHERSTELLER")) return strHersteller.ToString();
				// Both dates are returned as culture-dependent short dates with the time removed.
				// An unset value shows a date in year 1.
				if (fieldname.Equals("DTADDDATE")) return dtAddDate.ToShortDateString();
				if (fieldname.Equals("DTEDITDATE")) return dtEditDate.ToShortDateString();
				if (fieldname.Equals("STRADDUSER")) return strAddUser.ToString();
				if (fieldname.Equals("STREDITUSER")) return strEditUser.ToString();
				if (fieldname.Equals("IDELETED")) return iDeleted.ToString();
				if (fieldname.Equals("STRUNQID")) return strUNQID.ToString();
				if (fieldname.Equals("STRBEMERKUNG")) return strBemerkung.ToString();
				if (fieldname.Equals("STRZUSTAND")) return strZustand.ToString();
				if (fieldname.Equals("STRINTERNEID")) return strInterneID.ToString();
				if (fieldname.Equals("STRFIRMA")) return strFirma.ToString();
				if (fieldname.Equals("STRABTEILUNG")) return strAbteilung.ToString();
				if (fieldname.Equals("STRVERWALTER")) return strVerwalter.ToString();
				// This is the last name handled here. Anything else is answered by the base
				// indexer.
				if (fieldname.Equals("STRSPEICHER")) return strSpeicher.ToString();
				else return base[ fieldname ];
			}
		}
	}
}
