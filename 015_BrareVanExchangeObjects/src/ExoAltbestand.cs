using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Diese Klasse stellt eine Tabelle dar.
	/// Sie dient der Übergabe von sql-zeilen
	/// </summary>
    [Serializable]
    public class ExoAltbestand : ExoBase
	{
		private string m_strBemerkung="";
		private int m_iFlags=0;
		private System.DateTime m_dtDateAdd ;
		private string m_strUserAdd="";
		private int m_iTyp=0;
		private string m_strEmpfaengerID="";

		/// <summary>
		/// Konstruktor
		/// </summary>
		public ExoAltbestand() : base()
		{
			// Marks the table this row maps to.
			m_strTable = "Altbestand";
		}


		/// <summary>
		/// Kopiert die Werte aus dem übergebenen ExoBase-Objekt in dieses Objekt hinein
		/// </summary>
		/// <param name="data">Ein Objekt der Klasse ExoAltbestand</param>
		public override void vSetData(ExoBase data)
		{
			// The base fields are copied first, then the fields of this class are copied directly,
			// which does not touch m_bModified. data must be an ExoAltbestand, or the cast throws.
			base.vSetData (data);
			ExoAltbestand tmpData = (ExoAltbestand)data;

			this.m_strBemerkung  = tmpData.m_strBemerkung; 
			this.m_iFlags  = tmpData.m_iFlags; 
			// DateTime is a value type, so the date is copied by value and later changes on either
			// object stay separate.
			this.m_dtDateAdd  = tmpData.m_dtDateAdd; 
			this.m_strUserAdd  = tmpData.m_strUserAdd; 
			this.m_iTyp  = tmpData.m_iTyp; 
			this.m_strEmpfaengerID  = tmpData.m_strEmpfaengerID; 

		}


		/// <summary>
		/// Gibt ein neues, leeres Objekt derselben Klasse zurück: Dabei werden die Felder des aktuellen Objekts ignoriert.
		/// </summary>
		/// <returns>ein leeres ExoAltbestand Objekt</returns>
		public override ExoBase pGetEmpty()
		{
			return new ExoAltbestand();
		}


		/// <summary>
		/// Dieser String gibt über im Wesentlichen den Inhalt des/der Datensätze Auskunft.
		/// </summary>
		public string strBemerkung
		{
			set
			{
				// Null is stored as "", so the Equals call below and any reader can rely on a
				// non-null string.
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strBemerkung.Equals(value))
				{m_bModified = true;}
				this.m_strBemerkung = value;
			}
			get
			{
				return this.m_strBemerkung;
			}
		} 

		/// <summary>
		/// Hier können unterschiedliche Attribute hinterlegt werden.
		/// Dieses Feld ist als 32-Bit-Bit-Feld definiert. Neue sollten möglichst immer bei 0 beginnen
		/// </summary>
		public int iFlags
		{
			set
			{
				if(!this.m_iFlags.Equals(value))
				{m_bModified = true;}
				this.m_iFlags = value;
			}
			get
			{
				return this.m_iFlags;
			}
		} 

		/// <summary>
		/// Bietet ein Feld für das Erfassungsdatum.
		/// </summary>
		public System.DateTime dtDateAdd
		{
			set
			{
				// A DateTime that was never assigned stays at DateTime.MinValue. Equals compares
				// ticks, so the same instant with a different Kind still counts as unchanged.
				if(!this.m_dtDateAdd.Equals(value))
				{m_bModified = true;}
				this.m_dtDateAdd = value;
			}
			get
			{
				return this.m_dtDateAdd;
			}
		} 

		/// <summary>
		/// Benutzer in LDAP/Active Directory als Account Name
		/// </summary>
		public string strUserAdd
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strUserAdd.Equals(value))
				{m_bModified = true;}
				this.m_strUserAdd = value;
			}
			get
			{
				return this.m_strUserAdd;
			}
		} 

		/// <summary>
		/// Typ
		/// </summary>
		public int iTyp
		{
			set
			{
				if(!this.m_iTyp.Equals(value))
				{m_bModified = true;}
				this.m_iTyp = value;
			}
			get
			{
				return this.m_iTyp;
			}
		} 

		/// <summary>
		/// Empfaenger
		/// </summary>
		public string strEmpfaengerID
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strEmpfaengerID.Equals(value))
				{m_bModified = true;}
				this.m_strEmpfaengerID = value;
			}
			get
			{
				return this.m_strEmpfaengerID;
			}
		} 

		/// <summary>
		/// Ein partieller Schlüssel: Der Schlüsselname ist der Feldname. Über diesen Schlüssel können die einzelnen Felder referenziert werden.
		/// Es wird dann der jeweilige Wert zurück gegeben.
		/// Unbekannte Schlüssel werden an die Basisklasse weitergereicht.
		/// </summary>
		public override string this[string fieldname]
		{
		
			get
			{
				// Names are matched after upper-casing, so the lookup ignores case.
				fieldname = fieldname.ToUpper();
				switch(fieldname)
				{
					case "STRBEMERKUNG":
						return this.strBemerkung.ToString();
					case "IFLAGS":
						return this.iFlags.ToString();
					case "DTDATEADD":
						// Returns only the date part, in the short date format of the current
						// culture. The time of day is dropped, and an unset field prints the date
						// of DateTime.MinValue.
						return this.dtDateAdd.ToShortDateString();
					case "STRUSERADD":
						return this.strUserAdd.ToString();
					case "ITYP":
						return this.iTyp.ToString();
					case "STREMPFAENGERID":
						return this.strEmpfaengerID.ToString();
					default:
						return base[fieldname];
				}
			}
			// Only the names listed in this switch are handled here. Every other name, including
			// DTDATEADD, falls through to ExoBase.
			set
			{
				fieldname = fieldname.ToUpper();
				switch(fieldname)
				{
					case "STRBEMERKUNG":
						this.strBemerkung = value;
						break; 
					case "IFLAGS":
						// Convert.ToInt32 gives 0 for null and throws on text that is not a number
						// or lies outside the Int32 range.
						this.iFlags = Convert.ToInt32(value);
						break; 
					case "STRUSERADD":
						this.strUserAdd = value;
						break; 
					case "ITYP":
						this.iTyp = Convert.ToInt32(value);
						break; 
					case "STREMPFAENGERID":
						this.strEmpfaengerID = value;
						break; 
					default:
						base[fieldname] = value;
						break;
				}
			}
		}
	
	}
}
