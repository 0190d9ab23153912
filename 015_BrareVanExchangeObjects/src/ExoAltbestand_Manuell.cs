using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Diese Klasse stellt eine Tabelle dar.
	/// Sie dient der Übergabe von sql-zeilen
	/// </summary>
    [Serializable]
    public class ExoAltbestand_Manuell : ExoBase
	{
		/// <summary>
		/// No initializer is given, so the default of 0 applies until a value is set.
		/// </summary>
		private int m_iFirmaID;
		private string m_strTagebuchNr="";
		private string m_strTgbNr="";
		private string m_strTgbNrSort="";
		private string m_strTgbNrKurz="";
		private string m_strTgbNrNummer="";
		private string m_strAusf="";
		private string m_strTitel="";
		private string m_strBemerkung="";
		private string m_strGGrad="";
		private string m_strInfotraeger="";
		private string m_strLagerort="";
		private string m_strUserAdd="";
		/// <summary>
		/// DateTime fields begin as DateTime.MinValue until they are assigned or copied.
		/// </summary>
		private System.DateTime m_dtDateAdd ;
		private string m_strUserEdit="";
		private System.DateTime m_dtDateEdit ;
		private int m_iFlags=0;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public ExoAltbestand_Manuell() : base()
		{
			// The table name that ExoBase uses for this row.
			m_strTable = "Altbestand_Manuell";
		}


		/// <summary>
		/// Kopiert die Werte aus dem übergebenen ExoBase-Objekt in dieses Objekt hinein
		/// </summary>
		/// <param name="data">Ein Objekt der Klasse ExoAltbestand_Manuell</param>
		public override void vSetData(ExoBase data)
		{
			// The base fields are copied first, then all seventeen fields of this class. The
			// direct field assignments skip the setters, so the null normalisation and the change
			// tracking of this class do not run here. A source of any other subclass throws
			// InvalidCastException at the cast.
			base.vSetData (data);
			ExoAltbestand_Manuell tmpData = (ExoAltbestand_Manuell)data;

			this.m_iFirmaID  = tmpData.m_iFirmaID; 
			this.m_strTagebuchNr  = tmpData.m_strTagebuchNr; 
			this.m_strTgbNr  = tmpData.m_strTgbNr; 
			this.m_strTgbNrSort  = tmpData.m_strTgbNrSort; 
			this.m_strTgbNrKurz  = tmpData.m_strTgbNrKurz; 
			this.m_strTgbNrNummer  = tmpData.m_strTgbNrNummer; 
			this.m_strAusf  = tmpData.m_strAusf; 
			this.m_strTitel  = tmpData.m_strTitel; 
			this.m_strBemerkung  = tmpData.m_strBemerkung; 
			this.m_strGGrad  = tmpData.m_strGGrad; 
			this.m_strInfotraeger  = tmpData.m_strInfotraeger; 
			this.m_strLagerort  = tmpData.m_strLagerort; 
			this.m_strUserAdd  = tmpData.m_strUserAdd; 
			// Both dates are copied together with their user stamps, so the added and edited pairs
			// stay consistent with the source.
			this.m_dtDateAdd  = tmpData.m_dtDateAdd; 
			this.m_strUserEdit  = tmpData.m_strUserEdit; 
			this.m_dtDateEdit  = tmpData.m_dtDateEdit; 
			this.m_iFlags  = tmpData.m_iFlags; 

		}


		/// <summary>
		/// Gibt ein neues, leeres Objekt derselben Klasse zurück: Dabei werden die Felder des aktuellen Objekts ignoriert.
		/// </summary>
		/// <returns>ein leeres ExoAltbestand_Manuell Objekt</returns>
		public override ExoBase pGetEmpty()
		{
			return new ExoAltbestand_Manuell();
		}


		/// <summary>
		/// Im Grunde bietet dieses Feld den innerbetrieblichen Mandanten.
		/// </summary>
		public int iFirmaID
		{
			set
			{
				// Writing the same number again does not flag the row. Any other value, including
				// 0, does.
				if(!this.m_iFirmaID.Equals(value))
				{m_bModified = true;}
				this.m_iFirmaID = value;
			}
			get
			{
				return this.m_iFirmaID;
			}
		} 

		/// <summary>
		/// Diese Zahl ist für den jeweiligen Vorgang allgemein gültig. In der UI können auch Geschäftszeichen angegeben werden, die detaillierter pro Ausfertigung (oder Datei) gelten.
		/// </summary>
		public string strTagebuchNr
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				// The comparison is ordinal and case-sensitive, so a change that only alters
				// letter case still marks the row as modified.
				if(!this.m_strTagebuchNr.Equals(value))
				{m_bModified = true;}
				this.m_strTagebuchNr = value;
			}
			get
			{
				return this.m_strTagebuchNr;
			}
		} 

		/// <summary>
		/// Dieses Feld enthält die notwendige Kennzahl für das Tagebuch.
		/// Die unterschiedlichen Komponenten sind in den Feldern strTgbNrSort, strTgbNrKurz und strTgbNrNummer zu finden.
		/// </summary>
		public string strTgbNr
		{
			set
			{
				// The same null-to-"" rule applies to all string properties of this class. Because
				// of it, the ToString calls in the indexer getter never run on null.
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strTgbNr.Equals(value))
				{m_bModified = true;}
				this.m_strTgbNr = value;
			}
			get
			{
				return this.m_strTgbNr;
			}
		} 

		/// <summary>
		/// Dieses Feld ist ein Hilfsfeld für die Sortierung des neuen Tagebuches
		/// </summary>
		public string strTgbNrSort
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strTgbNrSort.Equals(value))
				{m_bModified = true;}
				this.m_strTgbNrSort = value;
			}
			get
			{
				return this.m_strTgbNrSort;
			}
		} 

		/// <summary>
		/// Im Wesentlichen die Tagebuchzahl: Allerdings ohne fortlaufende Nummer
		/// </summary>
		public string strTgbNrKurz
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strTgbNrKurz.Equals(value))
				{m_bModified = true;}
				this.m_strTgbNrKurz = value;
			}
			get
			{
				return this.m_strTgbNrKurz;
			}
		} 

		public string strTgbNrNummer
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strTgbNrNummer.Equals(value))
				{m_bModified = true;}
				this.m_strTgbNrNummer = value;
			}
			get
			{
				return this.m_strTgbNrNummer;
			}
		} 

		public string strAusf
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strAusf.Equals(value))
				{m_bModified = true;}
				this.m_strAusf = value;
			}
			get
			{
				return this.m_strAusf;
			}
		} 

		/// <summary>
		/// Dieses Feld darf keine Leerzeichen enthalten, da es in die Directory-Struktur eingefügt wird.
		/// Kann zum Beispiel beim OCR-Scan automatisch generiert werden.
		/// </summary>
		public string strTitel
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				// The setter stores the title exactly as given and does not check it for spaces.
				if(!this.m_strTitel.Equals(value))
				{m_bModified = true;}
				this.m_strTitel = value;
			}
			get
			{
				return this.m_strTitel;
			}
		} 

		/// <summary>
		/// Dieser String dient zur Kenntlichmachung des/der durch diesen Datensatz beschriebenen Directories / Datei(en).
		/// Gern dürfen hier auch Umlaute und/oder Leerzeichen enthalten sein.
		/// </summary>
		public string strBemerkung
		{
			set
			{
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

		public string strGGrad
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strGGrad.Equals(value))
				{m_bModified = true;}
				this.m_strGGrad = value;
			}
			get
			{
				return this.m_strGGrad;
			}
		} 

		/// <summary>
		/// Welche Infoträger verfügbar sind, ist in der Anwendung hinterlegt und wird gepflegt.
		/// </summary>
		public string strInfotraeger
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strInfotraeger.Equals(value))
				{m_bModified = true;}
				this.m_strInfotraeger = value;
			}
			get
			{
				return this.m_strInfotraeger;
			}
		} 

		/// <summary>
		/// Lagerorte sind in der Anwendung zuerst zu erfassen, bevor sie für Datensätze verwendet werden.
		/// </summary>
		public string strLagerort
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strLagerort.Equals(value))
				{m_bModified = true;}
				this.m_strLagerort = value;
			}
			get
			{
				return this.m_strLagerort;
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
		/// Bietet ein Feld für das Erfassungsdatum.
		/// </summary>
		public System.DateTime dtDateAdd
		{
			set
			{
				// Equals on DateTime compares ticks. Setting the same instant again does not flag
				// the row, while a change of only a second does.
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
		public string strUserEdit
		{
			set
			{
				if (null == value)
				{
					value = "";
				}
				if(!this.m_strUserEdit.Equals(value))
				{m_bModified = true;}
				this.m_strUserEdit = value;
			}
			get
			{
				return this.m_strUserEdit;
			}
		} 

		/// <summary>
		/// Enthält das letzte Änderungsdatum des Datensatzes
		/// </summary>
		public System.DateTime dtDateEdit
		{
			set
			{
				if(!this.m_dtDateEdit.Equals(value))
				{m_bModified = true;}
				this.m_dtDateEdit = value;
			}
			get
			{
				return this.m_dtDateEdit;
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
		/// Ein partieller Schlüssel: Der Schlüsselname ist der Feldname. Über diesen Schlüssel können die einzelnen Felder referenziert werden.
		/// Es wird dann der jeweilige Wert zurück gegeben.
		/// Unbekannte Schlüssel werden an die Basisklasse weitergereicht.
		/// </summary>
		public override string this[string fieldname]
		{
		
			get
			{
				// The key is upper-cased before matching, so callers may use any casing of the
				// property name. A null key throws here.
				fieldname = fieldname.ToUpper();
				switch(fieldname)
				{
					case "IFIRMAID":
						return this.iFirmaID.ToString();
					case "STRTAGEBUCHNR":
						return this.strTagebuchNr.ToString();
					case "STRTGBNR":
						return this.strTgbNr.ToString();
					case "STRTGBNRSORT":
						return this.strTgbNrSort.ToString();
					case "STRTGBNRKURZ":
						return this.strTgbNrKurz.ToString();
					case "STRTGBNRNUMMER":
						return this.strTgbNrNummer.ToString();
					case "STRAUSF":
						return this.strAusf.ToString();
					case "STRTITEL":
						return this.strTitel.ToString();
					case "STRBEMERKUNG":
						return this.strBemerkung.ToString();
					case "STRGGRAD":
						return this.strGGrad.ToString();
					case "STRINFOTRAEGER":
						return this.strInfotraeger.ToString();
					case "STRLAGERORT":
						return this.strLagerort.ToString();
					case "STRUSERADD":
						return this.strUserAdd.ToString();
					// The date properties return only the short date in the current culture. For
					// example, a value with a time of 14:30 on some day returns just that day's
					// date text, so reading the value and writing it back would lose the time.
					case "DTDATEADD":
						return this.dtDateAdd.ToShortDateString();
					case "STRUSEREDIT":
						return this.strUserEdit.ToString();
					case "DTDATEEDIT":
						return this.dtDateEdit.ToShortDateString();
					case "IFLAGS":
						return this.iFlags.ToString();
					// Names that do not match any case are resolved by ExoBase with the
					// upper-cased key.
					default:
						return base[fieldname];
				}
			}
			// Text is converted to the property type, and the property setter is then used, so
			// null normalisation and change tracking apply. DTDATEADD and DTDATEEDIT are not
			// matched in this switch and therefore go to ExoBase.
			set
			{
				fieldname = fieldname.ToUpper();
				switch(fieldname)
				{
					case "IFIRMAID":
						// Convert.ToInt32 gives 0 for null, and throws FormatException for
						// non-numeric text or OverflowException for values outside the Int32
						// range. Example: "7" gives 7.
						this.iFirmaID = Convert.ToInt32(value);
						break; 
					case "STRTAGEBUCHNR":
						this.strTagebuchNr = value;
						break; 
					case "STRTGBNR":
						this.strTgbNr = value;
						break; 
					case "STRTGBNRSORT":
						this.strTgbNrSort = value;
						break; 
					case "STRTGBNRKURZ":
						this.strTgbNrKurz = value;
						break; 
					case "STRTGBNRNUMMER":
						this.strTgbNrNummer = value;
						break; 
					case "STRAUSF":
						this.strAusf = value;
						break; 
					case "STRTITEL":
						this.strTitel = value;
						break; 
					case "STRBEMERKUNG":
						this.strBemerkung = value;
						break; 
					case "STRGGRAD":
						this.strGGrad = value;
						break; 
					case "STRINFOTRAEGER":
						this.strInfotraeger = value;
						break; 
					case "STRLAGERORT":
						this.strLagerort = value;
						break; 
					case "STRUSERADD":
						this.strUserAdd = value;
						break; 
					case "STRUSEREDIT":
						this.strUserEdit = value;
						break; 
					case "IFLAGS":
						// The flags arrive as decimal text. For example, "5" sets bits 0 and 2.
						this.iFlags = Convert.ToInt32(value);
						break; 
					default:
						base[fieldname] = value;
						break;
				}
			}
		}
	}
}
