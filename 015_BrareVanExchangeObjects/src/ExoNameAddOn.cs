namespace BrareVan.ExchangeObjects
{
	using System; 

	// ///////////////////////////////////////////////////////////////////////
	/// <summary> 
	/// To manage the table NameAddOn. 
	/// </summary> 
	[Serializable] 
	public class ExoNameAddOn : ExoBase
	{
		#region fields

		/// <summary>
		/// Both fields start as empty strings, never null, so the setters can call Equals on the
		/// old value directly.
		/// </summary>
		private string		m_strText = ""; 

		private string		m_strTyp = ""; 
		#endregion


		#region main
		/// <summary> 
		/// Constructor. 
		/// </summary> 
		public ExoNameAddOn()
		{
			m_strTable = "NameAddOn";
		}

		/// <summary>
		/// Copies Text and Typ from another ExoNameAddOn. Any other type makes the cast throw, and
		/// the copy does not touch the modified flag.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			
			ExoNameAddOn c = (ExoNameAddOn)data;
			m_strText = c.m_strText;

			m_strTyp = c.m_strTyp;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoNameAddOn();
		}

		#endregion


		#region properties
		public string strText
		{ 
			get
			{
				return m_strText;
			}


			set
			{
				// Null input is kept as an empty string, which keeps the field non-null for the
				// Equals check.
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				// The record is marked as changed only when the value really differs. The ordinal
				// Equals makes a change in case alone count as a change.
				if (m_strText.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strText = strNeu;
			}

		}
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
				// A null field name throws here. Otherwise matching ignores case because the name
				// is upper-cased first.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRTEXT"))
				{
					return strText. ToString();					
				}

				if (fieldname.Equals("STRTYP"))
				{
					return strTyp. ToString();					
				}

				return base[fieldname];
			} 
			set			
			{ 
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRTEXT"))
				{
					strText = value;
					return;
				}

				if (fieldname.Equals("STRTYP"))
				{
					strTyp = value;
					return;
				}

				// Names not handled here are passed to the base indexer for the columns shared by
				// all records.
				base[fieldname] = value;
			} 
		}
		#endregion
	} 
	// ///////////////////////////////////////////////////////////////////////

} // end of root namespace 
