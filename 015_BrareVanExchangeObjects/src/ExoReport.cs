/*
 * A serializable record tagged "Report" with two strings, strSQL and strReportFile, using the same
 * change-tracking setters, field-copying vSetData and name-based indexer as its sibling records.
 */
using System;
namespace BrareVan.ExchangeObjects {
	[Serializable]
	public class ExoReport : ExoBase {
		private String m_strSQL;
		private String m_strReportFile;
		public ExoReport() {
			m_strTable = "Report";
			m_strSQL = "";
			m_strReportFile = "";
		}
		public override void vSetData(ExoBase data) {
			base.vSetData(data);
			ExoReport tmp = (ExoReport)data;
			m_strSQL = tmp.m_strSQL;
			m_strReportFile = tmp.m_strReportFile;
		}
		public override ExoBase pGetEmpty() {
			return new ExoReport();
		}
		public string strSQL {
			set {
				// Unlike the other records here, null is not mapped to empty; a null assigned here
				// is kept as is.
				if (!String.Equals(m_strSQL, value))
					m_bModified = true;
				m_strSQL = value;
			}
			get { return m_strSQL; }
		}
		public string strReportFile {
			set {
				// The static String.Equals accepts null on either side, so a null stored earlier
				// does not make this comparison throw. Null also counts as different from empty.
				if (!String.Equals(m_strReportFile, value))
					m_bModified = true;
				m_strReportFile = value;
			}
			get { return m_strReportFile; }
		}
		public override String this[String fieldname] {
			get {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRSQL")) {
					// The property is returned without ToString, so a stored null comes back as
					// null rather than throwing.
					return strSQL;
				} else if (fieldname.Equals("STRREPORTFILE")) {
					return strReportFile;
				} else
					return base[fieldname];
			}
			set {
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRSQL")) {
					strSQL = value; return;
				} else if (fieldname.Equals("STRREPORTFILE")) {
					strReportFile = value; return;
				} else
					base[fieldname] = value;
			}
		}
	}
}
