/*
 * Holds one row of the PasswordHistory table: two text fields and a date, each behind a property
 * that sets the inherited m_bModified flag only on a real change. The string indexer reads all
 * three by upper-cased name but writes only the two strings. Other names go to the base class.
 * vSetData copies a same-type instance after the base copy, and pGetEmpty returns a blank one.
 */
namespace BrareVan.ExchangeObjects
{
    using System; 

	// ///////////////////////////////////////////////////////////////////////
	/// <summary> 
	/// To manage the table PasswordHistory. 
	/// </summary> 
	[Serializable] 
	public class ExoPasswordHistory : ExoBase
	{
		#region fields

		private string		m_strUserID = ""; 

		private string		m_strPassword = ""; 

		/// <summary>
		/// Reads as DateTime.MinValue until assigned.
		/// </summary>
		private System.DateTime		m_dtPasswordDate; 
		#endregion


		#region main
		/// <summary> 
		/// Constructor. 
		/// </summary> 
		public ExoPasswordHistory()
		{
			m_strTable = "PasswordHistory";
		}

		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			
			// A different ExoBase subclass makes this cast throw InvalidCastException after the
			// base copy.
			ExoPasswordHistory c = (ExoPasswordHistory)data;
			m_strUserID = c.m_strUserID;

			m_strPassword = c.m_strPassword;

			m_dtPasswordDate = c.m_dtPasswordDate;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoPasswordHistory();
		}

		#endregion


		#region properties
		public string strUserID
		{ 
			get
			{
				return m_strUserID;
			}


			set
			{
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				// Null is stored as empty, and the comparison is ordinal and case-sensitive, so
				// "a" to "A" counts as a change.
				if (m_strUserID.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strUserID = strNeu;
			}

		}
		public string strPassword
		{ 
			get
			{
				return m_strPassword;
			}


			set
			{
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strPassword.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strPassword = strNeu;
			}

		}
		public System.DateTime dtPasswordDate
		{ 
			get
			{
				return m_dtPasswordDate;
			}


			set
			{
				// Compared by ticks; a change only in DateTime.Kind does not mark the row
				// modified.
				if (m_dtPasswordDate.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_dtPasswordDate = value;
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
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRUSERID"))
				{
					return strUserID. ToString();					
				}

				if (fieldname.Equals("STRPASSWORD"))
				{
					return strPassword. ToString();					
				}

				if (fieldname.Equals("DTPASSWORDDATE"))
				{
					// Short date in the current culture; the time part is dropped.
					return dtPasswordDate.ToShortDateString();
				}

				return base[fieldname];
			} 
			set			
			{ 
				// dtPasswordDate has no branch in this setter, so writing it by name goes to the
				// base indexer.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRUSERID"))
				{
					strUserID = value;
					return;
				}

				if (fieldname.Equals("STRPASSWORD"))
				{
					strPassword = value;
					return;
				}

				// Every other name, including dtPasswordDate, goes on to the base indexer.
				base[fieldname] = value;
			} 
		}
		#endregion
	} 
	// ///////////////////////////////////////////////////////////////////////

} // end of root namespace 
