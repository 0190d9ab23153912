/*
 * Holds the sort column ID, direction and text of a list, and stores them as an OrderDescription
 * child object with three string attributes.
 */
namespace CYTELOR.IO.ScriptListDescription
{
	public class OrderDescription
	{
		private string m_strColumnID = "";
		private string m_strDirection = "";
		private string m_strText = "";

		public string ColumnID { get { return m_strColumnID; } set { m_strColumnID = value; } }
		public string Direction { get { return m_strDirection; } set { m_strDirection = value; } }
		public string Text { get { return m_strText; } set { m_strText = value; } }

		/// <summary>
		/// Unknown attributes are ignored and missing ones keep their values; always returns true.
		/// </summary>
		internal bool bLoad(CYTELOR.IO.ScriptSave.SSO o)
		{
			for (int i = 0; i < o.pAttribute.Count; i++)
			{
				CYTELOR.IO.ScriptSave.SSA att = o.pAttribute[i];
				if (att.bIsName("ColumnID")) m_strColumnID = att.strGet(0);
				if (att.bIsName("Direction")) m_strDirection = att.strGet(0);
				if (att.bIsName("Text")) m_strText = att.strGet(0);
			}

			return true;
		}
		/// <summary>
		/// Appends a new child to o; always returns true.
		/// </summary>
		internal bool bSave(ref CYTELOR.IO.ScriptSave.SSO o)
		{
			CYTELOR.IO.ScriptSave.SSO s = new CYTELOR.IO.ScriptSave.SSO("OrderDescription");
			CYTELOR.IO.ScriptSave.SSA att = new CYTELOR.IO.ScriptSave.SSA("ColumnID");
			att.vAdd(m_strColumnID);
			s.vAdd(att);
			att = new CYTELOR.IO.ScriptSave.SSA("Direction");
			att.vAdd(m_strDirection);
			s.vAdd(att);
			att = new CYTELOR.IO.ScriptSave.SSA("Text");
			att.vAdd(m_strText);
			s.vAdd(att);

			o.vAdd(s);
			return true;
		}
	}
}
