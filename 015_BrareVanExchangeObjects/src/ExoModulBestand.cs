/*
 * Holds one ModulBestand record with change tracking on ExoBase. The constructor sets the table
 * name "ModulBestand". Its string fields never hold null because each setter replaces null with
 * "". Every setter sets the inherited m_bModified flag only on an actual change. vSetData copies
 * the six fields from another instance after the base copy, and the string indexer reads and
 * writes them by upper-cased name, passing other names to the base.
 */
namespace BrareVan.ExchangeObjects {
    using System;
    using BrareVan.ExchangeObjects;


	[Serializable()]
	public class ExoModulBestand : ExoBase
	{
		private string m_strFirmaID = "";
		private string m_strName = "";
		private string m_strHersteller = "";
		private string m_strBemerkung = "";
		private string m_strTyp = "";
		private int m_iDeleted;

		public ExoModulBestand()
		{
			m_strTable = "ModulBestand";
		}

		/// <summary>
		/// data must be an ExoModulBestand, or the cast throws InvalidCastException; the base
		/// fields are copied before these six.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData (data);

			ExoModulBestand ExoModulBestand = (ExoModulBestand)data; 
			m_strFirmaID = ExoModulBestand.m_strFirmaID;
			m_strName = ExoModulBestand.m_strName;
			m_strHersteller = ExoModulBestand.m_strHersteller;
			m_strBemerkung = ExoModulBestand.m_strBemerkung;
			m_strTyp = ExoModulBestand.m_strTyp;
			m_iDeleted = ExoModulBestand.m_iDeleted;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoModulBestand ();
		}


		public string strFirmaID{
			get { return m_strFirmaID; }
			
			set { 
								// Null becomes "", and the flag is set only if the normalised
								// value differs, so assigning null over "" changes nothing.
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strFirmaID.Equals (neu))
									m_bModified = true;

				m_strFirmaID = neu;
			}
		}
		
		public string strName{
			get { return m_strName; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strName.Equals (neu))
									m_bModified = true;

				m_strName = neu;
			}
		}
		
		public string strHersteller{
			get { return m_strHersteller; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strHersteller.Equals (neu))
									m_bModified = true;

				m_strHersteller = neu;
			}
		}
		
		public string strBemerkung{
			get { return m_strBemerkung; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strBemerkung.Equals (neu))
									m_bModified = true;

				m_strBemerkung = neu;
			}
		}
		
		public string strTyp{
			get { return m_strTyp; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strTyp.Equals (neu))
									m_bModified = true;

				m_strTyp = neu;
			}
		}
		
		public int iDeleted{
			get { return m_iDeleted; }
			
			set { 
							// An int compare decides the flag, so writing 1 over 1 leaves it
							// unchanged.
							if (!m_iDeleted.Equals(value))
								m_bModified = true;

				m_iDeleted = value;
			}
		}

		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing makes the name match independent of letter case; for example,
				// "strName" reaches STRNAME.
				fieldname = fieldname.ToUpper();

				if (fieldname.Equals("STRFIRMAID"))
					return strFirmaID.ToString(); 
				if (fieldname.Equals("STRNAME"))
					return strName.ToString(); 
				if (fieldname.Equals("STRHERSTELLER"))
					return strHersteller.ToString(); 
				if (fieldname.Equals("STRBEMERKUNG"))
					return strBemerkung.ToString(); 
				if (fieldname.Equals("STRTYP"))
					return strTyp.ToString(); 
				if (fieldname.Equals("IDELETED"))
					return iDeleted.ToString(); 

				return base[fieldname];
			} 

			set 
			{
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRFIRMAID"))
				{
					strFirmaID = value;
					return;
				}
				if (fieldname.Equals("STRNAME"))
				{
					strName = value;
					return;
				}
				if (fieldname.Equals("STRHERSTELLER"))
				{
					strHersteller = value;
					return;
				}
				if (fieldname.Equals("STRBEMERKUNG"))
				{
					strBemerkung = value;
					return;
				}
				if (fieldname.Equals("STRTYP"))
				{
					strTyp = value;
					return;
				}

				if (fieldname.Equals("IDELETED"))
				{
					// IDELETED text goes through Convert.ToInt32: "1" stores 1 and null stores 0.
					// Non-numeric text throws FormatException, leaving the old value and flag
					// untouched.
					iDeleted = Convert.ToInt32(value);
					return;
				}

				base[fieldname] = value;
			}
		}
	}
}
