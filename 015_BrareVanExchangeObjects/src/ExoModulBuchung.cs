/*
 * Holds one ModulBuchung record of fourteen typed fields, integers, strings and dates, with change
 * tracking on ExoBase. The constructor sets the table name "ModulBuchung". Each setter compares
 * the new value with the stored one and sets the inherited m_bModified flag only when they differ.
 * vSetData copies every field from another ExoModulBuchung after the base copy, and pGetEmpty
 * returns a blank instance. The string indexer reads the fields as text by upper-cased name,
 * parses integer fields on write, and passes unmatched names to the base indexer.
 */
namespace BrareVan.ExchangeObjects {
    using System;
    using BrareVan.ExchangeObjects;


	[Serializable()]
	public class ExoModulBuchung : ExoBase
	{
		private int m_iBestandID;
		private string m_strBemerkung = "";
		private string m_strText = "";
		private string m_strTextBlock = "";
		private string m_strUser = "";
		/// <summary>
		/// DateTime fields start at DateTime.MinValue, which the indexer renders through
		/// ToShortDateString as the earliest representable date.
		/// </summary>
		private DateTime m_dtDatum;
		private int m_iMenge;
		private string m_strUNQID = "";
		private int m_iDeleted;
		private int m_iTyp;
		private DateTime m_dtEditDate;
		private string m_strEditUser = "";
		private int m_iRefID;
		private int m_iRefTypID;

		public ExoModulBuchung()
		{
			m_strTable = "ModulBuchung";
		}

		/// <summary>
		/// data must be an ExoModulBuchung, or the cast throws InvalidCastException. All fields are
		/// strings, ints or DateTimes, so direct assignment shares no mutable state.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData (data);

			ExoModulBuchung ExoModulBuchung = (ExoModulBuchung)data; 
			m_iBestandID = ExoModulBuchung.m_iBestandID;
			m_strBemerkung = ExoModulBuchung.m_strBemerkung;
			m_strText = ExoModulBuchung.m_strText;
			m_strTextBlock = ExoModulBuchung.m_strTextBlock;
			m_strUser = ExoModulBuchung.m_strUser;
			m_dtDatum = ExoModulBuchung.m_dtDatum;
			m_iMenge = ExoModulBuchung.m_iMenge;
			m_strUNQID = ExoModulBuchung.m_strUNQID;
			m_iDeleted = ExoModulBuchung.m_iDeleted;
			m_iTyp = ExoModulBuchung.m_iTyp;
			m_dtEditDate = ExoModulBuchung.m_dtEditDate;
			m_strEditUser = ExoModulBuchung.m_strEditUser;
			m_iRefID = ExoModulBuchung.m_iRefID;
			m_iRefTypID = ExoModulBuchung.m_iRefTypID;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoModulBuchung ();
		}


		public int iBestandID{
			get { return m_iBestandID; }
			
			set { 
							// Equals on the stored int decides the flag; setting 10 over 10 leaves
							// it as it was, while 11 sets it.
							if (!m_iBestandID.Equals(value))
								m_bModified = true;

				m_iBestandID = value;
			}
		}
		
