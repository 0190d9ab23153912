/*
 * Holds one row of the DepeschenNachweisESchein table as two string IDs and an integer flags
 * value, and sets the inherited m_strTable to that table name on construction. The property
 * setters raise the inherited m_bModified flag only when the stored value really changes, and the
 * string setters store null as an empty string. vSetData copies another instance's fields after
 * the base copy. The string indexer maps upper-cased property names onto the same properties and
 * passes any other name to the base indexer.
 */
using System;
namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// This object represents an entry in the DepeschenNachweisESchein table.
	/// </summary>
	[Serializable]
	public class ExoDepeschenNachweisESchein: ExoBase
	{
		#region variable declarations
		private int m_iFlags;
		/// <summary>
		/// Starts as an empty string, and the setter replaces null with one, so the Equals call in
		/// the setter is not made on a null field.
		/// </summary>
		private string m_strEScheinID = "";
		private string m_strDepescheID = "";
		#endregion

		public ExoDepeschenNachweisESchein()
		{
			m_strTable = "DepeschenNachweisESchein";
		}
		
		#region standard member functions

		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// The cast is unchecked, so another ExoBase subclass throws InvalidCastException.
			// Fields are assigned directly, which skips the setters' change tracking.
			ExoDepeschenNachweisESchein eData = (ExoDepeschenNachweisESchein)data;
			m_strEScheinID = eData.m_strEScheinID;
			m_strDepescheID = eData.m_strDepescheID;
			m_iFlags = eData.m_iFlags;
		}
		public override ExoBase pGetEmpty()
		{
				return new ExoDepeschenNachweisESchein();
		}
		public string strEScheinID
		{
			get{ return m_strEScheinID; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strEScheinID.Equals(val)) m_bModified = true;
				m_strEScheinID = val;
			}
		}
		public string strDepescheID
		{
			get{ return m_strDepescheID; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strDepescheID.Equals(val)) m_bModified = true;
				m_strDepescheID = val;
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
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRESCHEINID")) return strEScheinID.ToString();
				if(fieldname.Equals("STRDEPESCHEID")) return strDepescheID.ToString();
				if(fieldname.Equals("IFLAGS")) return iFlags.ToString();
				return base[fieldname];
			}
			set
			{
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRESCHEINID"))
				{
					strEScheinID = value;
					return;
				}
				if(fieldname.Equals("STRDEPESCHEID"))
				{
					strDepescheID = value;
					return;
				}
				if(fieldname.Equals("IFLAGS"))
				{
					// Convert.ToInt32 turns a null string into 0 and throws FormatException for
					// text such as "abc". Writing "8" over a flags value of 0 stores 8 and marks
					// the object modified.
					iFlags = Convert.ToInt32(value);
					return;
				}
				base[fieldname] = value;
			}
		}
		#endregion
	} // class ExoDepeschenNachweisESchein
}
