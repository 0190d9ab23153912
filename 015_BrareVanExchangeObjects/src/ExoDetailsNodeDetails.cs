/*
 * Holds one row of the DetailsNodeDetails table: a parent and a child detail ID as strings, plus
 * integer type and flags values. The table name is fixed in the constructor. Every setter marks
 * the inherited m_bModified flag only on a real change and never clears it. vSetData lets the base
 * copy its part first and then takes this class's four fields from the other instance. The indexer
 * reads and writes these fields by case-insensitive property name, and any other name goes to the
 * base indexer.
 */
using System;
namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// This object represents an entry in the DetailsNodeDetails table.
	/// </summary>
	[Serializable]
	public class ExoDetailsNodeDetails: ExoBase
	{
		#region variable declarations
		private int m_iTyp;
		private int m_iFlags;
		private string m_strParentDetailID = "";
		private string m_strChildDetailID = "";
		#endregion

		public ExoDetailsNodeDetails()
		{
			m_strTable = "DetailsNodeDetails";
		}
		
		#region standard member functions

		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// Passing an object of another ExoBase subclass throws InvalidCastException. The
			// direct field copies do not set m_bModified.
			ExoDetailsNodeDetails eData = (ExoDetailsNodeDetails)data;
			m_strParentDetailID = eData.m_strParentDetailID;
			m_strChildDetailID = eData.m_strChildDetailID;
			m_iTyp = eData.m_iTyp;
			m_iFlags = eData.m_iFlags;
		}
		public override ExoBase pGetEmpty()
		{
				return new ExoDetailsNodeDetails();
		}
		public string strParentDetailID
		{
			get{ return m_strParentDetailID; }
			set
			{
				string val = value;
				if(val == null) val = "";
				// String.Equals compares ordinally, so a change in letter case alone, such as "a1"
				// to "A1", still counts as a modification.
				if(!m_strParentDetailID.Equals(val)) m_bModified = true;
				m_strParentDetailID = val;
			}
		}
		public string strChildDetailID
		{
			get{ return m_strChildDetailID; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strChildDetailID.Equals(val)) m_bModified = true;
				m_strChildDetailID = val;
			}
		}
		public int iTyp
		{
			get{ return m_iTyp; }
			set
			{
				// Assigning the value already held, for example 3 over 3, leaves m_bModified
				// unchanged. A real change sets it to true, and no code in this class resets it.
				if(!m_iTyp.Equals(value)) m_bModified = true;
				m_iTyp = value;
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
		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing the name makes the lookup case-insensitive, so "iTyp", "ityp" and
				// "ITYP" all reach the same branch. A null fieldname throws at this call.
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRPARENTDETAILID")) return strParentDetailID.ToString();
				if(fieldname.Equals("STRCHILDDETAILID")) return strChildDetailID.ToString();
				if(fieldname.Equals("ITYP")) return iTyp.ToString();
				if(fieldname.Equals("IFLAGS")) return iFlags.ToString();
				return base[fieldname];
			}
			set
			{
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRPARENTDETAILID"))
				{
					strParentDetailID = value;
					return;
				}
				if(fieldname.Equals("STRCHILDDETAILID"))
				{
					strChildDetailID = value;
					return;
				}
				if(fieldname.Equals("ITYP"))
				{
					// Convert.ToInt32 maps null to 0, throws FormatException on non-numeric text
					// and OverflowException on values beyond the int range.
					iTyp = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("IFLAGS"))
				{
					iFlags = Convert.ToInt32(value);
					return;
				}
				base[fieldname] = value;
			}
		}
		#endregion
	} // class ExoDetailsNodeDetails
}
