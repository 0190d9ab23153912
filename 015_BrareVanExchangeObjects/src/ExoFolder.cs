/*
 * Holds one record of a table named "Folder" as typed private fields. It inherits the change flag,
 * the table name and the key-based access from ExoBase. Each property setter raises the inherited
 * m_bModified flag when its value differs, and string setters store null as "". The indexer maps
 * upper-cased field names to those properties, converting numbers to and from text, and hands any
 * unknown name to the base indexer. vSetData copies every field from another ExoFolder, and
 * pGetEmpty produces a blank instance of the same type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Runtime serialization copies every instance field, private ones included, so a field added
	/// here is serialized as well.
	/// </summary>
	[Serializable]
	public class ExoFolder : ExoBase
	{
	
		private double		m_dNumber		= 0;
		/// <summary>
		/// Every string field starts as "" and no setter stores null, so the Equals calls in the
		/// setters always have a non-null target.
		/// </summary>
		private string		m_strName		= "";
		private string		m_strSQL		= "";
		private int			m_iTyp			= 0;
		private string		m_strFilter1	= "";
		private string		m_strFilter2	= "";
		private string		m_strFilter3	= "";
		private string		m_strFilter4	= "";
		private int			m_iHard		= 0;
		private int			m_iPrio		= 0;
		private string		m_strUserEdit	= "";
		private string		m_strUserAdd	= "";
		/// <summary>
		/// No initializer is given, so both dates start at DateTime.MinValue until they are
		/// assigned.
		/// </summary>
		private DateTime	m_dtDateEdit;
		private DateTime	m_dtDateAdd;
		private int			m_iFlags		= 0;
		private int			m_iUserID      = 0;
	
		
		public ExoFolder() : base()
		{
			// m_strTable is an inherited field; this class only fills in the table name, which is
			// also how a blank copy from pGetEmpty gets it.
			m_strTable					= "Folder";
		}


		public override void vSetData(ExoBase data)
		{
			// The base part is copied first; the cast then throws InvalidCastException if data is
			// another ExoBase subtype. The fields are assigned directly, so the setters' change
			// tracking and null mapping are not applied here.
			base.vSetData(data);
						ExoFolder eObj				= (ExoFolder) data;
			m_dNumber		= eObj.m_dNumber;
			m_strName		= eObj.m_strName;
			m_strSQL		= eObj.m_strSQL;
			m_iTyp			= eObj.m_iTyp;
			m_strFilter1	= eObj.m_strFilter1;
			m_strFilter2	= eObj.m_strFilter2;
			m_strFilter3	= eObj.m_strFilter3;
			m_strFilter4	= eObj.m_strFilter4;
			m_iHard		= eObj.m_iHard;
			m_iPrio		= eObj.m_iPrio;
			m_strUserEdit	= eObj.m_strUserEdit;
			m_strUserAdd	= eObj.m_strUserAdd;
			m_dtDateEdit	= eObj.m_dtDateEdit;
			m_dtDateAdd	= eObj.m_dtDateAdd;
			m_iFlags		= eObj.m_iFlags;
			m_iUserID      = eObj.m_iUserID;
						}

		
		public override ExoBase pGetEmpty()
		{
			// Gives callers a fresh instance of the same concrete type, with default field values
			// and the table name already set.
			return new ExoFolder();

		}
	

		public double dNumber
		{
			get
			{
				return m_dNumber;
			}
		
			set
			{
				// The flag is only ORed, so it never goes back to false here. For example, 3 to 3
				// leaves it unchanged, 3 to 4 sets it, and 4 back to 3 keeps it true.
				m_bModified  |= !m_dNumber.Equals(value);
				m_dNumber = value;
			}
		}
		
		public string strName
		{
			get
			{
				return m_strName;
			}
		
			set
			{
				// A null assignment becomes "", so setting null on a field that is already "" does
				// not count as a change.
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strName.Equals(strVal);
				m_strName = strVal;
			}
		}
		
		public string strSQL
		{
			get
			{
				return m_strSQL;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strSQL.Equals(strVal);
				m_strSQL = strVal;
			}
		}
		
		public int iTyp
		{
			get
			{
				return m_iTyp;
			}
		
			set
			{
				m_bModified  |= !m_iTyp.Equals(value);
				m_iTyp = value;
			}
		}

		public string strFilter1
		{
			get
			{
				return m_strFilter1;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strFilter1.Equals(strVal);
				m_strFilter1 = strVal;
			}
		}
		
		public string strFilter2
		{
			get
			{
				return m_strFilter2;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strFilter2.Equals(strVal);
				m_strFilter2 = strVal;
			}
		}
		
		public string strFilter3
		{
			get
			{
				return m_strFilter3;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strFilter3.Equals(strVal);
				m_strFilter3 = strVal;
			}
		}
		
		public string strFilter4
		{
			get
			{
				return m_strFilter4;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strFilter4.Equals(strVal);
				m_strFilter4 = strVal;
			}
		}
		
		public int iHard
		{
			get
			{
				return m_iHard;
			}
		
			set
			{
				m_bModified  |= !m_iHard.Equals(value);
				m_iHard = value;
			}
		}
		
		public int iPrio
		{
			get
			{
				return m_iPrio;
			}
		
			set
			{
				m_bModified  |= !m_iPrio.Equals(value);
				m_iPrio = value;
			}
		}
		
		public string strUserEdit
		{
			get
			{
				return m_strUserEdit;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strUserEdit.Equals(strVal);
				m_strUserEdit = strVal;
			}
		}
		
		public string strUserAdd
		{
			get
			{
				return m_strUserAdd;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strUserAdd.Equals(strVal);
				m_strUserAdd = strVal;
			}
		}
		
		public DateTime dtDateEdit
		{
			get
			{
				return m_dtDateEdit;
			}
		
			set
			{
				// DateTime.Equals compares only the tick count, so two values that differ only in
				// Kind count as unchanged.
				m_bModified  |= !m_dtDateEdit.Equals(value);
				m_dtDateEdit = value;
			}
		}
		
		public DateTime dtDateAdd
		{
			get
			{
				return m_dtDateAdd;
			}
		
			set
			{
				m_bModified  |= !m_dtDateAdd.Equals(value);
				m_dtDateAdd = value;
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

		public int iUserID
		{
			get
			{
				return m_iUserID;
			}
		
			set
			{
				m_bModified  |= !m_iUserID.Equals(value);
				m_iUserID = value;
			}
		}

		public override string this[string fieldname]
		{
			get
			{
				// The name is upper-cased before the comparisons, so "strName" and "STRNAME" both
				// match. A null name throws at this call.
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("DNUMBER"))
					return dNumber.ToString();

				if(fieldname.Equals("STRNAME"))
					return strName.ToString();

				if(fieldname.Equals("STRSQL"))
					return strSQL.ToString();

				if(fieldname.Equals("ITYP"))
					return iTyp.ToString();

				if(fieldname.Equals("STRFILTER1"))
					return strFilter1.ToString();

				if(fieldname.Equals("STRFILTER2"))
					return strFilter2.ToString();

				if(fieldname.Equals("STRFILTER3"))
					return strFilter3.ToString();

				if(fieldname.Equals("STRFILTER4"))
					return strFilter4.ToString();

				if(fieldname.Equals("IHARD"))
					return iHard.ToString();

				if(fieldname.Equals("IPRIO"))
					return iPrio.ToString();

				if(fieldname.Equals("STRUSEREDIT"))
					return strUserEdit.ToString();

				if(fieldname.Equals("STRUSERADD"))
					return strUserAdd.ToString();

				// Only the date part is returned, in the current culture's short date format, so
				// the time of day is dropped.
				if(fieldname.Equals("DTDATEEDIT"))
					return dtDateEdit.ToShortDateString();

				if(fieldname.Equals("DTDATEADD"))
					return dtDateAdd.ToShortDateString();

				if(fieldname.Equals("IFLAGS"))
					return iFlags.ToString();

				if(fieldname.Equals("IUSERID"))
					return iUserID.ToString();

				// Names not listed here are resolved by ExoBase's indexer.
				return base[fieldname];
			}

			set
			{
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("DNUMBER"))
				{
					dNumber = Convert.ToDouble(value);
					return;
				}

				if(fieldname.Equals("STRNAME"))
				{
					strName = value;
					return;
				}

				if(fieldname.Equals("STRSQL"))
				{
					strSQL = value;
					return;
				}

				if(fieldname.Equals("ITYP"))
				{
					// Convert.ToInt32 turns "7" into 7 and null into 0. Text that is not a number
					// throws FormatException, and a value beyond the int range throws
					// OverflowException.
					iTyp = Convert.ToInt32(value);
					return;
				}

				if(fieldname.Equals("STRFILTER1"))
				{
					strFilter1 = value;
					return;
				}

				if(fieldname.Equals("STRFILTER2"))
				{
					strFilter2 = value;
					return;
				}

				if(fieldname.Equals("STRFILTER3"))
				{
					strFilter3 = value;
					return;
				}

				if(fieldname.Equals("STRFILTER4"))
				{
					strFilter4 = value;
					return;
				}

				if(fieldname.Equals("IHARD"))
				{
					iHard = Convert.ToInt32(value);
					return;
				}

				if(fieldname.Equals("IPRIO"))
				{
					iPrio = Convert.ToInt32(value);
					return;
				}

				if(fieldname.Equals("STRUSEREDIT"))
				{
					strUserEdit = value;
					return;
				}

				if(fieldname.Equals("STRUSERADD"))
				{
					strUserAdd = value;
					return;
				}

				// The setter has no branch for DTDATEEDIT or DTDATEADD, so those names go on to
				// the base indexer.
				if(fieldname.Equals("IFLAGS"))
				{
					iFlags = Convert.ToInt32(value);
					return;
				}

				if(fieldname.Equals("IUSERID"))
				{
					iUserID = Convert.ToInt32(value);
					return;
				}

				// Any name not matched above, including the two date names, is passed to ExoBase
				// together with the raw string.
				base[fieldname] = value;
			}
		}

	}



}
