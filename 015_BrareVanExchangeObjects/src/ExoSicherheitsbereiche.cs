/*
 * Holds one row of the Sicherheitsbereiche table as a serializable ExoBase exchange object with
 * twelve fields. The fields are readable and writable through typed properties or through a string
 * indexer whose key is upper-cased before matching. Each property setter raises the inherited
 * m_bModified flag only on a real change, and the indexer setter writes through those properties.
 * vSetData clones another instance's values directly into the fields, and pGetEmpty returns a
 * blank instance for the same table.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable()]
	public class ExoSicherheitsbereiche : ExoBase
	{
		/// <summary>
		/// String fields begin as "" and the setters store null as "", so they never hold null.
		/// </summary>
		string m_strNummer = "";
		string m_strKurz = "";
		string m_strText = "";
		/// <summary>
		/// Int fields begin at 0 and DateTime fields at DateTime.MinValue.
		/// </summary>
		int m_iFirmaID;
		int m_iSpezType;
		int m_iDeleted;
		DateTime m_dtAddDate;
		DateTime m_dtEditDate;
		string m_strAddUser = "";
		string m_strEditUser = "";
		string m_strUNQID = "";
		int m_iStatus;

		public ExoSicherheitsbereiche() : base()
		{
			// Sets the inherited table name used for this row type.
			m_strTable = "Sicherheitsbereiche";
		}

		public override void vSetData(ExoBase data)
		{
			// Base values are copied before the cast. The cast throws InvalidCastException when
			// data is another ExoBase type, and because the fields are assigned directly,
			// m_bModified is not set by these copies.
			base.vSetData (data);
			ExoSicherheitsbereiche temp = (ExoSicherheitsbereiche) data;
			m_strNummer=temp.m_strNummer;
			m_strKurz=temp.m_strKurz;
			m_strText=temp.m_strText;
			m_iFirmaID=temp.m_iFirmaID;
			m_iSpezType=temp.m_iSpezType;
			m_iDeleted=temp.m_iDeleted;
			m_dtAddDate=temp.m_dtAddDate;
			m_dtEditDate=temp.m_dtEditDate;
			m_strAddUser=temp.m_strAddUser;
			m_strEditUser=temp.m_strEditUser;
			m_strUNQID=temp.m_strUNQID;
			m_iStatus=temp.m_iStatus;
		}

		public override ExoBase pGetEmpty()		
		{	
			// The returned instance has default values and the table name set by the constructor.
			return new ExoSicherheitsbereiche();
		}

		public string strNummer 
		{
			set
			{
				// Null is mapped to "" first. The ordinal, case-sensitive comparison then treats
				// "K1" versus "k1" as a change.
				if (value == null) value = "";
				if (!m_strNummer.Equals(value))
					m_bModified = true;
				m_strNummer = value;
			} get { return m_strNummer; }
		}

		public string strKurz 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strKurz.Equals(value))
					m_bModified = true;
				m_strKurz = value;
			} get { return m_strKurz; }
		}

		public string strText 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strText.Equals(value))
					m_bModified = true;
				m_strText = value;
			} get { return m_strText; }
		}

		public int iFirmaID 
		{
			set
			{
				if (!m_iFirmaID.Equals(value))
					m_bModified = true;
				m_iFirmaID = value;
			} get { return m_iFirmaID; }
		}

		public int iSpezType 
		{
			set
			{
				if (!m_iSpezType.Equals(value))
					m_bModified = true;
				m_iSpezType = value;
			} get { return m_iSpezType; }
		}

		public int iDeleted 
		{
			set
			{
				// iDeleted is compared as a plain int, so for example 0 over 1 raises m_bModified;
				// this class never clears the flag.
				if (!m_iDeleted.Equals(value))
					m_bModified = true;
				m_iDeleted = value;
			} get { return m_iDeleted; }
		}

		public DateTime dtAddDate 
		{
			set
			{
				// DateTime.Equals compares ticks, so a different time on the same date still
				// raises m_bModified.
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

		public string strUNQID 
		{
			set
			{
				if (value == null) value = "";
				if (!m_strUNQID.Equals(value))
					m_bModified = true;
				m_strUNQID = value;
			} get { return m_strUNQID; }
		}

		public int iStatus 
		{
			set
			{
				if (!m_iStatus.Equals(value))
					m_bModified = true;
				m_iStatus = value;
			} get { return m_iStatus; }
		}

		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing makes lookups case-insensitive, so "strUNQID" and "STRUNQID" match
				// the same branch. A null fieldname throws at this call.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNUMMER"))
					return this.strNummer.ToString();
				if (fieldname.Equals("STRKURZ"))
					return this.strKurz.ToString();
				if (fieldname.Equals("STRTEXT"))
					return this.strText.ToString();
				if (fieldname.Equals("IFIRMAID"))
					return this.iFirmaID.ToString();
				if (fieldname.Equals("ISPEZTYPE"))
					return this.iSpezType.ToString();
				if (fieldname.Equals("IDELETED"))
					return this.iDeleted.ToString();
				// ToShortDateString drops the time and formats the date in the current culture.
				if (fieldname.Equals("DTADDDATE"))
					return this.dtAddDate.ToShortDateString();
				if (fieldname.Equals("DTEDITDATE"))
					return this.dtEditDate.ToShortDateString();
				if (fieldname.Equals("STRADDUSER"))
					return this.strAddUser.ToString();
				if (fieldname.Equals("STREDITUSER"))
					return this.strEditUser.ToString();
				if (fieldname.Equals("STRUNQID"))
					return this.strUNQID.ToString();
				if (fieldname.Equals("ISTATUS"))
					return this.iStatus.ToString();
				// Names not matched here are resolved by the ExoBase indexer.
				return base[fieldname];
			}
			set
			{
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNUMMER"))
				{
					this.strNummer=value;
					return;
				}
				if (fieldname.Equals("STRKURZ"))
				{
					this.strKurz=value;
					return;
				}
				if (fieldname.Equals("STRTEXT"))
				{
					this.strText=value;
					return;
				}
				if (fieldname.Equals("IFIRMAID"))
				{
					// Convert.ToInt32 returns 0 for a null string, throws FormatException for
					// non-numeric text such as "abc", and throws OverflowException outside the int
					// range. The property assignment keeps change tracking intact.
					this.iFirmaID=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("ISPEZTYPE"))
				{
					this.iSpezType=Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IDELETED"))
				{
					this.iDeleted=Convert.ToInt32(value);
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
				if (fieldname.Equals("STRUNQID"))
				{
					// Writes through the property, so null becomes "" and an identical value
					// leaves m_bModified as it was.
					this.strUNQID=value;
					return;
				}
				if (fieldname.Equals("ISTATUS"))
				{
					this.iStatus=Convert.ToInt32(value);
					return;
				}
				// Passes unmatched names to the ExoBase indexer.
				base[fieldname] = value;
			}
		}
	}
}
