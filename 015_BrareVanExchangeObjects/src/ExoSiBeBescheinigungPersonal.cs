/*
 * Holds one row of the SiBeBescheinigungPersonal table as a serializable ExoBase exchange object
 * with seventeen private fields. Each field is reachable through a typed property and through a
 * string indexer that upper-cases the requested name before matching it. Property setters set the
 * inherited m_bModified flag only when the stored value differs from the new one, and the indexer
 * setter assigns through those properties so change tracking stays the same on both routes.
 * vSetData copies all seventeen fields from another instance without going through the setters,
 * and pGetEmpty returns a new default instance. Unmatched names in either indexer accessor fall
 * through to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable()]
	public class ExoSiBeBescheinigungPersonal : ExoBase
	{
		/// <summary>
		/// The three int IDs and the other int fields default to 0, and each DateTime field
		/// defaults to DateTime.MinValue until it is assigned.
		/// </summary>
		int m_iSiBeBeschID;
		int m_iPersonalID;
		int m_iLfdNr;
		/// <summary>
		/// Every string field starts as "" and the setters replace null with "", which keeps the
		/// m_str fields non-null for the Equals checks below.
		/// </summary>
		string m_strReisePassNr = "";
		string m_strReisePassOrt = "";
		DateTime m_dtReisePassAusgestelltAm;
		string m_strPersoNr = "";
		string m_strPersoOrt = "";
		DateTime m_dtPersoAusgestelltAm;
		int m_iAbgelehnt;
		DateTime m_dtAbgelehntDatum;
		string m_strName = "";
		string m_strVorname = "";
		string m_strAbsenderFirma = "";
		string m_strUEArt = "";
		string m_strEinstufung = "";
		DateTime m_dtDatumUeb;

		public ExoSiBeBescheinigungPersonal() : base()
		{
			// Sets the inherited table name that ties this object to its table.
			m_strTable = "SiBeBescheinigungPersonal";
		}

		public override void vSetData(ExoBase data)
		{
			// Base data is copied before the cast. If data is not an ExoSiBeBescheinigungPersonal,
			// the cast throws InvalidCastException. The direct field copies skip the setters, so
			// this class does not set m_bModified during the copy.
			base.vSetData (data);
			ExoSiBeBescheinigungPersonal temp = (ExoSiBeBescheinigungPersonal) data;
			m_iSiBeBeschID=temp.m_iSiBeBeschID;
			m_iPersonalID=temp.m_iPersonalID;
			m_iLfdNr=temp.m_iLfdNr;
			m_strReisePassNr=temp.m_strReisePassNr;
			m_strReisePassOrt=temp.m_strReisePassOrt;
			m_dtReisePassAusgestelltAm=temp.m_dtReisePassAusgestelltAm;
			m_strPersoNr=temp.m_strPersoNr;
			m_strPersoOrt=temp.m_strPersoOrt;
			m_dtPersoAusgestelltAm=temp.m_dtPersoAusgestelltAm;
			m_iAbgelehnt=temp.m_iAbgelehnt;
			m_dtAbgelehntDatum=temp.m_dtAbgelehntDatum;
			m_strName=temp.m_strName;
			m_strVorname=temp.m_strVorname;
			m_strAbsenderFirma=temp.m_strAbsenderFirma;
			m_strUEArt=temp.m_strUEArt;
			m_strEinstufung=temp.m_strEinstufung;
			m_dtDatumUeb=temp.m_dtDatumUeb;
		}

		public override ExoBase pGetEmpty()		
		{	
			// The new instance has zero ints, empty strings and DateTime.MinValue dates, with only
			// m_strTable filled in.
			return new ExoSiBeBescheinigungPersonal();
		}

		public int iSiBeBeschID 
		{
			set
			{
				// The flag is raised only when the value differs, for example 7 over 3, and it is
				// never cleared by this class.
				if (!m_iSiBeBeschID.Equals(value))
					m_bModified = true;
				m_iSiBeBeschID = value;
			} get { return m_iSiBeBeschID; }
		}

		public int iPersonalID 
		{
			set
			{
				if (!m_iPersonalID.Equals(value))
					m_bModified = true;
				m_iPersonalID = value;
			} get { return m_iPersonalID; }
		}

		public int iLfdNr 
		{
			set
			{
				// Like the other setters, an unchanged value leaves m_bModified as it was.
				if (!m_iLfdNr.Equals(value))
					m_bModified = true;
				m_iLfdNr = value;
			} get { return m_iLfdNr; }
		}

		public string strReisePassNr 
		{
			set
			{
				// Null becomes "" before the ordinal, case-sensitive comparison, so assigning null
				// over "" is no change, while "x" over "X" is one.
				if (value == null) value = "";
				if (!m_strReisePassNr.Equals(value))
					m_bModified = true;
				m_strReisePassNr = value;
			} get { return m_strReisePassNr; }
		}

		public string strReisePassOrt 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strReisePassOrt.Equals(value))
					m_bModified = true;
				m_strReisePassOrt = value;
			} get { return m_strReisePassOrt; }
		}

		public DateTime dtReisePassAusgestelltAm 
		{
			set
			{
				// DateTime.Equals compares ticks, so two values on the same day but at different
				// times differ and mark the object modified.
				if (!m_dtReisePassAusgestelltAm.Equals(value))
					m_bModified = true;
				m_dtReisePassAusgestelltAm = value;
			} get { return m_dtReisePassAusgestelltAm; }
		}

		public string strPersoNr 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strPersoNr.Equals(value))
					m_bModified = true;
				m_strPersoNr = value;
			} get { return m_strPersoNr; }
		}

		public string strPersoOrt 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strPersoOrt.Equals(value))
					m_bModified = true;
				m_strPersoOrt = value;
			} get { return m_strPersoOrt; }
		}

		public DateTime dtPersoAusgestelltAm 
		{
			set
			{
				if (!m_dtPersoAusgestelltAm.Equals(value))
					m_bModified = true;
				m_dtPersoAusgestelltAm = value;
			} get { return m_dtPersoAusgestelltAm; }
		}

		public int iAbgelehnt 
		{
			set
			{
				if (!m_iAbgelehnt.Equals(value))
					m_bModified = true;
				m_iAbgelehnt = value;
			} get { return m_iAbgelehnt; }
		}

		public DateTime dtAbgelehntDatum 
		{
			set
			{
				// This date is stored independently of iAbgelehnt; setting one does not change the
				// other.
				if (!m_dtAbgelehntDatum.Equals(value))
					m_bModified = true;
				m_dtAbgelehntDatum = value;
			} get { return m_dtAbgelehntDatum; }
		}

		public string strName 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strName.Equals(value))
					m_bModified = true;
				m_strName = value;
			} get { return m_strName; }
		}

		public string strVorname 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strVorname.Equals(value))
					m_bModified = true;
				m_strVorname = value;
			} get { return m_strVorname; }
		}

		public string strAbsenderFirma 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strAbsenderFirma.Equals(value))
					m_bModified = true;
				m_strAbsenderFirma = value;
			} get { return m_strAbsenderFirma; }
		}

		public string strUEArt 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strUEArt.Equals(value))
					m_bModified = true;
				m_strUEArt = value;
			} get { return m_strUEArt; }
		}

		public string strEinstufung 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strEinstufung.Equals(value))
					m_bModified = true;
				m_strEinstufung = value;
			} get { return m_strEinstufung; }
		}

		public DateTime dtDatumUeb 
		{
			set
			{
				if (!m_dtDatumUeb.Equals(value))
					m_bModified = true;
				m_dtDatumUeb = value;
			} get { return m_dtDatumUeb; }
		}

		public override string this[string fieldname]
		{
			get
			{
				// The name is upper-cased first, so the lookup ignores case: "iLfdNr" and "ILFDNR"
				// give the same result. A null fieldname throws at this call.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("ISIBEBESCHID"))
					return this.iSiBeBeschID.ToString();
				if (fieldname.Equals("IPERSONALID"))
					return this.iPersonalID.ToString();
				if (fieldname.Equals("ILFDNR"))
					return this.iLfdNr.ToString();
				if (fieldname.Equals("STRREISEPASSNR"))
					return this.strReisePassNr.ToString();
				if (fieldname.Equals("STRREISEPASSORT"))
					return this.strReisePassOrt.ToString();
				if (fieldname.Equals("DTREISEPASSAUSGESTELLTAM"))
					return this.dtReisePassAusgestelltAm.ToShortDateString();
				if (fieldname.Equals("STRPERSONR"))
					return this.strPersoNr.ToString();
				if (fieldname.Equals("STRPERSOORT"))
					return this.strPersoOrt.ToString();
				if (fieldname.Equals("DTPERSOAUSGESTELLTAM"))
					return this.dtPersoAusgestelltAm.ToShortDateString();
				if (fieldname.Equals("IABGELEHNT"))
					return this.iAbgelehnt.ToString();
				if (fieldname.Equals("DTABGELEHNTDATUM"))
					return this.dtAbgelehntDatum.ToShortDateString();
				if (fieldname.Equals("STRNAME"))
					return this.strName.ToString();
				if (fieldname.Equals("STRVORNAME"))
					return this.strVorname.ToString();
				if (fieldname.Equals("STRABSENDERFIRMA"))
					return this.strAbsenderFirma.ToString();
				if (fieldname.Equals("STRUEART"))
					return this.strUEArt.ToString();
				if (fieldname.Equals("STREINSTUFUNG"))
					return this.strEinstufung.ToString();
				if (fieldname.Equals("DTDATUMUEB"))
					return this.dtDatumUeb.ToShortDateString();
				// Names not listed here are answered by the ExoBase indexer.
				return base[fieldname];
			}
			set
			{
				// Upper-cases the name with the same rule as the getter so that both accessors
				// accept the same spellings.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("ISIBEBESCHID"))
				{
					// Convert.ToInt32 yields 0 for a null string, throws FormatException for
					// non-numeric text such as "12a", and throws OverflowException outside the int
					// range. Assigning through the property keeps change tracking intact.
					this.iSiBeBeschID=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IPERSONALID"))
				{
					this.iPersonalID=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("ILFDNR"))
				{
					this.iLfdNr=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRREISEPASSNR"))
				{
					// The property turns a null value into "" and raises m_bModified only if the
					// text changed.
					this.strReisePassNr=value;
					return;
				}
				if (fieldname.Equals("STRREISEPASSORT"))
				{
					this.strReisePassOrt=value;
					return;
				}
				if (fieldname.Equals("STRPERSONR"))
				{
					this.strPersoNr=value;
					return;
				}
				if (fieldname.Equals("STRPERSOORT"))
				{
					this.strPersoOrt=value;
					return;
				}
				if (fieldname.Equals("IABGELEHNT"))
				{
					this.iAbgelehnt=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRNAME"))
				{
					this.strName=value;
					return;
				}
				if (fieldname.Equals("STRVORNAME"))
				{
					this.strVorname=value;
					return;
				}
				if (fieldname.Equals("STRABSENDERFIRMA"))
				{
					this.strAbsenderFirma=value;
					return;
				}
				if (fieldname.Equals("STRUEART"))
				{
					this.strUEArt=value;
					return;
				}
				if (fieldname.Equals("STREINSTUFUNG"))
				{
					this.strEinstufung=value;
					return;
				}
				// Unmatched names are passed to the ExoBase indexer with the already upper-cased
				// name.
				base[fieldname] = value;
			}
		}
	}
}
