/*
 * A serializable record tagged "SAFE_Plan" carrying four strings and ten integers: reference ids,
 * a plan type, parent-plan reference ids, a position, a size and a flags field. All state lives in
 * private fields read through plain getters. Writes arrive through the typed setters, which set
 * m_bModified only on an actual change, or through the string indexer, which converts integer text
 * and forwards to those same setters. vSetData overwrites every field from another ExoSAFE_Plan
 * without using the setters, and pGetEmpty supplies a blank instance of the same type.
 */
using System;
namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoSAFE_Plan : ExoBase {
		private int m_iRefID;
		private int m_iRefTypID;
		private String m_strPlanFile;
		private int m_iPlanType;
		private String m_strPlanName;
		private String m_strPlanDesc;
		private String m_strUniqueID;
		private int m_iParentPlanRefID;
		private int m_iParentPlanRefTypID;
		private int m_iPositionX;
		private int m_iPositionY;
		private int m_iWidth;
		private int m_iHeight;
		private int m_iFlags;
		/// <summary>
		/// The ten integers default to 0. Only the four strings are set, to empty, so their setters
		/// can call Equals on them.
		/// </summary>
		public ExoSAFE_Plan() {
			m_strTable = "SAFE_Plan";
			m_strPlanFile = "";
			m_strPlanName = "";
			m_strPlanDesc = "";
			m_strUniqueID = "";
		}
		/// <summary>
		/// Fourteen fields are copied. A field added to the class must also be added here and to
		/// both indexer branches, or copies and name-based access will not include it.
		/// </summary>
		public override void vSetData(ExoBase data) {
			base.vSetData(data);
			// An ExoBase of another record type raises InvalidCastException here, after
			// base.vSetData has already returned, so any base-level copying it did stays in place.
			ExoSAFE_Plan tmp = (ExoSAFE_Plan)data;
			m_iRefID = tmp.m_iRefID;
			m_iRefTypID = tmp.m_iRefTypID;
			m_strPlanFile = tmp.m_strPlanFile;
			m_iPlanType = tmp.m_iPlanType;
			m_strPlanName = tmp.m_strPlanName;
			m_strPlanDesc = tmp.m_strPlanDesc;
			m_strUniqueID = tmp.m_strUniqueID;
			m_iParentPlanRefID = tmp.m_iParentPlanRefID;
			m_iParentPlanRefTypID = tmp.m_iParentPlanRefTypID;
			m_iPositionX = tmp.m_iPositionX;
			m_iPositionY = tmp.m_iPositionY;
			m_iWidth = tmp.m_iWidth;
			m_iHeight = tmp.m_iHeight;
			m_iFlags = tmp.m_iFlags;
		}
		public override ExoBase pGetEmpty() {
			return new ExoSAFE_Plan();
		}
		public int iRefID {
			set {
				// Equality is by value, so the flag rises only when the number changes: 10 to 11
				// sets it, but 10 to 10 does not.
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
		public string strPlanFile {
			set {
				if (value == null) value = "";
				// The comparison is ordinal, so "Plan" and "plan" differ and a change of casing
				// alone still marks the record modified.
				if (!m_strPlanFile.Equals(value))
					m_bModified = true;
				m_strPlanFile = value;
			}
			get { return m_strPlanFile; }
		}
		public int iPlanType {
			set {
				if (!m_iPlanType.Equals(value))
					m_bModified = true;
				m_iPlanType = value;
			}
			get { return m_iPlanType; }
		}
		public string strPlanName {
			set {
				if (value == null) value = "";
				if (!m_strPlanName.Equals(value))
					m_bModified = true;
				m_strPlanName = value;
			}
			get { return m_strPlanName; }
		}
		public string strPlanDesc {
			set {
				if (value == null) value = "";
				if (!m_strPlanDesc.Equals(value))
					m_bModified = true;
				m_strPlanDesc = value;
			}
			get { return m_strPlanDesc; }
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
		public int iParentPlanRefID {
			set {
				if (!m_iParentPlanRefID.Equals(value))
					m_bModified = true;
				m_iParentPlanRefID = value;
			}
			get { return m_iParentPlanRefID; }
		}
		public int iParentPlanRefTypID {
			set {
				if (!m_iParentPlanRefTypID.Equals(value))
					m_bModified = true;
				m_iParentPlanRefTypID = value;
			}
			get { return m_iParentPlanRefTypID; }
		}
		public int iPositionX {
			set {
				// Position and size setters accept any int, including negatives, and none is
				// checked against another.
				if (!m_iPositionX.Equals(value))
					m_bModified = true;
				m_iPositionX = value;
			}
			get { return m_iPositionX; }
		}
		public int iPositionY {
			set {
				if (!m_iPositionY.Equals(value))
					m_bModified = true;
				m_iPositionY = value;
			}
			get { return m_iPositionY; }
		}
		public int iWidth {
			set {
				if (!m_iWidth.Equals(value))
					m_bModified = true;
				m_iWidth = value;
			}
			get { return m_iWidth; }
		}
		public int iHeight {
			set {
				if (!m_iHeight.Equals(value))
					m_bModified = true;
				m_iHeight = value;
			}
			get { return m_iHeight; }
		}
		public int iFlags {
			set {
				if (!m_iFlags.Equals(value))
					m_bModified = true;
				m_iFlags = value;
			}
			get { return m_iFlags; }
		}
		public override String this[String fieldname] {
			get {
				// Names are tested in declaration order, but each test is an exact match on the
				// upper-cased text, so the order never changes which branch wins.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IREFID")) {
					return iRefID.ToString();
				} else if (fieldname.Equals("IREFTYPID")) {
					return iRefTypID.ToString();
				} else if (fieldname.Equals("STRPLANFILE")) {
					return strPlanFile.ToString();
				} else if (fieldname.Equals("IPLANTYPE")) {
					return iPlanType.ToString();
				} else if (fieldname.Equals("STRPLANNAME")) {
					return strPlanName.ToString();
				} else if (fieldname.Equals("STRPLANDESC")) {
					return strPlanDesc.ToString();
				} else if (fieldname.Equals("STRUNIQUEID")) {
					return strUniqueID.ToString();
				} else if (fieldname.Equals("IPARENTPLANREFID")) {
					// Parent-plan ids come back as decimal text, for example "0" when the parent
					// fields were never set.
					return iParentPlanRefID.ToString();
				} else if (fieldname.Equals("IPARENTPLANREFTYPID")) {
					return iParentPlanRefTypID.ToString();
				} else if (fieldname.Equals("IPOSITIONX")) {
					return iPositionX.ToString();
				} else if (fieldname.Equals("IPOSITIONY")) {
					return iPositionY.ToString();
				} else if (fieldname.Equals("IWIDTH")) {
					return iWidth.ToString();
				} else if (fieldname.Equals("IHEIGHT")) {
					return iHeight.ToString();
				} else if (fieldname.Equals("IFLAGS")) {
					return iFlags.ToString();
				} else
					return base[fieldname];
			}
			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IREFID")) {
					// Conversion happens before the setter, so "abc" throws FormatException and
					// leaves iRefID and m_bModified as they were. A value beyond int range throws
					// OverflowException.
					iRefID = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("IREFTYPID")) {
					iRefTypID = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("STRPLANFILE")) {
					strPlanFile = value; return;
				} else if (fieldname.Equals("IPLANTYPE")) {
					iPlanType = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("STRPLANNAME")) {
					strPlanName = value; return;
				} else if (fieldname.Equals("STRPLANDESC")) {
					strPlanDesc = value; return;
				} else if (fieldname.Equals("STRUNIQUEID")) {
					strUniqueID = value; return;
				} else if (fieldname.Equals("IPARENTPLANREFID")) {
					iParentPlanRefID = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("IPARENTPLANREFTYPID")) {
					iParentPlanRefTypID = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("IPOSITIONX")) {
					// Writing "120" to IPOSITIONX stores 120 and flags the record only if the X
					// position was not already 120.
					iPositionX = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("IPOSITIONY")) {
					iPositionY = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("IWIDTH")) {
					iWidth = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("IHEIGHT")) {
					iHeight = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("IFLAGS")) {
					// IFLAGS is the last named branch. Any other name, including a misspelt one,
					// goes to base[fieldname] = value.
					iFlags = Convert.ToInt32(value); return;
				} else
					base[fieldname] = value;
			}
		}
	}
}
