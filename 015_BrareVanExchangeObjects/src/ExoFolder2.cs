/*
 * Holds one record of a table named "Folder2" as typed private fields. It uses the same pattern as
 * the other ExoBase subtypes: the constructor sets the inherited table name, and setters raise the
 * inherited m_bModified flag only when a value really changes. String setters turn null into "",
 * and the string indexer reads and writes fields by upper-cased name, falling back to ExoBase for
 * names it does not know. vSetData copies all eighteen fields from another ExoFolder2 after the
 * base copy, and pGetEmpty returns a blank instance of this type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable]
	public class ExoFolder2 : ExoBase
	{
	
		/// <summary>
		/// The parent reference is kept as a string, unlike the int fields, so it needs no
		/// conversion in the indexer. It starts as "" like every string field here.
		/// </summary>
		private string		m_strParentID		= "";
		private string		m_strName		= "";
		private string		m_strSQL		= "";
		private int			m_iTyp			= 0;
		private string		m_strFilter1	= "";
		private string		m_strFilter2	= "";
		private string		m_strFilter3	= "";
		private string		m_strFilter4	= "";
		private int			m_iFlags		= 0;
		private int			m_iSortIndex		= 0;
		private string		m_strUserEdit	= "";
		private string		m_strUserAdd	= "";
		private DateTime	m_dtDateEdit;
		private DateTime	m_dtDateAdd;
		/// <summary>
		/// These int fields start at 0 and are written through the indexer with Convert.ToInt32, so
		/// their text form must be an integer.
		/// </summary>
		private int			m_iTagebuchTyp	= 0;
		private int			m_iParentTyp	= 0;
		private string		m_strColor		= "";
		private int			m_iUserID      = 0;
	
		
		public ExoFolder2() : base()
		{
			// Sets the inherited table name. pGetEmpty depends on this constructor, so a blank
			// copy gets the same name.
			m_strTable					= "Folder2";
		}


		public override void vSetData(ExoBase data)
		{
			// The base copy runs first. The cast then requires data to be an ExoFolder2, and any
			// other ExoBase subtype throws InvalidCastException.
			base.vSetData(data);
						ExoFolder2 eObj				= (ExoFolder2) data;
			// These are direct field assignments, not property calls, so this copy neither raises
			// m_bModified nor applies null mapping.
			m_strParentID		= eObj.m_strParentID;
			m_strName		= eObj.m_strName;
			m_strSQL		= eObj.m_strSQL;
			m_iTyp			= eObj.m_iTyp;
			m_strFilter1	= eObj.m_strFilter1;
			m_strFilter2	= eObj.m_strFilter2;
			m_strFilter3	= eObj.m_strFilter3;
			m_strFilter4	= eObj.m_strFilter4;
			m_iFlags		= eObj.m_iFlags;
			m_iSortIndex		= eObj.m_iSortIndex;
			m_strUserEdit	= eObj.m_strUserEdit;
			m_strUserAdd	= eObj.m_strUserAdd;
			m_dtDateEdit	= eObj.m_dtDateEdit;
			m_dtDateAdd	= eObj.m_dtDateAdd;
			m_iTagebuchTyp	= eObj.m_iTagebuchTyp;
			m_iParentTyp	= eObj.m_iParentTyp;
			m_strColor		= eObj.m_strColor;
			m_iUserID      = eObj.m_iUserID;
						}

		
		public override ExoBase pGetEmpty()
		{
			// The returned instance is independent of this one; its fields hold only the defaults.
			return new ExoFolder2();

		}
	

		public string strParentID
		{
			get
			{
				return m_strParentID;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				// ORing keeps an earlier change recorded. If "a" becomes "b", the flag is true,
				// and setting "a" again does not clear it.
				m_bModified       |= !m_strParentID.Equals(strVal);
				m_strParentID = strVal;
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
				// Storing "" instead of null keeps the invariant that m_strName is never null,
				// which the Equals call above depends on.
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
				// int.Equals compares by value, so assigning the same number leaves the flag as it
				// was.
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

		public int iSortIndex
		{
			get
			{
				return m_iSortIndex;
			}
		
			set
			{
				m_bModified  |= !m_iSortIndex.Equals(value);
				m_iSortIndex = value;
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
				// DateTime.Equals compares ticks, so a value with a different Kind but the same
				// ticks is not recorded as a change.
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
		
		public int iTagebuchTyp
		{
			get
			{
				return m_iTagebuchTyp;
			}
		
			set
			{
				m_bModified  |= !m_iTagebuchTyp.Equals(value);
				m_iTagebuchTyp = value;
			}
		}
		
		public int iParentTyp
		{
			get
			{
				return m_iParentTyp;
			}
		
			set
			{
				m_bModified  |= !m_iParentTyp.Equals(value);
				m_iParentTyp = value;
			}
		}
		
		public string strColor
		{
			get
			{
				return m_strColor;
			}
		
			set
			{
				string strVal		= value;
				if(strVal == null)
					strVal = "";
			
				m_bModified       |= !m_strColor.Equals(strVal);
				m_strColor = strVal;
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
				// The name is upper-cased first, so any casing of a listed name matches. A null
				// name throws NullReferenceException here.
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRPARENTID"))
					return strParentID.ToString();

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

				if(fieldname.Equals("IFLAGS"))
					return iFlags.ToString();

				if(fieldname.Equals("ISORTINDEX"))
					return iSortIndex.ToString();

				if(fieldname.Equals("STRUSEREDIT"))
					return strUserEdit.ToString();

				if(fieldname.Equals("STRUSERADD"))
					return strUserAdd.ToString();

				// ToShortDateString returns only the date in the current culture's format, so this
				// text does not carry the time.
				if(fieldname.Equals("DTDATEEDIT"))
					return dtDateEdit.ToShortDateString();

				if(fieldname.Equals("DTDATEADD"))
					return dtDateAdd.ToShortDateString();

				if(fieldname.Equals("ITAGEBUCHTYP"))
					return iTagebuchTyp.ToString();

				if(fieldname.Equals("IPARENTTYP"))
					return iParentTyp.ToString();

				if(fieldname.Equals("STRCOLOR"))
					return strColor.ToString();

				if(fieldname.Equals("IUSERID"))
					return iUserID.ToString();

				// Names not listed in this class are resolved by the base indexer.
				return base[fieldname];
			}

			set
			{
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRPARENTID"))
				{
					strParentID = value;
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
					// Convert.ToInt32 maps "12" to 12 and null to 0. Non-numeric text throws
					// FormatException, and values beyond int range throw OverflowException.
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

				if(fieldname.Equals("IFLAGS"))
				{
					iFlags = Convert.ToInt32(value);
					return;
				}

				if(fieldname.Equals("ISORTINDEX"))
				{
					iSortIndex = Convert.ToInt32(value);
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

				// The same conversion applies to the remaining int fields, so "3" stores 3 and
				// null stores 0.
				if(fieldname.Equals("ITAGEBUCHTYP"))
				{
					iTagebuchTyp = Convert.ToInt32(value);
					return;
				}

				if(fieldname.Equals("IPARENTTYP"))
				{
					iParentTyp = Convert.ToInt32(value);
					return;
				}

				// Goes through the strColor setter, so a null value is stored as "" and counts as
				// a change only if the color was not already "".
				if(fieldname.Equals("STRCOLOR"))
				{
					strColor = value;
					return;
				}

				if(fieldname.Equals("IUSERID"))
				{
					iUserID = Convert.ToInt32(value);
					return;
				}

				// Both date names are missing from the setter's list, so a write to DTDATEEDIT or
				// DTDATEADD lands here along with any unknown name.
				base[fieldname] = value;
			}
		}

	}


}
