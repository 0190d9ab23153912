/*
 * A serializable record tagged "RoleRightsNode" holding three strings: strRightsRoleID,
 * strRoleRightsID and strRights. Its setters turn null into empty and flag real changes, and
 * vSetData copies all three from another instance of the same class. The indexer handles only
 * string values, so writes to these three names do no conversion.
 */
using System;
namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoRoleRightsNode : ExoBase {
		private String m_strRightsRoleID;
		private String m_strRoleRightsID;
		private String m_strRights;
		public ExoRoleRightsNode() {
			m_strTable = "RoleRightsNode";
			m_strRightsRoleID = "";
			m_strRoleRightsID = "";
			m_strRights = "";
		}
		public override void vSetData(ExoBase data) {
			base.vSetData(data);
			// A null or differently typed argument fails either here or in the base call. The
			// three copies go straight to the fields, bypassing the setters.
			ExoRoleRightsNode tmp = (ExoRoleRightsNode)data;
			m_strRightsRoleID = tmp.m_strRightsRoleID;
			m_strRoleRightsID = tmp.m_strRoleRightsID;
			m_strRights = tmp.m_strRights;
		}
		public override ExoBase pGetEmpty() {
			return new ExoRoleRightsNode();
		}
		public string strRightsRoleID {
			set {
				if (value == null) value = "";
				// String.Equals is ordinal and case-sensitive, so changing "a" to "A" counts as a
				// modification.
				if (!m_strRightsRoleID.Equals(value))
					m_bModified = true;
				m_strRightsRoleID = value;
			}
			get { return m_strRightsRoleID; }
		}
		public string strRoleRightsID {
			set {
				if (value == null) value = "";
				if (!m_strRoleRightsID.Equals(value))
					m_bModified = true;
				m_strRoleRightsID = value;
			}
			get { return m_strRoleRightsID; }
		}
		public string strRights {
			set {
				if (value == null) value = "";
				if (!m_strRights.Equals(value))
					m_bModified = true;
				m_strRights = value;
			}
			get { return m_strRights; }
		}
		public override String this[String fieldname] {
			get {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRRIGHTSROLEID")) {
					return strRightsRoleID.ToString();
				} else if (fieldname.Equals("STRROLERIGHTSID")) {
					return strRoleRightsID.ToString();
				} else if (fieldname.Equals("STRRIGHTS")) {
					return strRights.ToString();
				} else
					return base[fieldname];
			}
			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRRIGHTSROLEID")) {
					strRightsRoleID = value; return;
				} else if (fieldname.Equals("STRROLERIGHTSID")) {
					strRoleRightsID = value; return;
				} else if (fieldname.Equals("STRRIGHTS")) {
					strRights = value; return;
				} else
					base[fieldname] = value;
			}
		}
	}
}
