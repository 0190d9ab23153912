/*
 * Holds one record of the VGKey_Pers_Node table as a serializable ExoBase object. The record links
 * a key ID and a personal ID with issue and return dates, container and location strings, a lent
 * count, a remark and add/edit audit data. Typed properties write the fields and set the inherited
 * m_bModified flag when a value changes, storing null strings as "". vSetData copies everything
 * from another instance of the same type, and pGetEmpty makes a blank one. The string indexer
 * reads and writes fields by case-insensitive name and passes any name it does not know to
 * ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Summary description for ExoVGKey_Pers_Node.
	/// </summary>
	[Serializable()]
	public class ExoVGKey_Pers_Node : ExoBase
	{
		/// <summary>
		/// Sets the inherited table name. All other fields start at their initializers or type
		/// defaults, with dates at DateTime.MinValue.
		/// </summary>
		public ExoVGKey_Pers_Node()
		{
			m_strTable = "VGKey_Pers_Node";			
		}

		#region public override void vSetData(ExoBase data)
		/// <summary>
		/// Runs the base copy first, then assigns the eighteen fields of this class directly from
		/// data. This bypasses the setters, so no field comparison changes m_bModified here.
		/// </summary>
		override public void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// If data is a different ExoBase type, this cast throws InvalidCastException after the
			// base copy has already run.
			ExoVGKey_Pers_Node DataSource = (ExoVGKey_Pers_Node)data;

			m_dtAusgabe=DataSource.m_dtAusgabe;
			m_strUNQID=DataSource.m_strUNQID;
			m_iDeleted=DataSource.m_iDeleted;
			m_dtRueckgabe=DataSource.m_dtRueckgabe;
			m_iPersonalID=DataSource.m_iPersonalID;
			m_strUserEdit=DataSource.m_strUserEdit;
			m_strUserAdd=DataSource.m_strUserAdd;
			m_dtDateEdit=DataSource.m_dtDateEdit;
			m_dtDateAdd=DataSource.m_dtDateAdd;

			m_iKeyID=DataSource.m_iKeyID;
			m_strBehaelter=DataSource.m_strBehaelter;
			m_strDesc=DataSource.m_strDesc;
			
			m_strBehaelterFachNr=DataSource.m_strBehaelterFachNr;

			
			//					-- für die Zugriffsverwaltung
			m_strBehaelterFachKeyNr=DataSource.m_strBehaelterFachKeyNr;
			m_strBehaelterGebaeude=DataSource.m_strBehaelterGebaeude;
			m_strBehaelterRaum=DataSource.m_strBehaelterRaum;
			
			m_iAnzKey=DataSource.m_iAnzKey;
			m_strBemerkung=DataSource.m_strBemerkung;
		}
		#endregion

		#region public override ExoBase pGetEmpty()
		/// <summary>
		/// Returns a new default instance of this class for callers that hold only an ExoBase.
		/// </summary>
		override public ExoBase pGetEmpty()
		{
			return new ExoVGKey_Pers_Node();
		}
		#endregion

		#region Members
		/// <summary>
		/// Not initialized, so it reads as DateTime.MinValue until set. The same holds for the
		/// return date and both audit dates.
		/// </summary>
		private DateTime					m_dtAusgabe; //Ausgabe des Schlüssels an eine Person oder Behälter
		private string						m_strUNQID=""; //Key auf die VGFach_Pers Tabelle in der RefVGEntryDB
		private int							m_iDeleted=0; //0 exitierender und 1 gelöschter Datensatz
		private DateTime					m_dtRueckgabe; //wenn der Schlüssle zurückgegeben wird passiert hier der Eintrag des Datums
		private int							m_iPersonalID; //der Inhaber des Schlüssels
		private string						m_strUserEdit=""; //Benutzer, der das Record verändert hat
		private string						m_strUserAdd=""; //Benutzer, der das Record angelegt hat
		private DateTime					m_dtDateEdit; //Datum der letzten Änderung
		private DateTime					m_dtDateAdd; //Datum des Erstellens
		


		private int							m_iKeyID=0; //Key für den verknüpften Schlüssel in der Tabelle VGKey
		private string						m_strBehaelter=""; //die Bezeichnung des Behälters 
		private string						m_strDesc=""; //Beschreibung des Behälterteils
		
		private string						m_strBehaelterFachNr=""; //für die Zugriffsverwaltung
		//					-- für die Zugriffsverwaltung
		private string						m_strBehaelterFachKeyNr=""; //für die Zugriffsverwaltung
		private string						m_strBehaelterGebaeude=""; //für die Zugriffsverwaltung
		private string						m_strBehaelterRaum=""; //für die Zugriffsverwaltung
		
		private int							m_iAnzKey=0; //Anzahl der entliehen Schlüssel
		private string						m_strBemerkung=""; //Bemerkungen

		#endregion Members


		#region Properties
		/// <summary>
		/// Setters change m_bModified only from false to true, and only when the new value differs
		/// from the stored one. For example, setting iAnzKey to 2 while it holds 2 leaves the flag
		/// as it was.
		/// </summary>
		public DateTime dtAusgabe 
		{ 
			get {return m_dtAusgabe;}
			set 
			{
				if(!m_dtAusgabe.Equals(value)) 
					m_bModified = true;
				
				m_dtAusgabe = value;
			}
		}

		public string strUNQID 
		{
			get {return m_strUNQID;}
			set 
			{
				// Turning null into "" keeps the field non-null for the Equals call on later
				// assignments. It also makes null over "" count as no change.
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strUNQID.Equals(newValue))
					m_bModified = true;

				m_strUNQID = newValue;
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

		public DateTime dtRueckgabe 
		{
			get {return m_dtRueckgabe;}
			set 
			{
				if(!m_dtRueckgabe.Equals(value))
					m_bModified = true;

				m_dtRueckgabe = value;
			}
		}

		public int iPersonalID 
		{
			get {return m_iPersonalID;}
			set 
			{
				if(!m_iPersonalID.Equals(value))
					m_bModified = true;

				m_iPersonalID = value;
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

		public string strUserAdd 
		{
			get {return m_strUserAdd;}
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strUserAdd.Equals(newValue))
					m_bModified = true;

				m_strUserAdd = newValue;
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

		public DateTime dtDateAdd 
		{
			get {return m_dtDateAdd;}
			set 
			{
				if(!m_dtDateAdd.Equals(value))
					m_bModified = true;

				m_dtDateAdd = value;
			}
		}

		/// <summary>
		/// Set through the indexer, this goes through Convert.ToInt32, so text such as "17" becomes
		/// 17 before the change check runs.
		/// </summary>
		public int iKeyID 
		{ 
			get { return m_iKeyID; }
			set 
			{
				if(!m_iKeyID.Equals(value))
					m_bModified = true;

				m_iKeyID = value; 
			}
		}
		public string strBehaelter 
		{
			get {return m_strBehaelter;} 
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strBehaelter.Equals(newValue))
					m_bModified = true;

				m_strBehaelter = newValue;
			}
		}
		
		public string strDesc 
		{ 
			get { return m_strDesc; }
			set 
			{
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strDesc.Equals(newValue))
					m_bModified = true;

				m_strDesc = newValue;
			}
		}

		/// <summary>
		/// The four container location strings follow the same null-to-empty rule, and vSetData
		/// copies them with the rest of the record.
		/// </summary>
		public string strBehaelterFachNr 
		{ 
			get { return m_strBehaelterFachNr; }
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
			get { return m_strBehaelterFachKeyNr; }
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
			get { return m_strBehaelterGebaeude; }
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
			get { return m_strBehaelterRaum; }
			set 
			{	
				string newValue = value;
				if(value == null) newValue = "";
				if(!m_strBehaelterRaum.Equals(newValue))
					m_bModified = true;

				m_strBehaelterRaum = newValue;
			}
		}

		public int iAnzKey 
		{
			get { return m_iAnzKey; }
			set 
			{
				if(!m_iAnzKey.Equals(value))
					m_bModified = true;

				m_iAnzKey = value; 
			}
		}

		public string strBemerkung 
		{ 
			get { return m_strBemerkung; }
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
		/// Matches the upper-cased name against fixed constants, so "dtAusgabe" and "DTAUSGABE"
		/// both work. A null name throws NullReferenceException from ToUpper.
		/// </summary>
		override public string this[string fieldname]
		{
			get 
			{  
				fieldname = fieldname.ToUpper();

				// Dates are formatted with ToShortDateString, which uses the current culture and
				// drops the time of day. An unset date yields the short form of DateTime.MinValue.
				if (fieldname.Equals("DTAUSGABE"))
					return dtAusgabe.ToShortDateString();

				if (fieldname.Equals("STRUNQID"))
					return strUNQID.ToString();

				if (fieldname.Equals("IDELETED"))
					return iDeleted.ToString();

				if (fieldname.Equals("DTRUECKGABE"))
					return dtRueckgabe.ToShortDateString();

				if (fieldname.Equals("IPERSONALID"))
					return iPersonalID.ToString();

				if (fieldname.Equals("STRUSEREDIT"))
					return strUserEdit.ToString();

				if (fieldname.Equals("STRUSERADD"))
					return strUserAdd.ToString();

				if (fieldname.Equals("DTDATEEDIT"))
					return dtDateEdit.ToShortDateString();

				if (fieldname.Equals("DTDATEADD"))
					return dtDateAdd.ToShortDateString();

				if (fieldname.Equals("IKEYID"))
					return iKeyID.ToString();

				if (fieldname.Equals("STRBEHAELTER"))
					return strBehaelter.ToString();

				if (fieldname.Equals("STRDESC"))
					return strDesc.ToString();

				if (fieldname.Equals("STRBEHAELTERFACHNR"))
					return strBehaelterFachNr.ToString();

				//					-- für die Zugriffsverwaltung
				if (fieldname.Equals("STRBEHAELTERFACHKEYNR"))
					return strBehaelterFachKeyNr.ToString();

				//					-- für die Zugriffsverwaltung
				if (fieldname.Equals("STRBEHAELTERGEBAEUDE"))
					return strBehaelterGebaeude.ToString();

				//					-- für die Zugriffsverwaltung
				if (fieldname.Equals("STRBEHAELTERRAUM"))
					return strBehaelterRaum.ToString();

				if (fieldname.Equals("IANZKEY"))
					return iAnzKey.ToString();

				if (fieldname.Equals("STRBEMERKUNG"))
					return strBemerkung.ToString();

				// Names not matched above reach the base indexer already upper-cased.
				return base[fieldname];
			}
			set 
			{		
				// This chain has no branch for dtAusgabe, dtRueckgabe, dtDateEdit or dtDateAdd, so
				// those names are handed to the base indexer.
				fieldname = fieldname.ToUpper();

				// Integers pass through Convert.ToInt32: "5" becomes 5, null becomes 0, and
				// non-numeric text throws FormatException. String fields go through their setters,
				// so null is stored as "" and m_bModified is set only on a real change.
				if (fieldname.Equals("STRUNQID"))
					strUNQID = value;

				else if (fieldname.Equals("IDELETED"))
					iDeleted = Convert.ToInt32(value);

				else if (fieldname.Equals("IPERSONALID"))
					iPersonalID = Convert.ToInt32(value);

				else if (fieldname.Equals("STRUSEREDIT"))
					strUserEdit = value;

				else if (fieldname.Equals("STRUSERADD"))
					strUserAdd = value;

				else if (fieldname.Equals("IKEYID"))
					iKeyID = Convert.ToInt32(value);

				else if (fieldname.Equals("STRBEHAELTER"))
					strBehaelter = value;

				else if (fieldname.Equals("STRDESC"))
					strDesc = value;

				else if (fieldname.Equals("STRBEHAELTERFACHNR"))
					strBehaelterFachNr = value;

				//					-- für die Zugriffsverwaltung
				else if (fieldname.Equals("STRBEHAELTERFACHKEYNR"))
					strBehaelterFachKeyNr = value;

				//					-- für die Zugriffsverwaltung
				else if (fieldname.Equals("STRBEHAELTERGEBAEUDE"))
					strBehaelterGebaeude = value;

				//					-- für die Zugriffsverwaltung
				else if (fieldname.Equals("STRBEHAELTERRAUM"))
					strBehaelterRaum = value;

				else if (fieldname.Equals("IANZKEY"))
					iAnzKey = Convert.ToInt32(value);

				else if (fieldname.Equals("STRBEMERKUNG"))
					strBemerkung = value;
	
				else
					base[fieldname] = value;
			}	
		}
		#endregion
	}
}
