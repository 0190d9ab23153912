namespace BrareVan.ExchangeObjects
{
    using System; 

	// ///////////////////////////////////////////////////////////////////////
	/// <summary> 
	/// To manage the table NumberFormat. 
	/// </summary> 
	[Serializable] 
	public class ExoNumberFormat : ExoBase
	{
		#region fields

		/// <summary>
		/// Both columns start as empty strings, so the Equals checks in the setters never see null.
		/// </summary>
		private string		m_strTyp = ""; 

		private string		m_strFormat = ""; 
		#endregion


		#region main
		/// <summary> 
		/// Constructor. 
		/// </summary> 
		public ExoNumberFormat()
		{
			m_strTable = "NumberFormat";
		}

		/// <summary>
		/// Copies Typ and Format from another ExoNumberFormat. The cast throws for other types, and
		/// the modified flag is left unchanged.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			
			ExoNumberFormat c = (ExoNumberFormat)data;
			m_strTyp = c.m_strTyp;

			m_strFormat = c.m_strFormat;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoNumberFormat();
		}

		#endregion


		#region properties
		public string strTyp
		{ 
			get
			{
				return m_strTyp;
			}


			set
			{
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strTyp.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strTyp = strNeu;
			}

		}
		public string strFormat
		{ 
			get
			{
				return m_strFormat;
			}


			set
			{
				// Null input is saved as an empty string.
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				// Only a different string, compared by ordinal and with case counting, marks the
				// record as changed.
				if (m_strFormat.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strFormat = strNeu;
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
				// Upper-casing makes name matching case-insensitive. A null name throws.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRTYP"))
				{
					return strTyp. ToString();					
				}

				if (fieldname.Equals("STRFORMAT"))
				{
					return strFormat. ToString();					
				}

				return base[fieldname];
			} 
			set			
			{ 
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRTYP"))
				{
					strTyp = value;
					return;
				}

				if (fieldname.Equals("STRFORMAT"))
				{
					strFormat = value;
					return;
				}

				// Any other name is handled by the base indexer.
				base[fieldname] = value;
			} 
		}
		#endregion
	} 
	// ///////////////////////////////////////////////////////////////////////

} // end of root namespace 
