/*
 * A serializable record holding three strings (strRefID, strRSAKey, strRefTable), an integer
 * iFlags and a date dtKeyDate, tagged "RSAKeyContainer" through the base class's m_strTable. Typed
 * setters store values and raise the shared m_bModified flag only when a value differs. vSetData
 * copies every field from another instance. The string indexer reads or writes by upper-cased
 * property name and hands unknown names to the base indexer.
 */
using System;
namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoRSAKeyContainer : ExoBase {
		private String m_strRefID;
		private String m_strRSAKey;
		private int m_iFlags;
		private DateTime m_dtKeyDate;
		private String m_strRefTable;
		public ExoRSAKeyContainer() {
			m_strTable = "RSAKeyContainer";
			m_strRefID = "";
			m_strRSAKey = "";
			m_strRefTable = "";
		}
		public override void vSetData(ExoBase data) {
			base.vSetData(data);
			// The cast throws InvalidCastException for any other ExoBase type. Fields are assigned
			// directly, so these copies do not set m_bModified.
			ExoRSAKeyContainer tmp = (ExoRSAKeyContainer)data;
			m_strRefID = tmp.m_strRefID;
			m_strRSAKey = tmp.m_strRSAKey;
			m_iFlags = tmp.m_iFlags;
			m_dtKeyDate = tmp.m_dtKeyDate;
			m_strRefTable = tmp.m_strRefTable;
		}
		public override ExoBase pGetEmpty() {
			return new ExoRSAKeyContainer();
		}
		public string strRefID {
			set {
				if (value == null) value = "";
				if (!m_strRefID.Equals(value))
					m_bModified = true;
				m_strRefID = value;
			}
			get { return m_strRefID; }
		}
		public string strRSAKey {
			set {
				if (value == null) value = "";
				if (!m_strRSAKey.Equals(value))
					m_bModified = true;
				m_strRSAKey = value;
			}
			get { return m_strRSAKey; }
		}
		public int iFlags {
			set {
				if (!m_iFlags.Equals(value))
					m_bModified = true;
				m_iFlags = value;
			}
			get { return m_iFlags; }
		}
		public DateTime dtKeyDate {
			set {
				// DateTime.Equals compares ticks only, so the same clock time with a different
				// Kind counts as unchanged.
				if (!m_dtKeyDate.Equals(value))
					m_bModified = true;
				m_dtKeyDate = value;
			}
			get { return m_dtKeyDate; }
		}
		public string strRefTable {
			set {
				if (value == null) value = "";
				if (!m_strRefTable.Equals(value))
					m_bModified = true;
				m_strRefTable = value;
			}
			get { return m_strRefTable; }
		}
		public override String this[String fieldname] {
			get {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRREFID")) {
					return strRefID.ToString();
				} else if (fieldname.Equals("STRRSAKEY")) {
					return strRSAKey.ToString();
				} else if (fieldname.Equals("IFLAGS")) {
					return iFlags.ToString();
				} else if (fieldname.Equals("DTKEYDATE")) {
					// Only the date part is returned, in the current culture's short format; the
					// time of day is dropped.
					return dtKeyDate.ToShortDateString();
				} else if (fieldname.Equals("STRREFTABLE")) {
					return strRefTable.ToString();
				} else
					return base[fieldname];
			}
			set {
				// There is no DTKEYDATE branch on this side, so writing that name goes to the base
				// indexer. dtKeyDate changes only through its property or vSetData.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRREFID")) {
					strRefID = value; return;
				} else if (fieldname.Equals("STRRSAKEY")) {
					strRSAKey = value; return;
				} else if (fieldname.Equals("IFLAGS")) {
					iFlags = Convert.ToInt32(value); return;
				} else if (fieldname.Equals("STRREFTABLE")) {
					strRefTable = value; return;
				} else
					base[fieldname] = value;
			}
		}
	}
}
