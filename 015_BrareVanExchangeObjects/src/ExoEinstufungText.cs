/*
 * Holds one "EinstufungText" row: a text in strText, seven further text fields, an LCID string and
 * two ints, iPrior and iID. As in ExoEhegatte, each value is exposed through a typed property and
 * through a string indexer keyed by the upper-cased property name, with setters that map null to
 * "" and raise m_bModified only on a real change. vSetData copies all eleven fields from another
 * instance directly, and pGetEmpty gives a blank instance of the same type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable()]
	public class ExoEinstufungText: ExoBase
	{
		/// <summary>
		/// iPrior and iID are ordinary ints here: nothing in this class keeps iID unique or iPrior
		/// in a range, and both start at 0.
		/// </summary>
		private int m_iPrior;
		private int m_iID;
		private string m_strText = "";
		private string m_strTextEnglisch = "";
		private string m_strTextNATO = "";
		private string m_strTextEU = "";
		private string m_strTextWEU = "";
		private string m_strTextESA = "";
		private string m_strTextEurocontrol = "";
		private string m_strTextOCCAR = "";
		private string m_strLCID = "";
		/// <summary>
		/// Sets only the inherited m_strTable to "EinstufungText"; every text field starts as "".
		/// </summary>
		public ExoEinstufungText()
		{
			m_strTable = "EinstufungText";
		}
		
		/// <summary>
		/// Copies the base part first and then each field of data directly, bypassing the setters,
		/// so these assignments never compare values or raise m_bModified. A data object of another
		/// ExoBase type fails at the cast with InvalidCastException after base.vSetData has already
		/// run.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			ExoEinstufungText o = (ExoEinstufungText)data;
			m_strText = o.m_strText;
			m_strTextEnglisch = o.m_strTextEnglisch;
			m_strTextNATO = o.m_strTextNATO;
			m_strTextEU = o.m_strTextEU;
			m_strTextWEU = o.m_strTextWEU;
			m_strTextESA = o.m_strTextESA;
			m_strTextEurocontrol = o.m_strTextEurocontrol;
			m_strTextOCCAR = o.m_strTextOCCAR;
			m_strLCID = o.m_strLCID;
			m_iPrior = o.m_iPrior;
			m_iID = o.m_iID;
		}
		
		/// <summary>
		/// Returns a fresh ExoEinstufungText, so the object's runtime type matches the cast in
		/// vSetData.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoEinstufungText();
		}
		/// <summary>
		/// Example of the shared setter pattern: stored "" and value null gives temp "", equal, so
		/// the flag is untouched; value "X" differs, so m_bModified becomes true and stays true,
		/// since this class never clears it.
		/// </summary>
		public string strText
		{
			get { return m_strText; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strText.Equals(temp))
				{
					m_bModified = true;
				}
				m_strText = temp;
			}
		}
		public string strTextEnglisch
		{
			get { return m_strTextEnglisch; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strTextEnglisch.Equals(temp))
				{
					m_bModified = true;
				}
				m_strTextEnglisch = temp;
			}
		}
		public string strTextNATO
		{
			get { return m_strTextNATO; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strTextNATO.Equals(temp))
				{
					m_bModified = true;
				}
				m_strTextNATO = temp;
			}
		}
		public string strTextEU
		{
			get { return m_strTextEU; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strTextEU.Equals(temp))
				{
					m_bModified = true;
				}
				m_strTextEU = temp;
			}
		}
		public string strTextWEU
		{
			get { return m_strTextWEU; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strTextWEU.Equals(temp))
				{
					m_bModified = true;
				}
				m_strTextWEU = temp;
			}
		}
		public string strTextESA
		{
			get { return m_strTextESA; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strTextESA.Equals(temp))
				{
					m_bModified = true;
				}
				m_strTextESA = temp;
			}
		}
		public string strTextEurocontrol
		{
			get { return m_strTextEurocontrol; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strTextEurocontrol.Equals(temp))
				{
					m_bModified = true;
				}
				m_strTextEurocontrol = temp;
			}
		}
		public string strTextOCCAR
		{
			get { return m_strTextOCCAR; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strTextOCCAR.Equals(temp))
				{
					m_bModified = true;
				}
				m_strTextOCCAR = temp;
			}
		}
		/// <summary>
		/// strLCID is stored as text; no conversion to a number or a culture takes place in this
		/// class.
		/// </summary>
		public string strLCID
		{
			get { return m_strLCID; }
			set
			{
				string temp = value;
				if (temp == null)
				{
					temp=String.Empty;
				}
				if(!m_strLCID.Equals(temp))
				{
					m_bModified = true;
				}
				m_strLCID = temp;
			}
		}
		/// <summary>
		/// Any Int32 is accepted; for example setting 3 over the initial 0 raises m_bModified, and
		/// setting 3 again leaves it as it is.
		/// </summary>
		public int iPrior
		{
			get { return m_iPrior; }
			set
			{
				if(!m_iPrior.Equals(value))
				{
					m_bModified = true;
				}
				m_iPrior = value;
			}
		}
		public int iID
		{
			get { return m_iID; }
			set
			{
				if(!m_iID.Equals(value))
				{
					m_bModified = true;
				}
				m_iID = value;
			}
		}
		public override String this[String fieldname]
		{
			get
			{
				// Upper-casing uses the current culture, and a null name throws
				// NullReferenceException here. Example: "iPrior" becomes "IPRIOR" and returns
				// iPrior.ToString(), such as "3".
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRTEXT"))		return strText.ToString();
				if(fieldname.Equals("STRTEXTENGLISCH"))		return strTextEnglisch.ToString();
				if(fieldname.Equals("STRTEXTNATO"))		return strTextNATO.ToString();
				if(fieldname.Equals("STRTEXTEU"))		return strTextEU.ToString();
				if(fieldname.Equals("STRTEXTWEU"))		return strTextWEU.ToString();
				if(fieldname.Equals("STRTEXTESA"))		return strTextESA.ToString();
				if(fieldname.Equals("STRTEXTEUROCONTROL"))		return strTextEurocontrol.ToString();
				if(fieldname.Equals("STRTEXTOCCAR"))		return strTextOCCAR.ToString();
				if(fieldname.Equals("STRLCID"))		return strLCID.ToString();
				if(fieldname.Equals("IPRIOR"))		return iPrior.ToString();
				if(fieldname.Equals("IID"))		return iID.ToString();
				// Unmatched names, already upper-cased, go to the ExoBase indexer.
				return base[fieldname];
			}
			set
			{
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRTEXT"))
				{
					strText = value;
					return;
				}
				if(fieldname.Equals("STRTEXTENGLISCH"))
				{
					strTextEnglisch = value;
					return;
				}
				if(fieldname.Equals("STRTEXTNATO"))
				{
					strTextNATO = value;
					return;
				}
				if(fieldname.Equals("STRTEXTEU"))
				{
					strTextEU = value;
					return;
				}
				if(fieldname.Equals("STRTEXTWEU"))
				{
					strTextWEU = value;
					return;
				}
				if(fieldname.Equals("STRTEXTESA"))
				{
					strTextESA = value;
					return;
				}
				if(fieldname.Equals("STRTEXTEUROCONTROL"))
				{
					strTextEurocontrol = value;
					return;
				}
				if(fieldname.Equals("STRTEXTOCCAR"))
				{
					strTextOCCAR = value;
					return;
				}
				if(fieldname.Equals("STRLCID"))
				{
					strLCID = value;
					return;
				}
				if(fieldname.Equals("IPRIOR"))
				{
					// Convert.ToInt32 maps a null value to 0 and throws FormatException for
					// non-numeric text like "x"; on that throw iPrior and m_bModified are left
					// unchanged.
					iPrior = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("IID"))
				{
					// Same conversion for iID: "" is not numeric and throws FormatException, while
					// null sets 0.
					iID = Convert.ToInt32(value);
					return;
				}
				base[fieldname] = value;
			}
		}
	}
}
