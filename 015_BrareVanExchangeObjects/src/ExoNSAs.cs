/*
 * Holds one row of the NSAs table as typed fields, readable and writable either through named
 * properties or through a string indexer keyed by property name. The constructor stores the table
 * name, vSetData copies another row's values after the base copy has run, and pGetEmpty supplies a
 * blank instance of the same type. Each property setter sets the inherited m_bModified flag only
 * when the new value differs from the stored one. The flag is only ever set in this class, never
 * cleared.
 */
namespace BrareVan.ExchangeObjects
{
    using System; 

	// ///////////////////////////////////////////////////////////////////////
	/// <summary> 
	/// To manage the table NSAs. 
	/// </summary> 
	[Serializable] 
	public class ExoNSAs : ExoBase
	{
		#region fields

		/// <summary>
		/// Has no initializer, so it holds DateTime.MinValue until it is assigned.
		/// </summary>
		private System.DateTime		m_dtDateAdd; 

		private System.DateTime		m_dtDateEdit; 

		/// <summary>
		/// String fields start empty and their setters turn null into empty. Reads therefore never
		/// return null, and the indexer's ToString calls cannot throw.
		/// </summary>
		private string		m_strUserAdd = ""; 

		private string		m_strUserEdit = ""; 

		private int		m_iDeleted = 0; 

		private string		m_strName = ""; 

		private string		m_strAdresse = ""; 

		private string		m_strPerson = ""; 

		private int		m_iReNewedIntervall = 0; 

		private int		m_iPreWarningReNewedIntervall = 0; 

		private int		m_iModul = 0; 

		private int		m_iStaat = 0; 
		#endregion


		#region main
		/// <summary> 
		/// Constructor. 
		/// </summary> 
		public ExoNSAs()
		{
			// Stores the table name in the inherited m_strTable field; this constructor is the
			// only place this class sets it.
			m_strTable = "NSAs";
		}

		public override void vSetData(ExoBase data)
		{
			// Base fields are copied first. If data is a different ExoBase subclass, the cast
			// below throws InvalidCastException after that base copy has already run.
			base.vSetData(data);
			
			ExoNSAs c = (ExoNSAs)data;
			// Fields are assigned directly rather than through the properties, so this class does
			// not touch m_bModified while copying. Strings are immutable and DateTime is copied by
			// value, so later edits to either object do not affect the other.
			m_dtDateAdd = c.m_dtDateAdd;

			m_dtDateEdit = c.m_dtDateEdit;

			m_strUserAdd = c.m_strUserAdd;

			m_strUserEdit = c.m_strUserEdit;

			m_iDeleted = c.m_iDeleted;

			m_strName = c.m_strName;

			m_strAdresse = c.m_strAdresse;

			m_strPerson = c.m_strPerson;

			m_iReNewedIntervall = c.m_iReNewedIntervall;

			m_iPreWarningReNewedIntervall = c.m_iPreWarningReNewedIntervall;

			m_iModul = c.m_iModul;

			m_iStaat = c.m_iStaat;
		}

		public override ExoBase pGetEmpty()
		{
			// Returns a fresh instance with default field values, so code holding only an ExoBase
			// can create a blank row of the same table type.
			return new ExoNSAs();
		}

		#endregion


