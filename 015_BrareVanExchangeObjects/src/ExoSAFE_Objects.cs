/*
 * A serializable record tagged "SAFE_Objects" with three strings (strName, strDesc, strUniqueID)
 * and three integers (iRefID, iRefTypID, iType). Typed setters store values and raise m_bModified
 * when a value actually changes, turning null strings into empty. vSetData copies all six fields
 * from another instance. The string indexer lets callers read and write fields by upper-cased
 * property name, converting integer text on write and delegating unknown names to the base
 * indexer.
 */
using System;
namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoSAFE_Objects : ExoBase {
		private String m_strName;
		private int m_iRefID;
		private int m_iRefTypID;
		private String m_strDesc;
		private String m_strUniqueID;
		private int m_iType;
		/// <summary>
		/// Integers keep their default of 0. Only the strings need explicit empty values, because
		/// their setters call Equals on the stored value.
		/// </summary>
		public ExoSAFE_Objects() {
			m_strTable = "SAFE_Objects";
			m_strName = "";
			m_strDesc = "";
			m_strUniqueID = "";
		}
		public override void vSetData(ExoBase data) {
			base.vSetData(data);
			ExoSAFE_Objects tmp = (ExoSAFE_Objects)data;
			m_strName = tmp.m_strName;
			m_iRefID = tmp.m_iRefID;
			m_iRefTypID = tmp.m_iRefTypID;
			m_strDesc = tmp.m_strDesc;
			m_strUniqueID = tmp.m_strUniqueID;
			m_iType = tmp.m_iType;
		}
		/// <summary>
		/// This returns a blank instance, not a copy. Calling vSetData on it with an existing
		/// record yields a field-by-field duplicate.
		/// </summary>
		public override ExoBase pGetEmpty() {
			return new ExoSAFE_Objects();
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
		public int iRefID {
			set {
				if (!m_iRefID.Equals(value))
					m_bModified = true;
				m_iRefID = value;
			}
			get { return m_iRefID; }
		}
		public int iRefTypID {
			set {
				if (!m_iRefTypID.Equals(value))
					m_bModified = true;
				m_iRefTypID = value;
			}
			get { return m_iRefTypID; }
		}
		public string strDesc {
			set {
				if (value == null) value = "";
				if (!m_strDesc.Equals(value))
					m_bModified = true;
				m_strDesc = value;
			}
			get { return m_strDesc; }
		}
		public string strUniqueID {
			set {
				if (value == null) value = "";
				if (!m_strUniqueID.Equals(value))
					m_bModified = true;
				m_strUniqueID = value;
			}
			get { return m_strUniqueID; }
		}
		public int iType {
			set {
				if (!m_iType.Equals(value))
					m_bModified = true;
				m_iType = value;
			}
			get { return m_iType; }
		}
		public override String this[String fieldname] {
			get {
				// Each branch compares the whole upper-cased name, so "IREFID" never matches the
				// "IREFTYPID" branch or the reverse. A near-miss name ends at the base indexer.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) {
					return strName.ToString();
				} else if (fieldname.Equals("IREFID")) {
					return iRefID.ToString();
				} else if (fieldname.Equals("IREFTYPID")) {
					return iRefTypID.ToString();
				} else if (fieldname.Equals("STRDESC")) {
					return strDesc.ToString();
				} else if (fieldname.Equals("STRUNIQUEID")) {
					return strUniqueID.ToString();
				} else if (fieldname.Equals("ITYPE")) {
					return iType.ToString();
				} else
					return base[fieldname];
			}
			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRNAME")) {
					strName = value; return;
				} else if (fieldname.Equals("IREFID")) {
					// Surrounding whitespace is allowed, so " 15 " parses to 15. "1.5" throws
					// FormatException before the setter runs.
					iRefID = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("IREFTYPID")) {
					iRefTypID = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("STRDESC")) {
					strDesc = value; return;
				} else if (fieldname.Equals("STRUNIQUEID")) {
					strUniqueID = value; return;
				} else if (fieldname.Equals("ITYPE")) {
					iType = Convert.ToInt32(value); return;
				} else
					base[fieldname] = value;
			}
		}
	}
}
