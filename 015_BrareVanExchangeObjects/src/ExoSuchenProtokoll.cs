/*
 * Holds one row of the SuchenProtokoll table as a serializable ExoBase subclass. The constructor
 * sets the table name, and the typed properties wrap the private fields, raising the inherited
 * m_bModified flag whenever a new value differs. vSetData copies every field from another instance
 * of this class. The string-keyed indexer reads and writes fields by name as text and hands
 * unmatched names to the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable]
	public class ExoSuchenProtokoll : ExoBase
	{
		private System.DateTime		m_dtAddDate;
		private int					m_iUserID;
		private int					m_iFlags;
		/// <summary>
		/// The string fields start as "" and their setters turn null into "", so they never hold
		/// null and the Equals calls in the setters cannot throw.
		/// </summary>
		private string				m_strAddUser = "";
		private string				m_strSucheText = "";
		private string				m_strEinschraenkung = "";

		public ExoSuchenProtokoll() : base()
        {
			m_strTable = "SuchenProtokoll";
        }

		public override void vSetData(ExoBase data)
        {
			base.vSetData(data);

            // This cast throws InvalidCastException for any other ExoBase subclass. The fields are
            // then assigned directly rather than through the properties, so these copies do not
            // raise m_bModified themselves.
            ExoSuchenProtokoll exo = (ExoSuchenProtokoll)data;
			m_dtAddDate = exo.m_dtAddDate;
			m_strAddUser = exo.m_strAddUser;
			m_strSucheText = exo.m_strSucheText;
			m_strEinschraenkung = exo.m_strEinschraenkung;
			m_iUserID = exo.m_iUserID;
			m_iFlags = exo.m_iFlags;
        }
		 
		public override ExoBase pGetEmpty()
        {
			return new ExoSuchenProtokoll();
        }

	
		public System.DateTime dtAddDate
		{ 
			get { return m_dtAddDate; } 
			set 
			{ 
				if(!(m_dtAddDate.Equals(value))) m_bModified = true; 

				m_dtAddDate = value; 
			} 
		} 

		public string strAddUser
		{ 
			get { return m_strAddUser ; } 
			set 
			{ 
				string strTemp = value; 

				// Null is stored as "", so setting null on a field that already holds "" leaves
				// m_bModified unchanged.
				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strAddUser.Equals(strTemp))) m_bModified = true; 
				
				m_strAddUser = strTemp ; 
			} 
		} 

		public string strSucheText
		{ 
			get { return m_strSucheText ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strSucheText.Equals(strTemp))) m_bModified = true; 
				
				m_strSucheText = strTemp ; 
			} 
		} 

		public string strEinschraenkung
		{ 
			get { return m_strEinschraenkung ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strEinschraenkung.Equals(strTemp))) m_bModified = true; 
				
				m_strEinschraenkung = strTemp ; 
			} 
		} 

		public int iUserID 
		{
			get { return m_iUserID ; }
			set
			{
				if (!(m_iUserID.Equals(value))) m_bModified = true;

				m_iUserID = value;
			}
		}

		public int iFlags 
		{
			get { return m_iFlags ; }
			set
			{
				if (!(m_iFlags.Equals(value))) m_bModified = true;

				m_iFlags = value;
			}
		}

		public override String this[String fieldname] 
		{
			get 
			{
				// Upper-casing makes the name match regardless of case, for example "strAddUser"
				// matches STRADDUSER; a null name throws NullReferenceException here.
				fieldname = fieldname.ToUpper();

				// Only the date part is returned, in the current culture's short format; the time
				// of day is dropped.
				if (fieldname.Equals("DTADDDATE")) 
					return dtAddDate.ToShortDateString();
	
				if (fieldname.Equals("STRADDUSER")) 
					return strAddUser.ToString();
	
				if (fieldname.Equals("STRSUCHETEXT")) 
					return strSucheText.ToString();
	
				if (fieldname.Equals("STREINSCHRAENKUNG")) 
					return strEinschraenkung.ToString();
	
				if (fieldname.Equals("IUSERID")) 
					return iUserID.ToString();
	
				if (fieldname.Equals("IFLAGS")) 
					return iFlags.ToString();
	
				return base[fieldname];
			}
			set 
			{
				fieldname = fieldname.ToUpper();

				// No branch handles DTADDDATE, so writing that name goes to the base indexer.
				// Convert.ToInt32 below returns 0 for null, throws FormatException for text such
				// as "abc" and throws OverflowException for text such as "3000000000".
				if (fieldname.Equals("STRADDUSER")) 
					strAddUser = value;
				else	
				if (fieldname.Equals("STRSUCHETEXT")) 
					strSucheText = value;
				else	
				if (fieldname.Equals("STREINSCHRAENKUNG")) 
					strEinschraenkung = value;
				else	
				if (fieldname.Equals("IUSERID")) 
					iUserID = Convert.ToInt32(value);
				else	
				if (fieldname.Equals("IFLAGS")) 
					iFlags = Convert.ToInt32(value);
				else	
				base[fieldname] = value;
			}
		}
	}
}
