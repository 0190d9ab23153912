/*
 * Holds one record of a table named "FolderTree". It has nine typed fields, including a name,
 * flags, user and date audit values, and a reference ID, table and icon. Each property setter
 * raises the inherited m_bModified flag when the value changes, and string setters store null as
 * "". The indexer reads and writes these fields by upper-cased name and passes unknown names to
 * ExoBase. vSetData copies the fields from another ExoFolderTree after the base copy.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable]
	public class ExoFolderTree : ExoBase
	{

		private string		m_strName		= "";
		private int			m_iFlags		= 0;
		private string		m_strAddUser	= "";
		private string		m_strEditUser	= "";
		private DateTime	m_dtAddDate;
		private DateTime	m_dtEditDate;
		private string		m_strRefID		= "";
		private string		m_strRefTable	= "";
		private string		m_strIcon		= "";

		
		public ExoFolderTree() : base()
		{
			// Sets the inherited table name; pGetEmpty relies on this constructor to give a blank
			// copy the same name.
			m_strTable					= "FolderTree";
		}


		public override void vSetData(ExoBase data)
		{
			// Base data is copied before the cast. Passing a different ExoBase subtype throws
			// InvalidCastException, and the direct field assignments skip the setters' change
			// tracking.
			base.vSetData(data);
						ExoFolderTree eObj				= (ExoFolderTree) data;
			m_strName		= eObj.m_strName;
			m_iFlags		= eObj.m_iFlags;
			m_strAddUser	= eObj.m_strAddUser;
			m_strEditUser	= eObj.m_strEditUser;
			m_dtAddDate	= eObj.m_dtAddDate;
			m_dtEditDate	= eObj.m_dtEditDate;
			m_strRefID		= eObj.m_strRefID;
			m_strRefTable	= eObj.m_strRefTable;
			m_strIcon		= eObj.m_strIcon;
		}

		
		public override ExoBase pGetEmpty()
		{
			return new ExoFolderTree();

		}
	

		public string strName
		{
			get
			{
				return m_strName;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				// The flag is only ORed, so it stays true until some other code resets it.
				// Assigning an equal name leaves it untouched.
				m_bModified       |= !m_strName.Equals(strVal);
				m_strName = strVal;
			}
		}
		
		public int iFlags
		{
			get
			{
				return m_iFlags;
			}
		
			set
			{
				m_bModified  |= !m_iFlags.Equals(value);
				m_iFlags = value;
			}
		}
		
		public string strAddUser
		{
			get
			{
				return m_strAddUser;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strAddUser.Equals(strVal);
				m_strAddUser = strVal;
			}
		}
		
		public string strEditUser
		{
			get
			{
				return m_strEditUser;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strEditUser.Equals(strVal);
				m_strEditUser = strVal;
			}
		}
		
		public DateTime dtAddDate
		{
			get
			{
				return m_dtAddDate;
			}
		
			set
			{
				// Equality here is tick-based, so only a different instant counts as a change.
				m_bModified  |= !m_dtAddDate.Equals(value);
				m_dtAddDate = value;
			}
		}
		
		public DateTime dtEditDate
		{
			get
			{
				return m_dtEditDate;
			}
		
			set
			{
				m_bModified  |= !m_dtEditDate.Equals(value);
				m_dtEditDate = value;
			}
		}
		
		public string strRefID
		{
			get
			{
				return m_strRefID;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strRefID.Equals(strVal);
				m_strRefID = strVal;
			}
		}
		
		public string strRefTable
		{
			get
			{
				return m_strRefTable;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strRefTable.Equals(strVal);
				m_strRefTable = strVal;
			}
		}
		
		public string strIcon
		{
			get
			{
				return m_strIcon;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strIcon.Equals(strVal);
				m_strIcon = strVal;
			}
		}


		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing makes the match case-insensitive. The accepted names are this
				// class's own, such as STRADDUSER, so names used by other Exo types fall through
				// to the base.
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRNAME"))
					return strName.ToString();

				if(fieldname.Equals("IFLAGS"))
					return iFlags.ToString();

				if(fieldname.Equals("STRADDUSER"))
					return strAddUser.ToString();

				if(fieldname.Equals("STREDITUSER"))
					return strEditUser.ToString();

				// Returns the date only, formatted by the current culture; the time is dropped.
				if(fieldname.Equals("DTADDDATE"))
					return dtAddDate.ToShortDateString();

				if(fieldname.Equals("DTEDITDATE"))
					return dtEditDate.ToShortDateString();

				if(fieldname.Equals("STRREFID"))
					return strRefID.ToString();

				if(fieldname.Equals("STRREFTABLE"))
					return strRefTable.ToString();

				if(fieldname.Equals("STRICON"))
					return strIcon.ToString();

				return base[fieldname];
			}

			set
			{
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRNAME"))
				{
					strName = value;
					return;
				}

				if(fieldname.Equals("IFLAGS"))
				{
					// Convert.ToInt32 gives 5 for "5" and 0 for null. Non-numeric text throws
					// FormatException.
					iFlags = Convert.ToInt32(value);
					return;
				}

				if(fieldname.Equals("STRADDUSER"))
				{
					strAddUser = value;
					return;
				}

				if(fieldname.Equals("STREDITUSER"))
				{
					strEditUser = value;
					return;
				}

				// The setter has no case for DTADDDATE or DTEDITDATE, so those names reach the
				// base indexer below.
				if(fieldname.Equals("STRREFID"))
				{
					strRefID = value;
					return;
				}

				if(fieldname.Equals("STRREFTABLE"))
				{
					strRefTable = value;
					return;
				}

				if(fieldname.Equals("STRICON"))
				{
					strIcon = value;
					return;
				}

				// Unmatched names, including both date names, are passed to ExoBase with the raw
				// string.
				base[fieldname] = value;
			}
		}

	}


}
