/*
 * Holds one row of the Nachweise_FenviVanOld table, made up of one date and four text fields. Each
 * field sits behind a property whose setter sets the inherited m_bModified flag only when the
 * value really changes. The string indexer maps upper-cased property names to these properties and
 * hands any other name to the base class. vSetData copies another instance of this type, and
 * pGetEmpty creates a blank one.
 */
namespace BrareVan.ExchangeObjects
{
    using System; 

    // ///////////////////////////////////////////////////////////////////////
	/// <summary> 
	/// To manage the table Nachweise_FenviVanOld. 
	/// </summary> 
	[Serializable] 
	public class ExoNachweise_FenviVanOld : ExoBase
	{
		#region fields

		/// <summary>
		/// Holds DateTime.MinValue until it is assigned.
		/// </summary>
		private System.DateTime		m_dtDatum; 

		private string		m_strStatus = ""; 

		private string		m_strUser = ""; 

		private string		m_strAusfID = ""; 

		private string		m_strTyp = ""; 
		#endregion


		#region main
		/// <summary> 
		/// Constructor. 
		/// </summary> 
		public ExoNachweise_FenviVanOld()
		{
			m_strTable = "Nachweise_FenviVanOld";
		}

		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			
			// Throws InvalidCastException when data is a different ExoBase subclass, after the
			// base copy has already run.
			ExoNachweise_FenviVanOld c = (ExoNachweise_FenviVanOld)data;
			// Direct field assignment bypasses the setters, so this copy does not set m_bModified
			// through this class.
			m_strStatus = c.m_strStatus;

			m_dtDatum = c.m_dtDatum;

			m_strUser = c.m_strUser;

			m_strAusfID = c.m_strAusfID;

			m_strTyp = c.m_strTyp;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoNachweise_FenviVanOld();
		}

		#endregion


		#region properties
		public string strStatus
		{ 
			get
			{
				return m_strStatus;
			}


			set
			{
				string strNeu = value;
				// Null becomes an empty string, which keeps the field non-null for the indexer's
				// ToString call.
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strStatus.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strStatus = strNeu;
			}

		}
		public System.DateTime dtDatum
		{ 
			get
			{
				return m_dtDatum;
			}


			set
			{
				// DateTime values are compared by ticks, so a change only in Kind is not treated
				// as a modification.
				if (m_dtDatum.Equals(value) == false)
				{
					m_bModified = true;
				}
				m_dtDatum = value;
			}

		}
		public string strUser
		{ 
			get
			{
				return m_strUser;
			}


			set
			{
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strUser.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strUser = strNeu;
			}

		}
		public string strAusfID
		{ 
			get
			{
				return m_strAusfID;
			}


			set
			{
				string strNeu = value;
				if (strNeu == null)
				{
					strNeu = "";
				}
				if (m_strAusfID.Equals(strNeu) == false)
				{
					m_bModified = true;
				}
				m_strAusfID = strNeu;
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
				// Upper-casing makes lookups case-insensitive, so "strAusfID" matches "STRAUSFID".
				// A null name throws NullReferenceException here.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRSTATUS"))
				{
					return strStatus. ToString();					
				}

				if (fieldname.Equals("DTDATUM"))
				{
					// Gives a short date in the current culture; the time part is lost.
					return dtDatum.ToShortDateString();
				}

				if (fieldname.Equals("STRUSER"))
				{
					return strUser. ToString();					
				}

				if (fieldname.Equals("STRAUSFID"))
				{
					return strAusfID. ToString();					
				}

				if (fieldname.Equals("STRTYP"))
				{
					return strTyp. ToString();					
				}

				return base[fieldname];
			} 
			set			
			{ 
				// dtDatum has no branch in this setter, so writing it by name goes to the base
				// indexer.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRSTATUS"))
				{
					strStatus = value;
					return;
				}

				if (fieldname.Equals("STRUSER"))
				{
					strUser = value;
					return;
				}

				if (fieldname.Equals("STRAUSFID"))
				{
					strAusfID = value;
					return;
				}

				if (fieldname.Equals("STRTYP"))
				{
					strTyp = value;
					return;
				}

				// Every other name goes on to the base indexer, already upper-cased.
				base[fieldname] = value;
			} 
		}
		#endregion
	} 
	// ///////////////////////////////////////////////////////////////////////

} // end of root namespace 
