/*
 * Holds one language's heading text and date format for a column, keyed by a language ID that
 * defaults to Deutsch (1031). bLoad and bSave map these three values to and from a
 * "ColumnDescription_LCID" child object, which ColumnDescription reads and writes.
 */
using CYTELOR.IO.ScriptSave;

namespace CYTELOR.IO.ScriptListDescription
{
	/// <summary>
	/// Summary description for ColumnDescription_LCID.
	/// </summary>
	public class ColumnDescription_LCID
	{
		public enum NT_LCIDS
		{ 
			Deutsch=1031,
			Englisch=2057
		}
		public string strDatumsformat
		{
			get
			{
				return m_strDatumsformat;
			}
			set
			{
				m_strDatumsformat=value;
			}
		}
		public NT_LCIDS LCID
		{
			get{return m_iLCID;}
			set{m_iLCID=value;}
		}
		public string ColumnText
		{
			get{return m_strColumnText;}
			set{m_strColumnText=value;}
		}
		NT_LCIDS m_iLCID=NT_LCIDS.Deutsch;
		string m_strColumnText="";
		string m_strDatumsformat="";

		internal bool bLoad(SSO o)
		{
			for(int i=0;i<o.pAttribute.Count;i++)
			{
				SSA a=(SSA)o.pAttribute[i];
				// The stored int is cast to NT_LCIDS without a range check, so IDs other than 1031
				// and 2057 are kept as plain numbers; bLoad always returns true.
				if(a.bIsName("LCID")) m_iLCID=(NT_LCIDS)a.iGet(0);
				if(a.bIsName("ColumnText")) m_strColumnText=a.strGet(0);
				if(a.bIsName("Datumsformat")) m_strDatumsformat=a.strGet(0);
			}
			return true;
		}
		internal bool bSave(ref SSO o)
		{
			SSO u=new SSO("ColumnDescription_LCID");
			SSA a=new SSA("LCID");
			a.vAdd((int)m_iLCID);
			u.vAdd(a);

			a=new SSA("ColumnText");
			a.vAdd(m_strColumnText);
			u.vAdd(a);
			u.vAddAtt("Datumsformat",m_strDatumsformat);

			o.vAdd(u);
			return true;
		}
	}

}
