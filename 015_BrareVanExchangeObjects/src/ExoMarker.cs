/*
 * Holds one Marker record with change tracking, built the same way as the other ExoBase types
 * here. The constructor sets the table name "Marker". The typed setters set the inherited
 * m_bModified flag only when a value actually changes. vSetData copies all eight fields from
 * another ExoMarker after the base copy. The string indexer reads and writes fields by upper-cased
 * name and defers unknown names to the base.
 */
namespace BrareVan.ExchangeObjects {
    using System;
    using BrareVan.ExchangeObjects;


	[Serializable()]
	public class ExoMarker : ExoBase
	{
		private string m_strText = "";
		private string m_strUserEdit = "";
		private string m_strUserAdd = "";
		private DateTime m_dtDateEdit;
		private DateTime m_dtDateAdd;
		private int m_iFlags;
		private string m_strSymbol = "";
		private int m_iTyp;

		public ExoMarker()
		{
			m_strTable = "Marker";
		}

		/// <summary>
		/// Requires data to be an ExoMarker; any other ExoBase makes the cast throw. Every field is
		/// a string, int or DateTime, so plain assignment leaves no shared mutable state.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData (data);

			ExoMarker ExoMarker = (ExoMarker)data; 
			m_strText = ExoMarker.m_strText;
			m_strUserEdit = ExoMarker.m_strUserEdit;
			m_strUserAdd = ExoMarker.m_strUserAdd;
			m_dtDateEdit = ExoMarker.m_dtDateEdit;
			m_dtDateAdd = ExoMarker.m_dtDateAdd;
			m_iFlags = ExoMarker.m_iFlags;
			m_strSymbol = ExoMarker.m_strSymbol;
			m_iTyp = ExoMarker.m_iTyp;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoMarker ();
		}


		public string strText{
			get { return m_strText; }
			
			set { 
								string neu = value;
								// Null becomes "", which keeps the stored text non-null; replacing
								// "a" with "a" leaves the flag as it was.
								if (neu == null) neu = "";
								if (! m_strText.Equals (neu))
									m_bModified = true;

				m_strText = neu;
			}
		}
		
		public string strUserEdit{
			get { return m_strUserEdit; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strUserEdit.Equals (neu))
									m_bModified = true;

				m_strUserEdit = neu;
			}
		}
		
		public string strUserAdd{
			get { return m_strUserAdd; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strUserAdd.Equals (neu))
									m_bModified = true;

				m_strUserAdd = neu;
			}
		}
		
		public DateTime dtDateEdit{
			get { return m_dtDateEdit; }
			
			set { 
							// DateTime.Equals compares ticks, so a value that differs only by
							// milliseconds still sets the flag.
							if (!m_dtDateEdit.Equals(value))
								m_bModified = true;

				m_dtDateEdit = value;
			}
		}
		
		public DateTime dtDateAdd{
			get { return m_dtDateAdd; }
			
			set { 
							if (!m_dtDateAdd.Equals(value))
								m_bModified = true;

				m_dtDateAdd = value;
			}
		}
		
		public int iFlags{
			get { return m_iFlags; }
			
			// Value fields compare with Equals against the stored value; setting 5 over 5 leaves
			// the flag unchanged.
			set { 
							if (!m_iFlags.Equals(value))
								m_bModified = true;

				m_iFlags = value;
			}
		}
		
		public string strSymbol{
			get { return m_strSymbol; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strSymbol.Equals (neu))
									m_bModified = true;

				m_strSymbol = neu;
			}
		}
		
		public int iTyp{
			get { return m_iTyp; }
			
			set { 
							if (!m_iTyp.Equals(value))
								m_bModified = true;

				m_iTyp = value;
			}
		}

		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing lets any letter case match; for example, "iTyp" reaches the ITYP
				// branch.
				fieldname = fieldname.ToUpper();

				if (fieldname.Equals("STRTEXT"))
					return strText.ToString(); 
				if (fieldname.Equals("STRUSEREDIT"))
					return strUserEdit.ToString(); 
				if (fieldname.Equals("STRUSERADD"))
					return strUserAdd.ToString(); 
				if (fieldname.Equals("DTDATEEDIT"))
					return dtDateEdit.ToShortDateString(); 
				if (fieldname.Equals("DTDATEADD"))
					return dtDateAdd.ToShortDateString(); 
				if (fieldname.Equals("IFLAGS"))
					return iFlags.ToString(); 
				if (fieldname.Equals("STRSYMBOL"))
					return strSymbol.ToString(); 
				if (fieldname.Equals("ITYP"))
					return iTyp.ToString(); 

				return base[fieldname];
			} 

			set 
			{
				// Names without a branch below fall through to the base indexer. Integer fields
				// are parsed with Convert.ToInt32, so "3" becomes 3 and "x" throws
				// FormatException.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRTEXT"))
				{
					strText = value;
					return;
				}
				if (fieldname.Equals("STRUSEREDIT"))
				{
					strUserEdit = value;
					return;
				}
				if (fieldname.Equals("STRUSERADD"))
				{
					strUserAdd = value;
					return;
				}
				if (fieldname.Equals("IFLAGS"))
				{
					iFlags = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRSYMBOL"))
				{
					strSymbol = value;
					return;
				}

				if (fieldname.Equals("ITYP"))
				{
					iTyp = Convert.ToInt32(value);
					return;
				}

				base[fieldname] = value;
			}
		}
	}
}
