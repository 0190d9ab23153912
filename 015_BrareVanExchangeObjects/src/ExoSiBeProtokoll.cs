/*
 * Holds one row of the SiBeProtokoll table as a serializable ExoBase exchange object: twelve
 * private fields with typed properties and a string indexer keyed by the case-insensitive field
 * name. Each property setter compares the new value with the stored one and raises the inherited
 * m_bModified flag only when they differ; the indexer setter goes through those properties.
 * vSetData copies another instance field by field without the setters, and pGetEmpty builds a
 * fresh default instance. The indexer passes any name it does not match to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable()]
	public class ExoSiBeProtokoll : ExoBase
	{
		/// <summary>
		/// String fields start as "" and stay non-null, because every string setter maps null to
		/// "".
		/// </summary>
		string m_strRefID = "";
		string m_strRefTable = "";
		string m_strAddUser = "";
		string m_strEditUser = "";
		/// <summary>
		/// Both DateTime fields default to DateTime.MinValue, and the int fields to 0, until they
		/// are assigned.
		/// </summary>
		DateTime m_dtAddDate;
		DateTime m_dtEditDate;
		int m_iFlags;
		string m_strBemerkung = "";
		string m_strMandantID = "";
		int m_iTgbTyp;
		int m_iTyp;
		string m_strKurzText = "";

		public ExoSiBeProtokoll() : base()
		{
			// m_strTable, inherited from ExoBase, records the table this object belongs to.
			m_strTable = "SiBeProtokoll";
		}

		public override void vSetData(ExoBase data)
		{
			// The base copy runs first. The cast then throws InvalidCastException for any other
			// ExoBase subclass, and the direct field assignments leave m_bModified untouched.
			base.vSetData (data);
			ExoSiBeProtokoll temp = (ExoSiBeProtokoll) data;
			m_strRefID=temp.m_strRefID;
			m_strRefTable=temp.m_strRefTable;
			m_strAddUser=temp.m_strAddUser;
			m_strEditUser=temp.m_strEditUser;
			m_dtAddDate=temp.m_dtAddDate;
			m_dtEditDate=temp.m_dtEditDate;
			m_iFlags=temp.m_iFlags;
			m_strBemerkung=temp.m_strBemerkung;
			m_strMandantID=temp.m_strMandantID;
			m_iTgbTyp=temp.m_iTgbTyp;
			m_iTyp=temp.m_iTyp;
			m_strKurzText=temp.m_strKurzText;
		}

		public override ExoBase pGetEmpty()		
		{	
			// The new instance has default values and the table name from the constructor.
			return new ExoSiBeProtokoll();
		}

		public string strRefID 
		{
			set
			{
				// Null is stored as "". The comparison is ordinal and case-sensitive, so replacing
				// "A1" with "a1" marks the object modified.
				if (value == null) value = "";
				if (!m_strRefID.Equals(value))
					m_bModified = true;
				m_strRefID = value;
			} get { return m_strRefID; }
		}

		public string strRefTable 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strRefTable.Equals(value))
					m_bModified = true;
				m_strRefTable = value;
			} get { return m_strRefTable; }
		}

		public string strAddUser 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strAddUser.Equals(value))
					m_bModified = true;
				m_strAddUser = value;
			} get { return m_strAddUser; }
		}

		public string strEditUser 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strEditUser.Equals(value))
					m_bModified = true;
				m_strEditUser = value;
			} get { return m_strEditUser; }
		}

		public DateTime dtAddDate 
		{
			set
			{
				// DateTime.Equals compares ticks, so moving the time by one second alone still
				// counts as a change.
				if (!m_dtAddDate.Equals(value))
					m_bModified = true;
				m_dtAddDate = value;
			} get { return m_dtAddDate; }
		}

		public DateTime dtEditDate 
		{
			set
			{
				if (!m_dtEditDate.Equals(value))
					m_bModified = true;
				m_dtEditDate = value;
			} get { return m_dtEditDate; }
		}

		public int iFlags 
		{
			set
			{
				// iFlags is compared as a whole int, so any bit that differs raises m_bModified.
				if (!m_iFlags.Equals(value))
					m_bModified = true;
				m_iFlags = value;
			} get { return m_iFlags; }
		}

		public string strBemerkung 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strBemerkung.Equals(value))
					m_bModified = true;
				m_strBemerkung = value;
			} get { return m_strBemerkung; }
		}

		public string strMandantID 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strMandantID.Equals(value))
					m_bModified = true;
				m_strMandantID = value;
			} get { return m_strMandantID; }
		}

		public int iTgbTyp 
		{
			set
			{
				if (!m_iTgbTyp.Equals(value))
					m_bModified = true;
				m_iTgbTyp = value;
			} get { return m_iTgbTyp; }
		}

		public int iTyp 
		{
			set
			{
				if (!m_iTyp.Equals(value))
					m_bModified = true;
				m_iTyp = value;
			} get { return m_iTyp; }
		}

		public string strKurzText 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strKurzText.Equals(value))
					m_bModified = true;
				m_strKurzText = value;
			} get { return m_strKurzText; }
		}

		public override string this[string fieldname]
		{
			get
			{
				// The upper-cased name makes the match case-insensitive: "strKurzText" reaches the
				// STRKURZTEXT branch. A null fieldname throws here.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRREFID"))
					return this.strRefID.ToString();
				if (fieldname.Equals("STRREFTABLE"))
					return this.strRefTable.ToString();
				if (fieldname.Equals("STRADDUSER"))
					return this.strAddUser.ToString();
				if (fieldname.Equals("STREDITUSER"))
					return this.strEditUser.ToString();
				// ToShortDateString returns only the date part, formatted for the current culture.
				if (fieldname.Equals("DTADDDATE"))
					return this.dtAddDate.ToShortDateString();
				if (fieldname.Equals("DTEDITDATE"))
					return this.dtEditDate.ToShortDateString();
				if (fieldname.Equals("IFLAGS"))
					return this.iFlags.ToString();
				if (fieldname.Equals("STRBEMERKUNG"))
					return this.strBemerkung.ToString();
				if (fieldname.Equals("STRMANDANTID"))
					return this.strMandantID.ToString();
				if (fieldname.Equals("ITGBTYP"))
					return this.iTgbTyp.ToString();
				if (fieldname.Equals("ITYP"))
					return this.iTyp.ToString();
				if (fieldname.Equals("STRKURZTEXT"))
					return this.strKurzText.ToString();
				// Unmatched names go to the ExoBase indexer.
				return base[fieldname];
			}
			set
			{
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRREFID"))
				{
					// Assigning through the property normalises null to "" and keeps m_bModified
					// consistent.
					this.strRefID=value;
					return;
				}
				if (fieldname.Equals("STRREFTABLE"))
				{
					this.strRefTable=value;
					return;
				}
				if (fieldname.Equals("STRADDUSER"))
				{
					this.strAddUser=value;
					return;
				}
				if (fieldname.Equals("STREDITUSER"))
				{
					this.strEditUser=value;
					return;
				}
				if (fieldname.Equals("IFLAGS"))
				{
					// Convert.ToInt32 gives 0 for a null string, throws FormatException for text
					// such as "x", and throws OverflowException for values beyond the int range.
					this.iFlags=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRBEMERKUNG"))
				{
					this.strBemerkung=value;
					return;
				}
				if (fieldname.Equals("STRMANDANTID"))
				{
					this.strMandantID=value;
					return;
				}
				if (fieldname.Equals("ITGBTYP"))
				{
					this.iTgbTyp=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("ITYP"))
				{
					this.iTyp=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRKURZTEXT"))
				{
					this.strKurzText=value;
					return;
				}
				// Falls back to ExoBase for names handled there.
				base[fieldname] = value;
			}
		}
	}
}
