/*
 * Holds one row of the Others table: six int fields and two dates, each behind a property that
 * sets the inherited m_bModified flag only when the value changes. The string indexer reads all
 * eight properties by upper-cased name but writes only the six ints, parsing them with
 * Convert.ToInt32. Any other name goes to the base class. vSetData copies a same-type instance
 * after the base copy, and pGetEmpty gives a blank row.
 */
namespace BrareVan.ExchangeObjects
{
    using System; 

	// ///////////////////////////////////////////////////////////////////////
	/// <summary> 
	/// To manage the table Others. 
	/// </summary> 
	[Serializable] 
	public class ExoOthers : ExoBase
	{
		#region fields

		private int		m_iMaxBlattTA = 0; 

		private int		m_iMaxBlattPNK = 0; 

		private int		m_iStartAusf = 0; 

		/// <summary>
		/// This and dtLastVKSList have no initializer, so they read as DateTime.MinValue until set.
		/// </summary>
		private System.DateTime		m_dtLastImport; 

		private int		m_iSameDB = 0; 

		private int		m_iVSKList = 0; 

		private System.DateTime		m_dtLastVKSList; 

		private int		m_iPassChange = 0; 
		#endregion


		#region main
		/// <summary> 
		/// Constructor. 
		/// </summary> 
		public ExoOthers()
		{
			m_strTable = "Others";
		}

		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			
			// Throws InvalidCastException for any other ExoBase subclass, after base.vSetData has
			// already run.
			ExoOthers c = (ExoOthers)data;
			// Fields are copied directly, not through the setters, so this class leaves
			// m_bModified unchanged while copying.
			m_iMaxBlattTA = c.m_iMaxBlattTA;

			m_iMaxBlattPNK = c.m_iMaxBlattPNK;

			m_iStartAusf = c.m_iStartAusf;

			m_dtLastImport = c.m_dtLastImport;

			m_iSameDB = c.m_iSameDB;

			m_iVSKList = c.m_iVSKList;

			m_dtLastVKSList = c.m_dtLastVKSList;

			m_iPassChange = c.m_iPassChange;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoOthers();
		}

		#endregion


		#region properties
		public int iMaxBlattTA
		{ 
			get
			{
				return m_iMaxBlattTA;
			}


			set
			{
				// Ints compare by value. Writing the same number again leaves the flag as it was,
				// and no setter here clears it.
				if (m_iMaxBlattTA.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iMaxBlattTA = value;
			}

		}
		public int iMaxBlattPNK
		{ 
			get
			{
				return m_iMaxBlattPNK;
			}


			set
			{
				if (m_iMaxBlattPNK.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iMaxBlattPNK = value;
			}

		}
		public int iStartAusf
		{ 
			get
			{
				return m_iStartAusf;
			}


			set
			{
				if (m_iStartAusf.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iStartAusf = value;
			}

		}
		public System.DateTime dtLastImport
		{ 
			get
			{
				return m_dtLastImport;
			}


			set
			{
				// DateTime.Equals compares ticks, so a value differing only in Kind is not a
				// change.
				if (m_dtLastImport.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_dtLastImport = value;
			}

		}
		public int iSameDB
		{ 
			get
			{
				return m_iSameDB;
			}


			set
			{
				if (m_iSameDB.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iSameDB = value;
			}

		}
		public int iVSKList
		{ 
			get
			{
				return m_iVSKList;
			}


			set
			{
				if (m_iVSKList.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iVSKList = value;
			}

		}
		public System.DateTime dtLastVKSList
		{ 
			get
			{
				return m_dtLastVKSList;
			}


			set
			{
				if (m_dtLastVKSList.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_dtLastVKSList = value;
			}

		}
		public int iPassChange
		{ 
			get
			{
				return m_iPassChange;
			}


			set
			{
				if (m_iPassChange.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iPassChange = value;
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
				// Upper-casing in the current culture makes the lookup case-insensitive, for
				// example "iSameDB" becomes "ISAMEDB". A null name throws NullReferenceException.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IMAXBLATTTA"))
				{
					return iMaxBlattTA. ToString();					
				}

				if (fieldname.Equals("IMAXBLATTPNK"))
				{
					return iMaxBlattPNK. ToString();					
				}

				if (fieldname.Equals("ISTARTAUSF"))
				{
					return iStartAusf. ToString();					
				}

				if (fieldname.Equals("DTLASTIMPORT"))
				{
					// Returns the short date in the current culture; hours and minutes are lost.
					return dtLastImport.ToShortDateString();
				}

				if (fieldname.Equals("ISAMEDB"))
				{
					return iSameDB. ToString();					
				}

				if (fieldname.Equals("IVSKLIST"))
				{
					return iVSKList. ToString();					
				}

				if (fieldname.Equals("DTLASTVKSLIST"))
				{
					return dtLastVKSList.ToShortDateString();
				}

				if (fieldname.Equals("IPASSCHANGE"))
				{
					return iPassChange. ToString();					
				}

				return base[fieldname];
			} 
			set			
			{ 
				// dtLastImport and dtLastVKSList have no branches in this setter, so writing them
				// by name goes to the base indexer.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IMAXBLATTTA"))
				{
					// Convert.ToInt32 maps null to 0 and throws FormatException on non-numeric
					// text or OverflowException outside the int range. For example "12" stores 12.
					iMaxBlattTA = Convert.ToInt32(value);
					return;
				}

				if (fieldname.Equals("IMAXBLATTPNK"))
				{
					iMaxBlattPNK = Convert.ToInt32(value);
					return;
				}

				if (fieldname.Equals("ISTARTAUSF"))
				{
					iStartAusf = Convert.ToInt32(value);
					return;
				}

				if (fieldname.Equals("ISAMEDB"))
				{
					iSameDB = Convert.ToInt32(value);
					return;
				}

				if (fieldname.Equals("IVSKLIST"))
				{
					iVSKList = Convert.ToInt32(value);
					return;
				}

				if (fieldname.Equals("IPASSCHANGE"))
				{
					iPassChange = Convert.ToInt32(value);
					return;
				}

				// Remaining names, including both date fields, are passed to the base indexer.
				base[fieldname] = value;
			} 
		}
		#endregion
	} 
	// ///////////////////////////////////////////////////////////////////////

} // end of root namespace 
