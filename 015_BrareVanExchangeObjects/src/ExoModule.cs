/*
 * Holds one Module record with an integer field and a string field, tracking changes through the
 * inherited m_bModified flag and exposing both fields by upper-cased name through the string
 * indexer; the constructor sets the table name "Module".
 */
namespace BrareVan.ExchangeObjects {
    using System;
    using BrareVan.ExchangeObjects;


	[Serializable()]
	public class ExoModule : ExoBase
	{
		private int m_iiMod;
		private string m_strstrName = "";

		public ExoModule()
		{
			m_strTable = "Module";
		}

		public override void vSetData(ExoBase data)
		{
			base.vSetData (data);

			ExoModule ExoModule = (ExoModule)data; 
			m_iiMod = ExoModule.m_iiMod;
			m_strstrName = ExoModule.m_strstrName;
		}

		public override ExoBase pGetEmpty()
		{
			return new ExoModule ();
		}


		public int iiMod{
			get { return m_iiMod; }
			
			set { 
							if (!m_iiMod.Equals(value))
								m_bModified = true;

				m_iiMod = value;
			}
		}
		
		public string strstrName{
			get { return m_strstrName; }
			
			set { 
								string neu = value;
								if (neu == null) neu = "";
								if (! m_strstrName.Equals (neu))
									m_bModified = true;

				m_strstrName = neu;
			}
		}

		public override string this[string fieldname]
		{
			get
			{
				fieldname = fieldname.ToUpper();

				if (fieldname.Equals("IIMOD"))
					return iiMod.ToString(); 
				if (fieldname.Equals("STRSTRNAME"))
					return strstrName.ToString(); 

				return base[fieldname];
			} 

			set 
			{
				fieldname = fieldname.ToUpper();
				// Matching is case-insensitive after ToUpper. IIMOD text is parsed with
				// Convert.ToInt32, so "4" stores 4 and null stores 0. Unmatched names go to the
				// base indexer.
				if (fieldname.Equals("IIMOD"))
				{
					iiMod = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRSTRNAME"))
				{
					strstrName = value;
					return;
				}

				base[fieldname] = value;
			}
		}
	}
}
