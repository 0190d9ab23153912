namespace BrareVan.ExchangeObjects
{
    using System; 

	// ///////////////////////////////////////////////////////////////////////
	/// <summary> 
	/// To manage the table OptionsMaterial. 
	/// </summary> 
	[Serializable] 
	public class ExoOptionsMaterial : ExoBase
	{
		#region fields

		/// <summary>
		/// Starts at 0 until it is loaded or set.
		/// </summary>
		private int		m_iVersion = 0; 
		#endregion


		#region main
		/// <summary> 
		/// Constructor. 
		/// </summary> 
		public ExoOptionsMaterial()
		{
			m_strTable = "OptionsMaterial";
		}

		/// <summary>
		/// Copies the version from another ExoOptionsMaterial. Any other type, including
		/// ExoOptions, makes the cast throw.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			
			ExoOptionsMaterial c = (ExoOptionsMaterial)data;
			m_iVersion = c.m_iVersion;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoOptionsMaterial();
		}

		#endregion


		#region properties
		public int iVersion
		{ 
			get
			{
				return m_iVersion;
			}


			set
			{
				// The modified flag is raised only when the number actually changes.
				if (m_iVersion.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_iVersion = value;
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
				// Upper-casing makes matching case-insensitive. A null name throws.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IVERSION"))
				{
					return iVersion. ToString();					
				}

				return base[fieldname];
			} 
			set			
			{ 
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IVERSION"))
				{
					// Null gives 0. Text that is not a number throws FormatException, and
					// out-of-range numbers throw OverflowException.
					iVersion = Convert.ToInt32(value);
					return;
				}

				base[fieldname] = value;
			} 
		}
		#endregion
	} 
	// ///////////////////////////////////////////////////////////////////////

} // end of root namespace 
