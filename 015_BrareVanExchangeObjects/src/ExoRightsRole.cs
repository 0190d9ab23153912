/*
 * A serializable record tagged "RightsRole" carrying strName, iFlags and iProg. It has
 * change-tracking setters, a field-copying vSetData and a name-based string indexer that falls
 * back to the base class.
 */
using System;
namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoRightsRole : ExoBase {
		private String m_strName;
		private int m_iFlags;
		private int m_iProg;
		public ExoRightsRole() {
			m_strTable = "RightsRole";
			m_strName = "";
		}
		public override void vSetData(ExoBase data) {
			base.vSetData(data);
			ExoRightsRole tmp = (ExoRightsRole)data;
			m_strName = tmp.m_strName;
			m_iFlags = tmp.m_iFlags;
			m_iProg = tmp.m_iProg;
		}
		/// <summary>
		/// Returns a new instance whose name is empty and whose integers are 0; nothing is copied
		/// from this one.
		/// </summary>
		public override ExoBase pGetEmpty() {
			return new ExoRightsRole();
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
		public int iFlags {
			set {
				if (!m_iFlags.Equals(value))
					m_bModified = true;
				m_iFlags = value;
			}
			get { return m_iFlags; }
		}
		public int iProg {
			set {
				if (!m_iProg.Equals(value))
					m_bModified = true;
				m_iProg = value;
			}
			get { return m_iProg; }
		}
		public override String this[String fieldname] {
			get {
				// Names are compared after upper-casing, so any casing matches. A null name throws
				// NullReferenceException before any branch.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) {
					return strName.ToString();
				} else if (fieldname.Equals("IFLAGS")) {
					return iFlags.ToString();
				} else if (fieldname.Equals("IPROG")) {
					return iProg.ToString();
				} else
					return base[fieldname];
			}
			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) {
					strName = value; return;
				} else if (fieldname.Equals("IFLAGS")) {
					iFlags = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("IPROG")) {
					// A failed conversion throws before the setter runs, so iProg and the modified
					// flag stay unchanged.
					iProg = Convert.ToInt32(value); return;
				} else
					base[fieldname] = value;
			}
		}
	}
}
