/*
 * Holds one row of the Dienstreise table in seven DateTime, six integer and ten string fields, and
 * sets the table name in the constructor. Each property setter marks the inherited m_bModified
 * flag only when the new value differs, and string setters store null as an empty string. vSetData
 * copies all 23 fields from another instance after the base copy, without going through the
 * setters. The string indexer reads all 23 fields by case-insensitive name but writes only the
 * string and integer ones, so names of date fields and unknown names are passed to the base
 * indexer.
 */
using System;
namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// This object represents an entry in the Dienstreise table.
	/// </summary>
	[Serializable]
	public class ExoDienstreise: ExoBase
	{
		#region variable declarations
		/// <summary>
		/// DateTime fields are never initialised here, so they hold DateTime.MinValue until set. A
		/// fresh or pGetEmpty instance reports that value through its properties and the indexer.
		/// </summary>
		private DateTime m_dtStart;
		private DateTime m_dtEnde;
		private int m_iReisenderID;
		private DateTime m_dtGenehmigt;
		private DateTime m_dtDatumVSVerw;
		private int m_iTableVersion;
		private DateTime m_dtDateAdd;
		private DateTime m_dtDateEdit;
		private int m_iFlags;
		private int m_iStaatID;
		private DateTime m_dtRueckmeldung;
		private int m_iNummer;
		private int m_iJahr;
		/// <summary>
		/// Every string field starts empty rather than null, and the setters keep it that way, so
		/// the Equals calls in the setters are not made on a null field.
		/// </summary>
		private string m_strOrt = "";
		private string m_strReisender = "";
		private string m_strReisenderAbt = "";
		private string m_strChecksumme = "";
		private string m_strUserAdd = "";
		private string m_strUserEdit = "";
		private string m_strBemerkungen = "";
		private string m_strVerantwortlicher = "";
		private string m_strNummerKomplett = "";
		private string m_strMandantID = "";
		#endregion

		/// <summary>
		/// Only the table name is set here. Integers stay 0, dates stay DateTime.MinValue and
		/// strings stay empty.
		/// </summary>
		public ExoDienstreise()
		{
			m_strTable = "Dienstreise";
		}
		
		#region standard member functions

		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// An object of another subclass throws InvalidCastException here. A null argument
			// fails at the first field read below if the base call returns. Each of the 23 fields
			// is copied straight into the backing field, so this copy does not raise m_bModified.
			ExoDienstreise eData = (ExoDienstreise)data;
			m_dtStart = eData.m_dtStart;
			m_dtEnde = eData.m_dtEnde;
			m_strOrt = eData.m_strOrt;
			m_strReisender = eData.m_strReisender;
			m_iReisenderID = eData.m_iReisenderID;
			m_strReisenderAbt = eData.m_strReisenderAbt;
			m_dtGenehmigt = eData.m_dtGenehmigt;
			m_dtDatumVSVerw = eData.m_dtDatumVSVerw;
			m_strChecksumme = eData.m_strChecksumme;
			m_iTableVersion = eData.m_iTableVersion;
			m_dtDateAdd = eData.m_dtDateAdd;
			m_dtDateEdit = eData.m_dtDateEdit;
			m_strUserAdd = eData.m_strUserAdd;
			m_strUserEdit = eData.m_strUserEdit;
			m_iFlags = eData.m_iFlags;
			m_strBemerkungen = eData.m_strBemerkungen;
			m_strVerantwortlicher = eData.m_strVerantwortlicher;
			m_iStaatID = eData.m_iStaatID;
			m_dtRueckmeldung = eData.m_dtRueckmeldung;
			m_iNummer = eData.m_iNummer;
			m_iJahr = eData.m_iJahr;
			m_strNummerKomplett = eData.m_strNummerKomplett;
			m_strMandantID = eData.m_strMandantID;
		}
		/// <summary>
		/// Returns a new default-filled instance of this type, not a copy of this one. Duplicating
		/// a row takes a following vSetData call on the result.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
				return new ExoDienstreise();
		}
		public DateTime dtStart
		{
			get{ return m_dtStart; }
			set
			{
				// DateTime.Equals compares ticks only. A value that differs only in Kind does not
				// mark the object modified, but any tick difference, even one millisecond, does.
				if(!m_dtStart.Equals(value)) m_bModified = true;
				m_dtStart = value;
			}
		}
		public DateTime dtEnde
		{
			get{ return m_dtEnde; }
			set
			{
				if(!m_dtEnde.Equals(value)) m_bModified = true;
				m_dtEnde = value;
			}
		}
		public string strOrt
		{
			get{ return m_strOrt; }
			set
			{
				string val = value;
				// A null assignment is stored as an empty string. Setting null over an already
				// empty field therefore counts as no change.
				if(val == null) val = "";
				// The comparison is ordinal and case-sensitive, so "Bonn" to "bonn" sets
				// m_bModified.
				if(!m_strOrt.Equals(val)) m_bModified = true;
				m_strOrt = val;
			}
		}
		public string strReisender
		{
			get{ return m_strReisender; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strReisender.Equals(val)) m_bModified = true;
				m_strReisender = val;
			}
		}
		public int iReisenderID
		{
			get{ return m_iReisenderID; }
			set
			{
				// Writing 5 over 5 leaves m_bModified as it was. Once a change sets the flag, no
				// code in this class clears it.
				if(!m_iReisenderID.Equals(value)) m_bModified = true;
				m_iReisenderID = value;
			}
		}
		public string strReisenderAbt
		{
			get{ return m_strReisenderAbt; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strReisenderAbt.Equals(val)) m_bModified = true;
				m_strReisenderAbt = val;
			}
		}
		public DateTime dtGenehmigt
		{
			get{ return m_dtGenehmigt; }
			set
			{
				if(!m_dtGenehmigt.Equals(value)) m_bModified = true;
				m_dtGenehmigt = value;
			}
		}
		public DateTime dtDatumVSVerw
		{
			get{ return m_dtDatumVSVerw; }
			set
			{
				if(!m_dtDatumVSVerw.Equals(value)) m_bModified = true;
				m_dtDatumVSVerw = value;
			}
		}
		public string strChecksumme
		{
			get{ return m_strChecksumme; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strChecksumme.Equals(val)) m_bModified = true;
				m_strChecksumme = val;
			}
		}
		public int iTableVersion
		{
			get{ return m_iTableVersion; }
			set
			{
				if(!m_iTableVersion.Equals(value)) m_bModified = true;
				m_iTableVersion = value;
			}
		}
		public DateTime dtDateAdd
		{
			get{ return m_dtDateAdd; }
			set
			{
				if(!m_dtDateAdd.Equals(value)) m_bModified = true;
				m_dtDateAdd = value;
			}
		}
		public DateTime dtDateEdit
		{
			get{ return m_dtDateEdit; }
			set
			{
				if(!m_dtDateEdit.Equals(value)) m_bModified = true;
				m_dtDateEdit = value;
			}
		}
		public string strUserAdd
		{
			get{ return m_strUserAdd; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strUserAdd.Equals(val)) m_bModified = true;
				m_strUserAdd = val;
			}
		}
		public string strUserEdit
		{
			get{ return m_strUserEdit; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strUserEdit.Equals(val)) m_bModified = true;
				m_strUserEdit = val;
			}
		}
		public int iFlags
		{
			get{ return m_iFlags; }
			set
			{
				if(!m_iFlags.Equals(value)) m_bModified = true;
				m_iFlags = value;
			}
		}
		public string strBemerkungen
		{
			get{ return m_strBemerkungen; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strBemerkungen.Equals(val)) m_bModified = true;
				m_strBemerkungen = val;
			}
		}
		public string strVerantwortlicher
		{
			get{ return m_strVerantwortlicher; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strVerantwortlicher.Equals(val)) m_bModified = true;
				m_strVerantwortlicher = val;
			}
		}
		public int iStaatID
		{
			get{ return m_iStaatID; }
			set
			{
				if(!m_iStaatID.Equals(value)) m_bModified = true;
				m_iStaatID = value;
			}
		}
		public DateTime dtRueckmeldung
		{
			get{ return m_dtRueckmeldung; }
			set
			{
				// Like the other date setters, this compares with DateTime.Equals, so the time of
				// day counts as a change even though the indexer shows only the date.
				if(!m_dtRueckmeldung.Equals(value)) m_bModified = true;
				m_dtRueckmeldung = value;
			}
		}
		public int iNummer
		{
			get{ return m_iNummer; }
			set
			{
				if(!m_iNummer.Equals(value)) m_bModified = true;
				m_iNummer = value;
			}
		}
		public int iJahr
		{
			get{ return m_iJahr; }
			set
			{
				if(!m_iJahr.Equals(value)) m_bModified = true;
				m_iJahr = value;
			}
		}
		public string strNummerKomplett
		{
			get{ return m_strNummerKomplett; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strNummerKomplett.Equals(val)) m_bModified = true;
				m_strNummerKomplett = val;
			}
		}
		public string strMandantID
		{
			get{ return m_strMandantID; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strMandantID.Equals(val)) m_bModified = true;
				m_strMandantID = val;
			}
		}
		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing first makes matching case-insensitive, and a null fieldname throws
				// here. The branches are tried in order until one name matches.
				fieldname = fieldname.ToUpper();
				// ToShortDateString returns only the date part in the current culture's short
				// pattern. Two values on the same day with different times read identically
				// through the indexer.
				if(fieldname.Equals("DTSTART")) return dtStart.ToShortDateString();
				if(fieldname.Equals("DTENDE")) return dtEnde.ToShortDateString();
				if(fieldname.Equals("STRORT")) return strOrt.ToString();
				if(fieldname.Equals("STRREISENDER")) return strReisender.ToString();
				if(fieldname.Equals("IREISENDERID")) return iReisenderID.ToString();
				if(fieldname.Equals("STRREISENDERABT")) return strReisenderAbt.ToString();
				if(fieldname.Equals("DTGENEHMIGT")) return dtGenehmigt.ToShortDateString();
				if(fieldname.Equals("DTDATUMVSVERW")) return dtDatumVSVerw.ToShortDateString();
				if(fieldname.Equals("STRCHECKSUMME")) return strChecksumme.ToString();
				if(fieldname.Equals("ITABLEVERSION")) return iTableVersion.ToString();
				if(fieldname.Equals("DTDATEADD")) return dtDateAdd.ToShortDateString();
				if(fieldname.Equals("DTDATEEDIT")) return dtDateEdit.ToShortDateString();
				if(fieldname.Equals("STRUSERADD")) return strUserAdd.ToString();
				if(fieldname.Equals("STRUSEREDIT")) return strUserEdit.ToString();
				if(fieldname.Equals("IFLAGS")) return iFlags.ToString();
				if(fieldname.Equals("STRBEMERKUNGEN")) return strBemerkungen.ToString();
				if(fieldname.Equals("STRVERANTWORTLICHER")) return strVerantwortlicher.ToString();
				if(fieldname.Equals("ISTAATID")) return iStaatID.ToString();
				if(fieldname.Equals("DTRUECKMELDUNG")) return dtRueckmeldung.ToShortDateString();
				if(fieldname.Equals("INUMMER")) return iNummer.ToString();
				if(fieldname.Equals("IJAHR")) return iJahr.ToString();
				if(fieldname.Equals("STRNUMMERKOMPLETT")) return strNummerKomplett.ToString();
				if(fieldname.Equals("STRMANDANTID")) return strMandantID.ToString();
				// Names that match none of the 23 fields are answered by the base indexer.
				return base[fieldname];
			}
			set
			{
				// No branch below handles the seven date fields. A write such as this["dtStart"]
				// reaches the base indexer and leaves m_dtStart unchanged.
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRORT"))
				{
					strOrt = value;
					return;
				}
				if(fieldname.Equals("STRREISENDER"))
				{
					strReisender = value;
					return;
				}
				if(fieldname.Equals("IREISENDERID"))
				{
					// Convert.ToInt32 gives 0 for null, throws FormatException for text like "12a"
					// and OverflowException beyond the int range. "17" stores 17 and marks the
					// object modified if the ID was different.
					iReisenderID = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRREISENDERABT"))
				{
					strReisenderAbt = value;
					return;
				}
				if(fieldname.Equals("STRCHECKSUMME"))
				{
					strChecksumme = value;
					return;
				}
				if(fieldname.Equals("ITABLEVERSION"))
				{
					iTableVersion = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRUSERADD"))
				{
					strUserAdd = value;
					return;
				}
				if(fieldname.Equals("STRUSEREDIT"))
				{
					strUserEdit = value;
					return;
				}
				if(fieldname.Equals("IFLAGS"))
				{
					iFlags = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRBEMERKUNGEN"))
				{
					strBemerkungen = value;
					return;
				}
				if(fieldname.Equals("STRVERANTWORTLICHER"))
				{
					strVerantwortlicher = value;
					return;
				}
				if(fieldname.Equals("ISTAATID"))
				{
					iStaatID = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("INUMMER"))
				{
					iNummer = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("IJAHR"))
				{
					iJahr = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRNUMMERKOMPLETT"))
				{
					strNummerKomplett = value;
					return;
				}
				if(fieldname.Equals("STRMANDANTID"))
				{
					strMandantID = value;
					return;
				}
				// Reached by date-field names and by any unknown name.
				base[fieldname] = value;
			}
		}
		#endregion
	} // class ExoDienstreise
}
