/*
 * Holds one serializable record for the table name "Logon": a build date, a user name and ID, two
 * Bemerkung texts, flags, an app name, strChecksumme and a table version. The property setters
 * raise the inherited m_bModified flag on changed values, while vSetData copies all nine fields
 * from another ExoLogon without using them. The indexer maps upper-cased property names to the
 * fields for reading and writing and sends unknown names to ExoBase.
 */
using System;
namespace BrareVan.ExchangeObjects
{
	[Serializable]
	public class ExoLogon : ExoBase
	{
		/// <summary>
		/// An unset build date stays at DateTime.MinValue. The strings start empty, so the setters'
		/// Equals calls never see a null field.
		/// </summary>
		private DateTime m_dtBuild = DateTime.MinValue;
		private string m_strUser = "";
		private string m_strBemerkung = "";
		private int m_iFlags = 0;
		private int m_iUserID = 0;
		private string m_strApp = "";
		/// <summary>
		/// Stored and compared exactly as given; nothing in this class computes or verifies the
		/// value.
		/// </summary>
		private string m_strChecksumme = "";
		private int m_iTableVersion = 0;
		private string m_strBemerkungEng = "";
		public ExoLogon():base()
		{
			m_strTable = "Logon";
		}
		/// <summary>
		/// A data object of another ExoBase subclass makes the cast throw InvalidCastException
		/// after base.vSetData has run, so the base part may already have been overwritten.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			ExoLogon td = (ExoLogon)data;
			m_dtBuild = td.m_dtBuild;
			m_strUser = td.m_strUser;
			m_strBemerkung = td.m_strBemerkung;
			m_iFlags = td.m_iFlags;
			m_iUserID = td.m_iUserID;
			m_strApp = td.m_strApp;
			m_strChecksumme = td.m_strChecksumme;
			m_iTableVersion = td.m_iTableVersion;
			m_strBemerkungEng = td.m_strBemerkungEng;
		}
		public override ExoBase pGetEmpty()
		{
			return new ExoLogon();
		}
		public DateTime dtBuild
		{
			get { return m_dtBuild; }
			set
			{
				// DateTime.Equals compares ticks, so a build time that differs only in
				// DateTimeKind counts as unchanged.
				if (!m_dtBuild.Equals(value)) { m_bModified = true; }
				m_dtBuild = value;
			}
		}
		public string strUser
		{
			get { return m_strUser; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strUser.Equals(value)) { m_bModified = true; }
				m_strUser = value;
			}
		}
		public string strBemerkung
		{
			get { return m_strBemerkung; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strBemerkung.Equals(value)) { m_bModified = true; }
				m_strBemerkung = value;
			}
		}
		public int iFlags
		{
			get { return m_iFlags; }
			set
			{
				if (!m_iFlags.Equals(value)) { m_bModified = true; }
				m_iFlags = value;
			}
		}
		public int iUserID
		{
			get { return m_iUserID; }
			set
			{
				if (!m_iUserID.Equals(value)) { m_bModified = true; }
				m_iUserID = value;
			}
		}
		public string strApp
		{
			get { return m_strApp; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strApp.Equals(value)) { m_bModified = true; }
				m_strApp = value;
			}
		}
		public string strChecksumme
		{
			get { return m_strChecksumme; }
			set
			{
				if (value == null) { value = ""; }
				if (!m_strChecksumme.Equals(value)) { m_bModified = true; }
				m_strChecksumme=value;
			}
		}
		public int iTableVersion
		{
			get { return m_iTableVersion; }
			set
			{
				if (!m_iTableVersion.Equals(value)) { m_bModified = true; }
				m_iTableVersion = value;
			}
		}
		public string strBemerkungEng
		{
			get { return m_strBemerkungEng; }
			set 
			{
				if (value == null) { value = ""; }
				if (!m_strBemerkungEng.Equals(value)) { m_bModified = true; }
				m_strBemerkungEng = value; 
			}
		}
		public override string this[string fieldname]
		{
			get
			{
				fieldname = fieldname.ToUpper();
				// The build date reads back as a culture-dependent short date, so its time of day
				// is lost in this text form.
				if (fieldname.Equals("DTBUILD")) { return dtBuild.ToShortDateString(); }
				if (fieldname.Equals("STRUSER")) { return strUser.ToString(); }
				if (fieldname.Equals("STRBEMERKUNG")) { return strBemerkung.ToString(); }
				if (fieldname.Equals("IFLAGS")) { return iFlags.ToString(); }
				if (fieldname.Equals("IUSERID")) { return iUserID.ToString(); }
				if (fieldname.Equals("STRAPP")) { return strApp.ToString(); }
				if (fieldname.Equals("STRCHECKSUMME")) { return strChecksumme.ToString(); }
				if (fieldname.Equals("ITABLEVERSION")) { return iTableVersion.ToString(); }
				if (fieldname.Equals("STRBEMERKUNGENG")) { return strBemerkungEng.ToString(); }
				return base[fieldname];
			}
			set
			{
				// This setter has no DTBUILD branch, so that key goes on to the ExoBase indexer,
				// and within this class only dtBuild and vSetData write the build date.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("STRUSER")) { strUser = value; return; }
				if (fieldname.Equals("STRBEMERKUNG")) { strBemerkung = value; return; }
				// Numeric keys are parsed with Convert.ToInt32: "3" gives 3 and null gives 0.
				// Non-numeric text throws FormatException without touching the field.
				if (fieldname.Equals("IFLAGS")) { iFlags = Convert.ToInt32(value); return; }
				if (fieldname.Equals("IUSERID")) { iUserID = Convert.ToInt32(value); return; }
				if (fieldname.Equals("STRAPP")) { strApp = value; return; }
				if (fieldname.Equals("STRCHECKSUMME")) { strChecksumme = value; return; }
				if (fieldname.Equals("ITABLEVERSION")) { iTableVersion = Convert.ToInt32(value); return; }
				if (fieldname.Equals("STRBEMERKUNGENG")) { strBemerkungEng = value; return; }
				// Names not matched above, including DTBUILD, reach the ExoBase indexer already
				// upper-cased.
				base[fieldname] = value;
			}
		}
	}
}
