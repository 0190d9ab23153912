/*
 * A serializable record tagged "RightsGroups" holding strName, strNameENG, iFlags and iProg. Each
 * typed setter marks the shared m_bModified flag only on a real change. vSetData copies all four
 * fields from another instance of this class. The string indexer maps upper-cased property names
 * to these setters and getters and passes any other name to the base.
 */
using System;
namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoRightsGroups : ExoBase {
		private String m_strName;
		private int m_iFlags;
		private int m_iProg;
		private String m_strNameENG;
		public ExoRightsGroups() {
			m_strTable = "RightsGroups";
			m_strName = "";
			m_strNameENG = "";
		}
		public override void vSetData(ExoBase data) {
			base.vSetData(data);
			// The argument must be an ExoRightsGroups, or the cast throws InvalidCastException.
			// The copies bypass the setters, so nothing here flags a change.
			ExoRightsGroups tmp = (ExoRightsGroups)data;
			m_strName = tmp.m_strName;
			m_iFlags = tmp.m_iFlags;
			m_iProg = tmp.m_iProg;
			m_strNameENG = tmp.m_strNameENG;
		}
		public override ExoBase pGetEmpty() {
			return new ExoRightsGroups();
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
				// int.Equals compares values, so writing 5 over 5 leaves m_bModified as it was.
				// The flag is only ever set to true here, never cleared.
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
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) {
					return strName.ToString();
				} else if (fieldname.Equals("IFLAGS")) {
					return iFlags.ToString();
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
				} else if (fieldname.Equals("IFLAGS")) {
					// "7" gives 7 and null gives 0. Non-numeric or out-of-range text throws before
					// iFlags is touched.
					iFlags = Convert.ToInt32(value); return;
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
