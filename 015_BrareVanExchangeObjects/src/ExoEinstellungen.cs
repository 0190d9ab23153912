/*
 * Holds one "Einstellungen" row with a single text value, reachable through strText or through the
 * indexer under any casing of "STRTEXT", while other names go to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable()]
	public class ExoEinstellungen: ExoBase
	{
		private string m_strText = "";
		public ExoEinstellungen()
		{
			m_strTable = "Einstellungen";
		}
		
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			ExoEinstellungen o = (ExoEinstellungen)data;
			m_strText = o.m_strText;
		}
		
		public override ExoBase pGetEmpty()
		{
			return new ExoEinstellungen();
		}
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
				// m_bModified is raised only when the text changes; setting null over "" counts as
				// no change.
				if(!m_strText.Equals(temp))
				{
					m_bModified = true;
				}
				m_strText = temp;
			}
		}
		public override String this[String fieldname]
		{
			get
			{
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRTEXT"))		return strText.ToString();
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
				base[fieldname] = value;
			}
		}
	}
}
