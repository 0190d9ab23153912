/*
 * A serializable record tagged "Role" with strName and an integer iRoleLevel. Setters flag real
 * changes, vSetData copies both fields, and the indexer reads or writes them by upper-cased name,
 * deferring other names to the base.
 */
using System;
namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoRole : ExoBase {
		private String m_strName;
		private int m_iRoleLevel;
		public ExoRole() {
			m_strTable = "Role";
			m_strName = "";
		}
		public override void vSetData(ExoBase data) {
			base.vSetData(data);
			ExoRole tmp = (ExoRole)data;
			m_strName = tmp.m_strName;
			m_iRoleLevel = tmp.m_iRoleLevel;
		}
		public override ExoBase pGetEmpty() {
			return new ExoRole();
		}
		public string strName {
			set {
				// Null is mapped to empty, so later comparisons and reads do not throw.
				if (value == null)
					value = "";
				if (!m_strName.Equals(value))
					m_bModified = true;
				m_strName = value;
			}
			get { return m_strName; }
		}
		public int iRoleLevel {
			set {
				// Setting the level to the value it already has does not mark the record modified.
				if (!m_iRoleLevel.Equals(value))
					m_bModified = true;
				m_iRoleLevel = value;
			}
			get { return m_iRoleLevel; }
		}
		public override String this[String fieldname] {
			get {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) {
					return strName.ToString();
				} else if (fieldname.Equals("IROLELEVEL")) {
					return iRoleLevel.ToString();
				} else
					return base[fieldname];
			}
			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) {
					strName = value; return;
				} else if (fieldname.Equals("IROLELEVEL")) {
					// Text such as "3" becomes 3. Null becomes 0, which is also the level a new
					// Role starts with.
					iRoleLevel = Convert.ToInt32(value); return;
				} else
					base[fieldname] = value;
			}
		}
	}
}
