/*
 * Holds one row of the SiBeBescheinigungFirmen table as a serializable ExoBase exchange object,
 * with ten private fields exposed both as typed properties and through a string indexer keyed by
 * field name. The property setters raise the inherited m_bModified flag only when a value really
 * changes, and the indexer setter routes through those properties so the same rule holds there.
 * vSetData copies another instance straight into the fields, and pGetEmpty supplies a fresh
 * default instance. Names the indexer does not match are handed on to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable()]
	public class ExoSiBeBescheinigungFirmen : ExoBase
	{
		/// <summary>
		/// Int fields start at 0 and DateTime fields at DateTime.MinValue until a setter or
		/// vSetData assigns them.
		/// </summary>
		int m_iSIBESiBeBeschID;
		int m_iSIBEFirmenID;
		/// <summary>
		/// String fields start as "" and the setters store null as "", so these fields stay
		/// non-null and the Equals calls on them in the setters cannot throw.
		/// </summary>
		string m_strRfVRegNr = "";
		string m_strRfVGenNr = "";
		DateTime m_dtRfVGenDatum;
		int m_iAbgelehnt;
		string m_strGesprName = "";
		string m_strGesprTel = "";
		string m_strGesprFax = "";
		string m_strGesprEMail = "";

		public ExoSiBeBescheinigungFirmen() : base()
		{
			// m_strTable comes from ExoBase and names the table this object maps to.
			m_strTable = "SiBeBescheinigungFirmen";
		}

		public override void vSetData(ExoBase data)
		{
			// Base fields are copied first. The cast then throws InvalidCastException if data is
			// another ExoBase subclass, and the field assignments that follow bypass the setters,
			// so they do not raise m_bModified.
			base.vSetData (data);
			ExoSiBeBescheinigungFirmen temp = (ExoSiBeBescheinigungFirmen) data;
			m_iSIBESiBeBeschID=temp.m_iSIBESiBeBeschID;
			m_iSIBEFirmenID=temp.m_iSIBEFirmenID;
			m_strRfVRegNr=temp.m_strRfVRegNr;
			m_strRfVGenNr=temp.m_strRfVGenNr;
			m_dtRfVGenDatum=temp.m_dtRfVGenDatum;
			m_iAbgelehnt=temp.m_iAbgelehnt;
			m_strGesprName=temp.m_strGesprName;
			m_strGesprTel=temp.m_strGesprTel;
			m_strGesprFax=temp.m_strGesprFax;
			m_strGesprEMail=temp.m_strGesprEMail;
		}

		/// <summary>
		/// The new instance has all values at their defaults and the table name set by the
		/// constructor.
		/// </summary>
		public override ExoBase pGetEmpty()		
		{	
			return new ExoSiBeBescheinigungFirmen();
		}

		public int iSIBESiBeBeschID 
		{
			set
			{
				// Marks the object modified only on a real change: setting 5 over 5 leaves
				// m_bModified untouched, and no setter ever resets it to false.
				if (!m_iSIBESiBeBeschID.Equals(value))
					m_bModified = true;
				m_iSIBESiBeBeschID = value;
			} get { return m_iSIBESiBeBeschID; }
		}

		public int iSIBEFirmenID 
		{
			set
			{
				if (!m_iSIBEFirmenID.Equals(value))
					m_bModified = true;
				m_iSIBEFirmenID = value;
			} get { return m_iSIBEFirmenID; }
		}

		public string strRfVRegNr 
		{
			set
			{
				// Storing null as "" means the getter never returns null. The comparison is
				// ordinal and case-sensitive, so "ab" over "AB" counts as a change.
				if (value == null) value = "";
				if (!m_strRfVRegNr.Equals(value))
					m_bModified = true;
				m_strRfVRegNr = value;
			} get { return m_strRfVRegNr; }
		}

		public string strRfVGenNr 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strRfVGenNr.Equals(value))
					m_bModified = true;
				m_strRfVGenNr = value;
			} get { return m_strRfVGenNr; }
		}

		public DateTime dtRfVGenDatum 
		{
			set
			{
				// DateTime.Equals compares tick values, so a change to the time of day alone also
				// marks the object modified.
				if (!m_dtRfVGenDatum.Equals(value))
					m_bModified = true;
				m_dtRfVGenDatum = value;
			} get { return m_dtRfVGenDatum; }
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

		public string strGesprName 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strGesprName.Equals(value))
					m_bModified = true;
				m_strGesprName = value;
			} get { return m_strGesprName; }
		}

		public string strGesprTel 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strGesprTel.Equals(value))
					m_bModified = true;
				m_strGesprTel = value;
			} get { return m_strGesprTel; }
		}

		public string strGesprFax 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strGesprFax.Equals(value))
					m_bModified = true;
				m_strGesprFax = value;
			} get { return m_strGesprFax; }
		}

		public string strGesprEMail 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strGesprEMail.Equals(value))
					m_bModified = true;
				m_strGesprEMail = value;
			} get { return m_strGesprEMail; }
		}

		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing makes the lookup case-insensitive, so "strRfVRegNr" and
				// "STRRFVREGNR" reach the same branch. A null fieldname throws here.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("ISIBESIBEBESCHID"))
					return this.iSIBESiBeBeschID.ToString();
				if (fieldname.Equals("ISIBEFIRMENID"))
					return this.iSIBEFirmenID.ToString();
				if (fieldname.Equals("STRRFVREGNR"))
					return this.strRfVRegNr.ToString();
				if (fieldname.Equals("STRRFVGENNR"))
					return this.strRfVGenNr.ToString();
				// ToShortDateString drops the time part and formats the date in the current
				// culture.
				if (fieldname.Equals("DTRFVGENDATUM"))
					return this.dtRfVGenDatum.ToShortDateString();
				if (fieldname.Equals("IABGELEHNT"))
					return this.iAbgelehnt.ToString();
				if (fieldname.Equals("STRGESPRNAME"))
					return this.strGesprName.ToString();
				if (fieldname.Equals("STRGESPRTEL"))
					return this.strGesprTel.ToString();
				if (fieldname.Equals("STRGESPRFAX"))
					return this.strGesprFax.ToString();
				if (fieldname.Equals("STRGESPREMAIL"))
					return this.strGesprEMail.ToString();
				// Any name not matched above is resolved by the ExoBase indexer.
				return base[fieldname];
			}
			set
			{
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("ISIBESIBEBESCHID"))
				{
					// Convert.ToInt32 turns a null string into 0, throws FormatException for text
					// such as "abc", and throws OverflowException beyond the int range. Assigning
					// through the property keeps m_bModified correct.
					this.iSIBESiBeBeschID=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("ISIBEFIRMENID"))
				{
					this.iSIBEFirmenID=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRRFVREGNR"))
				{
					// Assigning through the property means a null value is stored as "".
					this.strRfVRegNr=value;
					return;
				}
				if (fieldname.Equals("STRRFVGENNR"))
				{
					this.strRfVGenNr=value;
					return;
				}
				if (fieldname.Equals("IABGELEHNT"))
				{
					this.iAbgelehnt=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRGESPRNAME"))
				{
					this.strGesprName=value;
					return;
				}
				if (fieldname.Equals("STRGESPRTEL"))
				{
					this.strGesprTel=value;
					return;
				}
				if (fieldname.Equals("STRGESPRFAX"))
				{
					this.strGesprFax=value;
					return;
				}
				if (fieldname.Equals("STRGESPREMAIL"))
				{
					this.strGesprEMail=value;
					return;
				}
				base[fieldname] = value;
			}
		}
	}
}
