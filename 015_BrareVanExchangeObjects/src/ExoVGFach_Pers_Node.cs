/*
 * Holds one record of the VGFach_Pers_Node table as a serializable ExoBase object. The record
 * pairs a Fach ID with a person ID and carries a from and to date, container and location strings,
 * key-lending values, a remark and audit data. Typed properties guard each field and set the
 * inherited m_bModified flag when a new value differs from the stored one. vSetData copies every
 * field from another instance of the same type, and pGetEmpty hands out a blank instance. The
 * string indexer offers the same fields by case-insensitive name, converting them to and from text
 * and passing unknown names on to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Summary description for ExoVGFach_Pers_Node.
	/// </summary>
	[Serializable()]
	public class ExoVGFach_Pers_Node : ExoBase
	{
		/// <summary>
		/// Stores the table name in the inherited m_strTable. Every other field keeps its
		/// initializer or type default, so strings start as "" and dates as DateTime.MinValue.
		/// </summary>
		public ExoVGFach_Pers_Node()
		{
			m_strTable = "VGFach_Pers_Node";			
		}

		#region public override void vSetData(ExoBase data)
		/// <summary>
		/// Copies state from data into this object, first through the base class and then field by
		/// field for the eighteen fields declared here.
		/// </summary>
		override public void vSetData(ExoBase data)
		{
			// This runs before the cast below. If data is of a different ExoBase type, it has
			// already gone through the base copy by the time the cast throws InvalidCastException.
			base.vSetData(data);
			ExoVGFach_Pers_Node DataSource = (ExoVGFach_Pers_Node)data;

			// These lines assign the backing fields directly, reading the other instance's private
			// fields. Because they skip the setters, no per-field comparison sets m_bModified
			// here.
			m_iVGFachID = DataSource.m_iVGFachID;
			m_iPersID = DataSource.m_iPersID;
			m_dtDatumVon = DataSource.m_dtDatumVon;
			m_dtDatumBis = DataSource.m_dtDatumBis;
			m_iDeleted = DataSource.m_iDeleted;
			m_strBehaelterNr = DataSource.m_strBehaelterNr;
			m_strUNQID = DataSource.m_strUNQID;
			m_dtBuild = DataSource.m_dtBuild;
			m_strUser = DataSource.m_strUser;
			m_strBehaelterFachNr = DataSource.m_strBehaelterFachNr;
			m_strBehaelterFachKeyNr = DataSource.m_strBehaelterFachKeyNr;
			m_strBehaelterGebaeude = DataSource.m_strBehaelterGebaeude;
			m_strBehaelterRaum = DataSource.m_strBehaelterRaum;
			m_iKeyPersID = DataSource.m_iKeyPersID;
			m_iAnzKey = DataSource.m_iAnzKey;
			m_strUserEdit = DataSource.m_strUserEdit;
			m_dtDateEdit = DataSource.m_dtDateEdit;
			m_strBemerkung = DataSource.m_strBemerkung;
		}
		#endregion

		#region public override ExoBase pGetEmpty()
		/// <summary>
		/// Returns a fresh default instance of this concrete type, so code that holds only an
		/// ExoBase can create a blank object of the right class.
		/// </summary>
		override public ExoBase pGetEmpty()
		{
			return new ExoVGFach_Pers_Node();
		}
		#endregion

		#region Members

		private int								m_iVGFachID;		// Fachnummer (in Schliessanlags-DB auch VG-ID genannt)
		private int								m_iPersID;	// ID der jeweiligen Person
		/// <summary>
		/// Not initialized, so both dates read as DateTime.MinValue until they are set or copied.
		/// </summary>
		private DateTime						m_dtDatumVon;		// Gibt Auskunft uber die Beginn der Fachnummer(n)
		private DateTime						m_dtDatumBis;		// Gibt Auskunft uber die Ende der jeweiligen Fachnummer(n)
		private int								m_iDeleted;			// Gibt Auskunft ueber den Knoten
		/// <summary>
		/// String fields start as "" and their setters turn null into "". The setters rely on this
		/// when they call Equals on the stored value.
		/// </summary>
		private string							m_strBehaelterNr = ""; // Behaelternummer
		private string							m_strUNQID = "";	// UNIQUE ID zum Datensets
		private DateTime						m_dtBuild; //Erstelldatum des Datensets
		private string							m_strUser = "";		// der User, welcher das Datensatz angelegt hat

		// aenderung 2.11.04 lt. Kunde
		private string							m_strBehaelterFachNr = "";		// Fachnr der jeweiligen Behaelternr aus der Zugriffsverwaltung VG-Behaelter
		private string							m_strBehaelterFachKeyNr = "";	// zur sicheren Suche

		//					-- für die Zugriffsverwaltung
		private string							m_strBehaelterGebaeude = "";		// Gebaeude
		private string							m_strBehaelterRaum = "";				// Raum

		// für die Sonderschlüsselfunktion
		private int								m_iKeyPersID = 0;		// PersID des entliehenen Schlüsseles	-> VGKey_Pers_Node.iPersonalID;
		private int								m_iAnzKey = 0;			// derzeit entliehene Schlüsselanzahl	-> VGKey_Pers_Node.iAnzKey;

		private string							m_strUserEdit = "";			// der User, welcher den Datensatz editiert hat
		private DateTime						m_dtDateEdit;			// das Editierdatum
		private string							m_strBemerkung="";			// Bemerkung
		#endregion


		#region Properties
		/// <summary>
		/// Each setter sets m_bModified only when the value changes, and nothing in this class
		/// clears the flag. Assigning the same value, for example 7 over 7, leaves the flag as it
		/// was.
		/// </summary>
		public int iVGFachID 
		{ 
			get {return m_iVGFachID;}
			set 
			{
				if(!m_iVGFachID.Equals(value))
					m_bModified = true;

				m_iVGFachID = value;
			}
		}

		public int iPersID 
		{
			get {return m_iPersID;}
			set 
			{
				if(!m_iPersID.Equals(value))
					m_bModified = true;

				m_iPersID = value;
			}
		}
		
		public DateTime dtDatumVon 
		{
			get {return m_dtDatumVon;}
			set 
			{
				if(!m_dtDatumVon.Equals(value))
					m_bModified = true;

				m_dtDatumVon = value;
			}
		}

		public DateTime dtDatumBis 
		{
			get {return m_dtDatumBis;}
			set 
			{
				if(!m_dtDatumBis.Equals(value))
					m_bModified = true;

				m_dtDatumBis = value;
			}
		}

		public int iDeleted 
		{
			get {return m_iDeleted;}
			set 
			{
				if(!m_iDeleted.Equals(value))
					m_bModified = true;

				m_iDeleted = value;
			}
		}

		public string strBehaelterNr 
		{
			get {return m_strBehaelterNr;}
			set 
			{
				// A null value is stored as "". Setting null on a field that already holds ""
				// therefore counts as no change and leaves m_bModified untouched.
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strBehaelterNr.Equals(newValue))
					m_bModified = true;

				m_strBehaelterNr = newValue;
			}
		}

		public string strUNQID 
		{
			get {return m_strUNQID;}
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strUNQID.Equals(newValue))
					m_bModified = true;

				m_strUNQID = newValue;
			}
		}

		public DateTime dtBuild 
		{
			get {return m_dtBuild;}
			set 
			{
				if(!m_dtBuild.Equals(value))
					m_bModified = true;

				m_dtBuild = value;
			}
		}

		public string strUser 
		{
			get {return m_strUser;}
			set 
			{
				string newValue = value;
				if(value == null) newValue = ""; 
				if(!m_strUser.Equals(newValue))
					m_bModified = true;

				m_strUser = newValue;
			}
		}

		public string strBehaelterFachNr 
		{
			get {return m_strBehaelterFachNr;}
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strBehaelterFachNr.Equals(newValue))
					m_bModified = true;

				m_strBehaelterFachNr = newValue;
			}
		}


		public string strBehaelterFachKeyNr 
		{
			get {return m_strBehaelterFachKeyNr;}
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strBehaelterFachKeyNr.Equals(newValue))
					m_bModified = true;

				m_strBehaelterFachKeyNr = newValue;
			}
		}

		public string strBehaelterGebaeude
		{
			get {return m_strBehaelterGebaeude;}
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strBehaelterGebaeude.Equals(newValue))
					m_bModified = true;

				m_strBehaelterGebaeude = newValue;
			}
		}

		public string strBehaelterRaum
		{
			get {return m_strBehaelterRaum;}
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strBehaelterRaum.Equals(newValue))
					m_bModified = true;

				m_strBehaelterRaum = newValue;
			}
		}

		public int iKeyPersID 
		{
			get {return m_iKeyPersID;}
			set 
			{
				if(!m_iKeyPersID.Equals(value))
					m_bModified = true;

				m_iKeyPersID = value;
			}
		}

		public int iAnzKey 
		{
			get {return m_iAnzKey;}
			set 
			{
				if(!m_iAnzKey.Equals(value))
					m_bModified = true;

				m_iAnzKey = value;
			}
		}

		public string strUserEdit
		{
			get {return m_strUserEdit;}
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strUserEdit.Equals(newValue))
					m_bModified = true;

				m_strUserEdit = newValue;
			}
		}

		public DateTime dtDateEdit 
		{
			get {return m_dtDateEdit;}
			set 
			{
				if(!m_dtDateEdit.Equals(value))
					m_bModified = true;

				m_dtDateEdit = value;
			}
		}

		public string strBemerkung
		{
			get {return m_strBemerkung;}
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strBemerkung.Equals(newValue))
					m_bModified = true;

				m_strBemerkung = newValue;
			}
		}
		#endregion


		#region Indizierer

		/// <summary>
		/// Maps a field name to text and back. The name is compared after ToUpper, so "iPersID",
		/// "ipersid" and "IPERSID" select the same field, and a null name throws
		/// NullReferenceException.
		/// </summary>
		override public string this[string fieldname]
		{
			get 
			{  
				// Each match returns at once. The order of the checks does not change the result,
				// because every constant is distinct.
				fieldname = fieldname.ToUpper();

				if (fieldname.Equals("IVGFACHID"))
					return iVGFachID.ToString();

				if (fieldname.Equals("IPERSID"))
					return iPersID.ToString();

				// Dates come back as short date strings in the current culture, so the time of day
				// is dropped. An unset date gives the short form of DateTime.MinValue.
				if (fieldname.Equals("DTDATUMVON"))
					return dtDatumVon.ToShortDateString();

				if (fieldname.Equals("DTDATUMBIS"))
					return dtDatumBis.ToShortDateString();
			
				if (fieldname.Equals("IDELETED"))
					return iDeleted.ToString();

				if (fieldname.Equals("STRBEHAELTERNR"))
					return strBehaelterNr.ToString();

				if (fieldname.Equals("STRUNQID"))
					return strUNQID.ToString();

				if (fieldname.Equals("DTBUILD"))
					return dtBuild.ToShortDateString();

				if (fieldname.Equals("STRUSER"))
					return strUser.ToString();

				if (fieldname.Equals("STRBEHAELTERFACHNR"))
					return strBehaelterFachNr.ToString();

				
				if (fieldname.Equals("STRBEHAELTERFACHKEYNR"))
					return strBehaelterFachKeyNr.ToString();

				
				if (fieldname.Equals("STRBEHAELTERGEBAEUDE"))
					return strBehaelterGebaeude.ToString();

				if (fieldname.Equals("STRBEHAELTERRAUM"))
					return strBehaelterRaum.ToString();

				if (fieldname.Equals("IKEYPERSID"))
					return iKeyPersID.ToString();

				if (fieldname.Equals("IANZKEY"))
					return iAnzKey.ToString();

				if (fieldname.Equals("STRUSEREDIT"))
					return strUserEdit.ToString();

				if (fieldname.Equals("DTDATEEDIT"))
					return dtDateEdit.ToShortDateString();

				if (fieldname.Equals("STRBEMERKUNG"))
					return strBemerkung.ToString();

				// Names not matched above reach the base indexer already upper-cased.
				return base[fieldname];
			}
			// Names without a branch in this chain, including every date field, are handed to the
			// base indexer.
			set 
			{		
				fieldname = fieldname.ToUpper();

				// Integer fields go through Convert.ToInt32, so "42" gives 42, null gives 0 and
				// non-numeric text throws FormatException. String fields pass through their
				// setters, which store null as "", and set m_bModified only on a real change.
				if (fieldname.Equals("IVGFACHID"))
					iVGFachID = Convert.ToInt32(value);

				else if (fieldname.Equals("IPERSID"))
					iPersID = Convert.ToInt32(value);

				else if (fieldname.Equals("IDELETED"))
					iDeleted = Convert.ToInt32(value);

				else if (fieldname.Equals("STRBEHAELTERNR"))
					strBehaelterNr = value;

				else if (fieldname.Equals("STRUNQID"))
					strUNQID = value;

				else if (fieldname.Equals("STRUSER"))
					strUser = value;

				else if (fieldname.Equals("STRBEHAELTERFACHNR"))
					strBehaelterFachNr = value;
				
				else if (fieldname.Equals("STRBEHAELTERFACHKEYNR"))
					strBehaelterFachKeyNr = value;
				
				else if (fieldname.Equals("STRBEHAELTERGEBAEUDE"))
					strBehaelterGebaeude = value;

				else if (fieldname.Equals("STRBEHAELTERRAUM"))
					strBehaelterRaum = value;

				else if (fieldname.Equals("IKEYPERSID"))
					iKeyPersID = Convert.ToInt32(value);

				else if (fieldname.Equals("IANZKEY"))
					iAnzKey = Convert.ToInt32(value);

				else if (fieldname.Equals("STRUSEREDIT"))
					strUserEdit = value;

				else if (fieldname.Equals("STRBEMERKUNG"))
					strBemerkung = value;
				else
					base[fieldname] = value;
			}	
		}
		#endregion
	}
}
