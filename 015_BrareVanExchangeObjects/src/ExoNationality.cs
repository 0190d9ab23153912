/*
 * Holds one row of the Nationality table: a date, four text fields and one int, each behind a
 * property that sets the inherited m_bModified flag only on a real change. The string indexer
 * reads all six properties by upper-cased name and writes the five non-date ones. Any other name
 * goes to the base class. vSetData copies a same-type instance after the base copy, and pGetEmpty
 * returns a blank one.
 */
namespace BrareVan.ExchangeObjects
{
    using System; 

	// ///////////////////////////////////////////////////////////////////////
	/// <summary> 
	/// To manage the table Nationality. 
	/// </summary> 
	[Serializable] 
	public class ExoNationality : ExoBase
	{
		#region fields

		/// <summary>
		/// Has no initializer, so it reads as DateTime.MinValue until set.
		/// </summary>
		private System.DateTime		m_dtDateAdd; 

		private int		m_iEU = 0; 

		private string		m_strUserAdd = ""; 

		private string		m_strAdjective = ""; 

		private string		m_strISOCode = ""; 

		private string		m_strCountry = ""; 
		#endregion


		#region main
		/// <summary> 
		/// Constructor. 
		/// </summary> 
		public ExoNationality()
		{
			m_strTable = "Nationality";
		}

		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			
			// A different ExoBase subclass makes this cast throw InvalidCastException once the
			// base copy has already run.
			ExoNationality c = (ExoNationality)data;
			// Direct assignment skips the setters, so copying does not set m_bModified in this
			// class.
			m_dtDateAdd = c.m_dtDateAdd;

			m_strUserAdd = c.m_strUserAdd;

			m_strAdjective = c.m_strAdjective;

			m_strISOCode = c.m_strISOCode;

			m_strCountry = c.m_strCountry;

			m_iEU = c.m_iEU;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoNationality();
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
				// Compares ticks only; a difference only in DateTime.Kind is not a change.
				if (m_dtDateAdd.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_dtDateAdd = value;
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
				// Null is normalised to an empty string, so the getter never returns null.
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strUserAdd.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strUserAdd = strNeu;
			}

		}
		public string strAdjective
		{ 
			get
			{
				return m_strAdjective;
			}


			set
			{
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strAdjective.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strAdjective = strNeu;
			}

		}
		public string strISOCode
		{ 
			get
			{
				return m_strISOCode;
			}


			set
			{
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				// Ordinal, case-sensitive comparison: changing "de" to "DE" marks the row
				// modified.
				if (m_strISOCode.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strISOCode = strNeu;
			}

		}
		public string strCountry
		{ 
			get
			{
				return m_strCountry;
			}


			set
			{
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strCountry.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strCountry = strNeu;
			}

		}
		public int iEU
		{ 
			get
			{
				return m_iEU;
			}


			set
			{
				if (m_iEU.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iEU = value;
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
				// Current-culture upper-casing makes the name match case-insensitive, for example
				// "iEU" becomes "IEU". A null name throws here.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("DTDATEADD"))
				{
					// Only the short date in the current culture is returned; the time of day is
					// dropped.
					return dtDateAdd.ToShortDateString();
				}

				if (fieldname.Equals("STRUSERADD"))
				{
					return strUserAdd. ToString();					
				}

				if (fieldname.Equals("STRADJECTIVE"))
				{
					return strAdjective. ToString();					
				}

				if (fieldname.Equals("STRISOCODE"))
				{
					return strISOCode. ToString();					
				}

				if (fieldname.Equals("STRCOUNTRY"))
				{
					return strCountry. ToString();					
				}

				if (fieldname.Equals("IEU"))
				{
					return iEU. ToString();					
				}

				return base[fieldname];
			} 
			set			
			{ 
				// dtDateAdd has no branch here, so writing it by name falls through to the base
				// indexer.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRUSERADD"))
				{
					strUserAdd = value;
					return;
				}

				if (fieldname.Equals("STRADJECTIVE"))
				{
					strAdjective = value;
					return;
				}

				if (fieldname.Equals("STRISOCODE"))
				{
					strISOCode = value;
					return;
				}

				if (fieldname.Equals("STRCOUNTRY"))
				{
					strCountry = value;
					return;
				}

				if (fieldname.Equals("IEU"))
				{
					// Null gives 0, non-numeric text throws FormatException and values outside the
					// int range throw OverflowException. For example "1" stores 1.
					iEU = Convert.ToInt32(value);
					return;
				}

				// Unmatched names, including dtDateAdd, go to the base indexer.
				base[fieldname] = value;
			} 
		}
		#endregion
	} 
	// ///////////////////////////////////////////////////////////////////////

} // end of root namespace 
