/*
 * Holds one rights entry (a column ID, its database name and a file name) and stores it as a
 * Rightsobject child with three string attributes.
 */
namespace CYTELOR.IO.ScriptListDescription
{
	public class Rightsobject
	{
		private string m_strColDBName = "";
		private string m_strFilename = "";
		private string m_strColID = "";

		internal bool bSave(CYTELOR.IO.ScriptSave.SSO o)
		{
			CYTELOR.IO.ScriptSave.SSO s = new CYTELOR.IO.ScriptSave.SSO("Rightsobject");
			CYTELOR.IO.ScriptSave.SSA att = new CYTELOR.IO.ScriptSave.SSA("DBName");
			att.vAdd(m_strColDBName);
			s.vAdd(att);			
			att = new CYTELOR.IO.ScriptSave.SSA("Filename");
			att.vAdd(m_strFilename);
			s.vAdd(att);
			att = new CYTELOR.IO.ScriptSave.SSA("ID");
			att.vAdd(m_strColID);
			s.vAdd(att);
			
			o.vAdd(s);
			return true;
		}
		/// <summary>
		/// Fields are set directly, so loaded file names are not cut to their last part.
		/// </summary>
		internal bool bLoad(CYTELOR.IO.ScriptSave.SSO o)
		{
			for (int i = 0; i < o.pAttribute.Count; i++)
			{
				CYTELOR.IO.ScriptSave.SSA att = o.pAttribute[i];
				if (att.bIsName("DBName")) m_strColDBName = att.strGet(0);
				if (att.bIsName("Filename")) m_strFilename = att.strGet(0);
				if (att.bIsName("ID")) m_strColID = att.strGet(0);
			}

			return true;
		}		

		public string strDBName { get { return m_strColDBName; } set { m_strColDBName = value; } }
		public string strID { get { return m_strColID; } set { m_strColID = value; } }
		/// <summary>
		/// Keeps only the text after the last backslash, so dir\a.lst becomes a.lst.
		/// </summary>
		public string strFilename { get { return m_strFilename; } set { int i = value.LastIndexOf("\\"); if (i >= 0) value = value.Substring(i + 1); m_strFilename = value; } }
	}
}
