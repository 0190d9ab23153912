/*
 * A plain holder pairing a name and a key with a list of Line objects; it does no work of its own.
 */
namespace CYTELOR.Drawing.ScriptForm.Listen {
	using System.Collections.Generic;
	using CYTELOR.Drawing.ScriptForm;
	internal class Group {
		private string m_strName = "";
		private string m_strKey = "";
		private List<Line> m_pLines = new List<Line>();

		internal Group() { }

		internal Group(string name, string key) {
			m_strName = name;
			m_strKey = key;
		}

		internal string strKey { get { return m_strKey; } set { m_strKey = value; } }
		internal string strName { get { return m_strName; } set { m_strName = value; } }
		/// <summary>
		/// The setter replaces the list reference itself, so assigning null makes pLines return
		/// null.
		/// </summary>
		public List<Line> pLines { get { return m_pLines; } set { m_pLines = value; } }
	}
}
