/*
 * Holds one MarkerNode record of string identifiers, a table-name string, flags, user names and
 * dates, with change tracking on ExoBase. The constructor sets the table name "MarkerNode". Each
 * setter sets the inherited m_bModified flag only when the new value differs from the stored one.
 * vSetData copies all eight fields from another instance after the base copy, and pGetEmpty
 * supplies a blank one. The string indexer exposes the fields by upper-cased name and hands
 * unknown names to the base indexer.
 */
namespace BrareVan.ExchangeObjects {
    using System;
    using BrareVan.ExchangeObjects;


	[Serializable()]
	public class ExoMarkerNode : ExoBase
	{
		private string m_strMarkerID = "";
		private string m_strRefID = "";
		private int m_iFlags;
		private string m_strRefTable = "";
		private string m_strUserAdd = "";
		private string m_strUserEdit = "";
		private DateTime m_dtDateAdd;
		private DateTime m_dtDateEdit;

		public ExoMarkerNode()
		{
			m_strTable = "MarkerNode";
		}

		/// <summary>
		/// data must be an ExoMarkerNode, otherwise the cast throws InvalidCastException. The base
		/// fields are copied first, then each field here is assigned directly, so the Modified flag
		/// is not set by this method itself.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData (data);

			ExoMarkerNode ExoMarkerNode = (ExoMarkerNode)data; 
			m_strMarkerID = ExoMarkerNode.m_strMarkerID;
			m_strRefID = ExoMarkerNode.m_strRefID;
			m_iFlags = ExoMarkerNode.m_iFlags;
			m_strRefTable = ExoMarkerNode.m_strRefTable;
			m_strUserAdd = ExoMarkerNode.m_strUserAdd;
			m_strUserEdit = ExoMarkerNode.m_strUserEdit;
			m_dtDateAdd = ExoMarkerNode.m_dtDateAdd;
			m_dtDateEdit = ExoMarkerNode.m_dtDateEdit;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoMarkerNode ();
		}


		public string strMarkerID{
			get { return m_strMarkerID; }
			
			set { 
								// A null identifier is stored as "", so an unset identifier reads
								// back as "" rather than null.
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strMarkerID.Equals (neu))
									m_bModified = true;

				m_strMarkerID = neu;
			}
		}
		
		public string strRefID{
			get { return m_strRefID; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strRefID.Equals (neu))
									m_bModified = true;

				m_strRefID = neu;
			}
		}
		
		public int iFlags{
			get { return m_iFlags; }
			
			set { 
							// Setting the same integer again, for example 2 over 2, leaves the
							// flag unchanged.
							if (!m_iFlags.Equals(value))
								m_bModified = true;

				m_iFlags = value;
			}
		}
		
		public string strRefTable{
			get { return m_strRefTable; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strRefTable.Equals (neu))
									m_bModified = true;

				m_strRefTable = neu;
			}
		}
		
		public string strUserAdd{
			get { return m_strUserAdd; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strUserAdd.Equals (neu))
									m_bModified = true;

				m_strUserAdd = neu;
			}
		}
		
		public string strUserEdit{
			get { return m_strUserEdit; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strUserEdit.Equals (neu))
									m_bModified = true;

				m_strUserEdit = neu;
			}
		}
		
		public DateTime dtDateAdd{
			get { return m_dtDateAdd; }
			
			set { 
							if (!m_dtDateAdd.Equals(value))
								m_bModified = true;

				m_dtDateAdd = value;
			}
		}
		
		public DateTime dtDateEdit{
			get { return m_dtDateEdit; }
			
			set { 
							if (!m_dtDateEdit.Equals(value))
								m_bModified = true;

				m_dtDateEdit = value;
			}
		}

		public override string this[string fieldname]
		{
			get
			{
				// Lookups are case-insensitive through ToUpper. Each branch returns the property
				// as text; integers use ToString, so an iFlags value of 7 gives "7".
				fieldname = fieldname.ToUpper();

				if (fieldname.Equals("STRMARKERID"))
					return strMarkerID.ToString(); 
				if (fieldname.Equals("STRREFID"))
					return strRefID.ToString(); 
				if (fieldname.Equals("IFLAGS"))
					return iFlags.ToString(); 
				if (fieldname.Equals("STRREFTABLE"))
					return strRefTable.ToString(); 
				if (fieldname.Equals("STRUSERADD"))
					return strUserAdd.ToString(); 
				if (fieldname.Equals("STRUSEREDIT"))
					return strUserEdit.ToString(); 
				// ToShortDateString drops the time, and the output follows the current culture's
				// short date format.
				if (fieldname.Equals("DTDATEADD"))
					return dtDateAdd.ToShortDateString(); 
				if (fieldname.Equals("DTDATEEDIT"))
					return dtDateEdit.ToShortDateString(); 

				return base[fieldname];
			} 

			set 
			{
				// Names without a branch below fall to the base indexer. IFLAGS text is parsed by
				// Convert.ToInt32, so "7" stores 7, null stores 0, and non-numeric text throws
				// FormatException.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRMARKERID"))
				{
					strMarkerID = value;
					return;
				}
				if (fieldname.Equals("STRREFID"))
				{
					strRefID = value;
					return;
				}
				if (fieldname.Equals("IFLAGS"))
				{
					iFlags = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRREFTABLE"))
				{
					strRefTable = value;
					return;
				}
				if (fieldname.Equals("STRUSERADD"))
				{
					strUserAdd = value;
					return;
				}
				if (fieldname.Equals("STRUSEREDIT"))
				{
					strUserEdit = value;
					return;
				}

				base[fieldname] = value;
			}
		}
	}
}