		public string strBemerkung{
			get { return m_strBemerkung; }
			
			set { 
								// Null is stored as "", so the getter and the indexer never return
								// null for this field.
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strBemerkung.Equals (neu))
									m_bModified = true;

				m_strBemerkung = neu;
			}
		}
		
		public string strText{
			get { return m_strText; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strText.Equals (neu))
									m_bModified = true;

				m_strText = neu;
			}
		}
		
		public string strTextBlock{
			get { return m_strTextBlock; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strTextBlock.Equals (neu))
									m_bModified = true;

				m_strTextBlock = neu;
			}
		}
		
		public string strUser{
			get { return m_strUser; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strUser.Equals (neu))
									m_bModified = true;

				m_strUser = neu;
			}
		}
		
		public DateTime dtDatum{
			get { return m_dtDatum; }
			
			set { 
							if (!m_dtDatum.Equals(value))
								m_bModified = true;

				m_dtDatum = value;
			}
		}
		
		public int iMenge{
			get { return m_iMenge; }
			
			set { 
							if (!m_iMenge.Equals(value))
								m_bModified = true;

				m_iMenge = value;
			}
		}
		
		public string strUNQID{
			get { return m_strUNQID; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strUNQID.Equals (neu))
									m_bModified = true;

				m_strUNQID = neu;
			}
		}
		
		public int iDeleted{
			get { return m_iDeleted; }
			
			set { 
							if (!m_iDeleted.Equals(value))
								m_bModified = true;

				m_iDeleted = value;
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
		
		public DateTime dtEditDate{
			get { return m_dtEditDate; }
			
			set { 
							if (!m_dtEditDate.Equals(value))
								m_bModified = true;

				m_dtEditDate = value;
			}
		}
		
		public string strEditUser{
			get { return m_strEditUser; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strEditUser.Equals (neu))
									m_bModified = true;

				m_strEditUser = neu;
			}
		}
		
		public int iRefID{
			get { return m_iRefID; }
			
			set { 
							if (!m_iRefID.Equals(value))
								m_bModified = true;

				m_iRefID = value;
			}
		}
		
		public int iRefTypID{
			get { return m_iRefTypID; }
			
			set { 
							if (!m_iRefTypID.Equals(value))
								m_bModified = true;

				m_iRefTypID = value;
			}
		}

		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing makes every branch below match regardless of the caller's letter
				// case; a null name throws here.
				fieldname = fieldname.ToUpper();

				if (fieldname.Equals("IBESTANDID"))
					return iBestandID.ToString(); 
				if (fieldname.Equals("STRBEMERKUNG"))
					return strBemerkung.ToString(); 
				if (fieldname.Equals("STRTEXT"))
					return strText.ToString(); 
				if (fieldname.Equals("STRTEXTBLOCK"))
					return strTextBlock.ToString(); 
				if (fieldname.Equals("STRUSER"))
					return strUser.ToString(); 
				// ToShortDateString drops the time part and follows the current culture's date
				// format.
				if (fieldname.Equals("DTDATUM"))
					return dtDatum.ToShortDateString(); 
				if (fieldname.Equals("IMENGE"))
					return iMenge.ToString(); 
				if (fieldname.Equals("STRUNQID"))
					return strUNQID.ToString(); 
				if (fieldname.Equals("IDELETED"))
					return iDeleted.ToString(); 
				if (fieldname.Equals("ITYP"))
					return iTyp.ToString(); 
				if (fieldname.Equals("DTEDITDATE"))
					return dtEditDate.ToShortDateString(); 
				if (fieldname.Equals("STREDITUSER"))
					return strEditUser.ToString(); 
				if (fieldname.Equals("IREFID"))
					return iRefID.ToString(); 
				if (fieldname.Equals("IREFTYPID"))
					return iRefTypID.ToString(); 

				return base[fieldname];
			} 

			set 
			{
				// Only names with a branch below are written here; any other name goes to the base
				// indexer already upper-cased.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IBESTANDID"))
				{
					// Integer fields go through Convert.ToInt32: "250" gives 250 and null gives 0.
					// "2.5" throws FormatException, leaving the old value and the flag as they
					// were.
					iBestandID = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRBEMERKUNG"))
				{
					strBemerkung = value;
					return;
				}
				if (fieldname.Equals("STRTEXT"))
				{
					strText = value;
					return;
				}
				if (fieldname.Equals("STRTEXTBLOCK"))
				{
					strTextBlock = value;
					return;
				}
				if (fieldname.Equals("STRUSER"))
				{
					strUser = value;
					return;
				}
				if (fieldname.Equals("IMENGE"))
				{
					// No range is checked, so "-4" stores -4; text beyond the int range throws
					// OverflowException.
					iMenge = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRUNQID"))
				{
					strUNQID = value;
					return;
				}
				if (fieldname.Equals("IDELETED"))
				{
					iDeleted = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("ITYP"))
				{
					iTyp = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STREDITUSER"))
				{
					strEditUser = value;
					return;
				}
				if (fieldname.Equals("IREFID"))
				{
					iRefID = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IREFTYPID"))
				{
					iRefTypID = Convert.ToInt32(value);
					return;
				}

				base[fieldname] = value;
			}
		}
	}
}
