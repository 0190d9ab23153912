/*
 * A serializable record tagged "RoleRights" holding six strings (strName, strDescription, their
 * ENG variants, strGroupID and strCorrelatedTables) and two integers, iRights and iProg. Values
 * enter by three paths. The typed setters turn null into empty and raise m_bModified only on a
 * real change. The string indexer routes upper-cased names to those same setters, converting
 * integer text first. vSetData copies every field wholesale from another ExoRoleRights without
 * touching the flag. Reads go through the properties or the indexer getter, which renders integers
 * as text.
 */
using System;
namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoRoleRights : ExoBase {
		private String m_strName;
		private String m_strDescription;
		private int m_iRights;
		private String m_strDescriptionENG;
		private String m_strGroupID;
		private String m_strCorrelatedTables;
		private int m_iProg;
		private String m_strNameENG;
		/// <summary>
		/// All six strings start empty so every setter's Equals call has a non-null receiver; the
		/// two integers start at 0.
		/// </summary>
		public ExoRoleRights() {
			m_strTable = "RoleRights";
			m_strName = "";
			m_strDescription = "";
			m_strDescriptionENG = "";
			m_strGroupID = "";
			m_strCorrelatedTables = "";
			m_strNameENG = "";
		}
		/// <summary>
		/// The copy list must match the field list. A field added to the class but not here would
		/// keep its old value after vSetData.
		/// </summary>
		public override void vSetData(ExoBase data) {
			base.vSetData(data);
			ExoRoleRights tmp = (ExoRoleRights)data;
			m_strName = tmp.m_strName;
			m_strDescription = tmp.m_strDescription;
			m_iRights = tmp.m_iRights;
			m_strDescriptionENG = tmp.m_strDescriptionENG;
			m_strGroupID = tmp.m_strGroupID;
			m_strCorrelatedTables = tmp.m_strCorrelatedTables;
			m_iProg = tmp.m_iProg;
			m_strNameENG = tmp.m_strNameENG;
		}
		public override ExoBase pGetEmpty() {
			return new ExoRoleRights();
		}
		public string strName {
			set {
				if (value == null) value = "";
				if (!m_strName.Equals(value))
					m_bModified = true;
				m_strName = value;
			}
			get { return m_strName; }
		}
		public string strDescription {
			set {
				// Because null is stored as empty, assigning null to a field that is already empty
				// does not count as a change.
				if (value == null) value = "";
				if (!m_strDescription.Equals(value))
					m_bModified = true;
				m_strDescription = value;
			}
			get { return m_strDescription; }
		}
		public int iRights {
			set {
				if (!m_iRights.Equals(value))
					m_bModified = true;
				m_iRights = value;
			}
			get { return m_iRights; }
		}
		public string strDescriptionENG {
			set {
				if (value == null) value = "";
				if (!m_strDescriptionENG.Equals(value))
					m_bModified = true;
				m_strDescriptionENG = value;
			}
			get { return m_strDescriptionENG; }
		}
		public string strGroupID {
			set {
				if (value == null) value = "";
				if (!m_strGroupID.Equals(value))
					m_bModified = true;
				m_strGroupID = value;
			}
			get { return m_strGroupID; }
		}
		public string strCorrelatedTables {
			set {
				if (value == null) value = "";
				if (!m_strCorrelatedTables.Equals(value))
					m_bModified = true;
				m_strCorrelatedTables = value;
			}
			get { return m_strCorrelatedTables; }
		}
		public int iProg {
			set {
				if (!m_iProg.Equals(value))
					m_bModified = true;
				m_iProg = value;
			}
			get { return m_iProg; }
		}
		public string strNameENG {
			set {
				if (value == null) value = "";
				if (!m_strNameENG.Equals(value))
					m_bModified = true;
				m_strNameENG = value;
			}
			get { return m_strNameENG; }
		}
		public override String this[String fieldname] {
			get {
				// Matching uses the upper-cased name, so "strGroupID", "STRGROUPID" and
				// "strgroupid" all reach the strGroupID branch. Names not listed go to the base
				// indexer.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) {
					return strName.ToString();
				} else if (fieldname.Equals("STRDESCRIPTION")) {
					return strDescription.ToString();
				} else if (fieldname.Equals("IRIGHTS")) {
					return iRights.ToString();
				} else if (fieldname.Equals("STRDESCRIPTIONENG")) {
					return strDescriptionENG.ToString();
				} else if (fieldname.Equals("STRGROUPID")) {
					return strGroupID.ToString();
				} else if (fieldname.Equals("STRCORRELATEDTABLES")) {
					return strCorrelatedTables.ToString();
				} else if (fieldname.Equals("IPROG")) {
					return iProg.ToString();
				} else if (fieldname.Equals("STRNAMEENG")) {
					return strNameENG.ToString();
				} else
					return base[fieldname];
			}
			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) {
					strName = value; return;
				} else if (fieldname.Equals("STRDESCRIPTION")) {
					strDescription = value; return;
				} else if (fieldname.Equals("IRIGHTS")) {
					// The text is parsed first, so "12" sets iRights to 12 and marks the record
					// modified unless it was already 12.
					iRights = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("STRDESCRIPTIONENG")) {
					strDescriptionENG = value; return;
				} else if (fieldname.Equals("STRGROUPID")) {
					strGroupID = value; return;
				} else if (fieldname.Equals("STRCORRELATEDTABLES")) {
					strCorrelatedTables = value; return;
				} else if (fieldname.Equals("IPROG")) {
					iProg = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("STRNAMEENG")) {
					strNameENG = value; return;
				} else
					base[fieldname] = value;
			}
		}
	}
}
