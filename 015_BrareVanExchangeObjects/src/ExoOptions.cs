namespace BrareVan.ExchangeObjects
{
    using System; 

	// ///////////////////////////////////////////////////////////////////////
	/// <summary> 
	/// To manage the table Options. 
	/// </summary> 
	[Serializable] 
	public class ExoOptions : ExoBase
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
		public ExoOptions()
		{
			m_strTable = "Options";
		}

		/// <summary>
		/// Copies the version from another ExoOptions. Passing any other type makes the cast throw.
		/// The copy does not set m_bModified.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			
			ExoOptions c = (ExoOptions)data;
			m_iVersion = c.m_iVersion;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoOptions();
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
				// Only a different number marks the record as changed. The flag is never cleared
				// here.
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
				// Name matching ignores case because of the upper-casing. A null name throws.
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
					// Convert.ToInt32 returns 0 for null, throws FormatException for text that is
					// not a number, and throws OverflowException out of range.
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