		#region properties
		public System.DateTime dtDateAdd
		{ 
			get
			{
				return m_dtDateAdd;
			}


			set
			{
				// DateTime.Equals compares ticks only, so a value that differs only in Kind does
				// not count as a change.
				if (m_dtDateAdd.Equals(value) == false)
				{
					// Setting a field back to its old value does not clear the flag again.
					m_bModified = true;
				}
				m_dtDateAdd = value;
			}

		}
		public System.DateTime dtDateEdit
		{ 
			get
			{
				return m_dtDateEdit;
			}


			set
			{
				if (m_dtDateEdit.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_dtDateEdit = value;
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
				string strNeu = value;
				// Null is stored as an empty string, so assigning null over an empty value is not
				// a change and leaves the flag alone.
				if (strNeu == null)
				{
					strNeu = "";
				}
				// String.Equals is ordinal and case-sensitive: changing "abc" to "ABC" marks the
				// row modified.
				if (m_strUserAdd.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strUserAdd = strNeu;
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
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strUserEdit.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strUserEdit = strNeu;
			}

		}
		public int iDeleted
		{ 
			get
			{
				return m_iDeleted;
			}


			set
			{
				if (m_iDeleted.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iDeleted = value;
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
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strName.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strName = strNeu;
			}

		}
		public string strAdresse
		{ 
			get
			{
				return m_strAdresse;
			}


			set
			{
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strAdresse.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strAdresse = strNeu;
			}

		}
		public string strPerson
		{ 
			get
			{
				return m_strPerson;
			}


			set
			{
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strPerson.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strPerson = strNeu;
			}

		}
		public int iReNewedIntervall
		{ 
			get
			{
				return m_iReNewedIntervall;
			}


			set
			{
				if (m_iReNewedIntervall.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iReNewedIntervall = value;
			}

		}
		public int iPreWarningReNewedIntervall
		{ 
			get
			{
				return m_iPreWarningReNewedIntervall;
			}


			set
			{
				if (m_iPreWarningReNewedIntervall.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iPreWarningReNewedIntervall = value;
			}

		}
		public int iModul
		{ 
			get
			{
				return m_iModul;
			}


			set
			{
				if (m_iModul.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iModul = value;
			}

		}
		public int iStaat
		{ 
			get
			{
				return m_iStaat;
			}


			set
			{
				if (m_iStaat.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iStaat = value;
			}

		}
		#endregion

		#region indexer

		/// <summary> 
		/// To access the properties and columns for record. 
		/// </summary> 
		/// <param name="fieldname">The name of the property or column</param> 
		/// <returns>The value of the property or column</returns> 
		/// <remarks> 
		/// <code> 
		/// Test t = new Test (); 
		/// 
		/// Console.WriteLine (t["col"]); 
		/// Console.WriteLine (t["prop"]); 
		/// </code> 
		/// </remarks> 
		public override string this[string fieldname] 
		{ 
			get
			{ 
				// Upper-casing makes the name lookup case-insensitive, for example "strName"
				// becomes "STRNAME". It uses the current culture, and a null name throws
				// NullReferenceException here.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("DTDATEADD"))
				{
					// Returns only the date part in the current culture's short format; the time
					// of day is dropped.
					return dtDateAdd.ToShortDateString();
				}

				if (fieldname.Equals("DTDATEEDIT"))
				{
					return dtDateEdit.ToShortDateString();
				}

				if (fieldname.Equals("STRUSERADD"))
				{
					return strUserAdd. ToString();					
				}

				if (fieldname.Equals("STRUSEREDIT"))
				{
					return strUserEdit. ToString();					
				}

				if (fieldname.Equals("IDELETED"))
				{
					return iDeleted. ToString();					
				}

				if (fieldname.Equals("STRNAME"))
				{
					return strName. ToString();					
				}

				if (fieldname.Equals("STRADRESSE"))
				{
					return strAdresse. ToString();					
				}

				if (fieldname.Equals("STRPERSON"))
				{
					return strPerson. ToString();					
				}

				if (fieldname.Equals("IRENEWEDINTERVALL"))
				{
					return iReNewedIntervall. ToString();					
				}

				if (fieldname.Equals("IPREWARNINGRENEWEDINTERVALL"))
				{
					return iPreWarningReNewedIntervall. ToString();					
				}

				if (fieldname.Equals("IMODUL"))
				{
					return iModul. ToString();					
				}

				if (fieldname.Equals("ISTAAT"))
				{
					return iStaat. ToString();					
				}

				// Names not matched above reach the base indexer already upper-cased.
				return base[fieldname];
			} 
			set			
			{ 
				// This setter has no branches for dtDateAdd or dtDateEdit, so writing those names
				// goes to the base indexer.
				fieldname = fieldname.ToUpper();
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

				if (fieldname.Equals("IDELETED"))
				{
					// Convert.ToInt32 turns null into 0, throws FormatException for non-numeric
					// text and throws OverflowException outside the int range. For example "42"
					// stores 42 and marks the row modified if the old value was different.
					iDeleted = Convert.ToInt32(value);
					return;
				}

				if (fieldname.Equals("STRNAME"))
				{
					strName = value;
					return;
				}

				if (fieldname.Equals("STRADRESSE"))
				{
					strAdresse = value;
					return;
				}

				if (fieldname.Equals("STRPERSON"))
				{
					strPerson = value;
					return;
				}

				if (fieldname.Equals("IRENEWEDINTERVALL"))
				{
					iReNewedIntervall = Convert.ToInt32(value);
					return;
				}

				if (fieldname.Equals("IPREWARNINGRENEWEDINTERVALL"))
				{
					iPreWarningReNewedIntervall = Convert.ToInt32(value);
					return;
				}

				if (fieldname.Equals("IMODUL"))
				{
					iModul = Convert.ToInt32(value);
					return;
				}

				if (fieldname.Equals("ISTAAT"))
				{
					iStaat = Convert.ToInt32(value);
					return;
				}

				// Any other name, including the two date fields, is passed on to the base indexer.
				base[fieldname] = value;
			} 
		}
		#endregion
	} 
	// ///////////////////////////////////////////////////////////////////////

} // end of root namespace 
