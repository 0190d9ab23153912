/*
 * Holds one row of the Tagebuch table as a serializable ExoBase subclass with twenty typed fields.
 * The typed properties guard writes so that the inherited m_bModified flag is raised only when a
 * value actually changes. vSetData copies a whole record from another ExoTagebuch, and pGetEmpty
 * returns a blank instance of the same type. The indexer lets callers read every field as text and
 * write the string and integer fields by name. Any name it does not recognise is passed to the
 * base indexer in both directions.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	[Serializable]
	public class ExoTagebuch : ExoBase
    {
		#region variables
		/// <summary>
		/// Every string field starts as "", and its setter replaces null with "", so Equals can be
		/// called on the field without a null check.
		/// </summary>
		private string              m_strName = "";
		private string              m_strFirmaID = "";
		private string              m_strKurz = "";
		/// <summary>
		/// DateTime fields hold DateTime.MinValue until they are set, and the indexer shows them
		/// through ToShortDateString.
		/// </summary>
		private System.DateTime	    m_dtBuild;
		private string              m_strUser = "";
		private string              m_striLogID = "";
		private string              m_strLogoPath = "";
		private int                 m_iTyp;
		private int                 m_iFlags;
		private System.DateTime	    m_dtGueltigVon;
		private System.DateTime	    m_dtGueltigBis;
		private string              m_strWarnvermerk = "";
		private string              m_strChecksumme = "";
		private int                 m_iTableVersion;
		private string              m_strWarnvermerkLang = "";
		private string              m_strZusatzwort = "";
		private string              m_strLogVonBisID = "";
		private System.DateTime 	m_dtEditDate;
		private string              m_strEditUser = "";
		private int                 m_iSortIndex;
        #endregion

        #region constructor
        public ExoTagebuch() : base()
        {
			// m_strTable is set on each construction, so instances made by pGetEmpty also carry
			// the table name.
			m_strTable = "Tagebuch";
        }
		#endregion
		public override void vSetData(ExoBase data)
        {
			base.vSetData(data);

			// The cast requires an ExoTagebuch and throws InvalidCastException for other
			// subclasses. Each field below is assigned directly, bypassing the setters, so the
			// copy does not raise m_bModified. Any field added to the class must also be copied
			// here, or it keeps its old value after a copy.
			ExoTagebuch exo = (ExoTagebuch)data;
            m_strName = exo.m_strName;
			m_strFirmaID = exo.m_strFirmaID;
			m_strKurz = exo.m_strKurz;
			m_dtBuild = exo.m_dtBuild;
			m_strUser = exo.m_strUser;
			m_striLogID = exo.m_striLogID;
			m_strLogoPath = exo.m_strLogoPath;
			m_iTyp = exo.m_iTyp;
			m_iFlags = exo.m_iFlags;
			m_dtGueltigVon = exo.m_dtGueltigVon;
			m_dtGueltigBis = exo.m_dtGueltigBis;
			m_strWarnvermerk = exo.m_strWarnvermerk;
			m_strChecksumme = exo.m_strChecksumme;
			m_iTableVersion = exo.m_iTableVersion;
			m_strWarnvermerkLang = exo.m_strWarnvermerkLang;
			m_strZusatzwort = exo.m_strZusatzwort;
			m_strLogVonBisID = exo.m_strLogVonBisID;
			m_dtEditDate = exo.m_dtEditDate;
			m_strEditUser = exo.m_strEditUser;
			m_iSortIndex = exo.m_iSortIndex;
        }
 
        #region set_get
		/// <summary>
		/// Returns a new instance typed as ExoBase, so code that knows only the base type can get a
		/// blank object of this concrete class, with empty strings, zeros and DateTime.MinValue.
		/// </summary>
		public override ExoBase pGetEmpty()
        {
			return new ExoTagebuch();
        }
	
		public string strName
		{ 
			get { return m_strName ; } 
			set 
			{ 
				string strTemp = value; 

				// Null is normalised before the comparison. If the field holds "" and null is
				// assigned, strTemp becomes "", Equals is true, and the flag stays as it was.
				if (strTemp == null) 
					strTemp = ""; 

				// The flag is only ever set to true here and never cleared, so restoring an
				// earlier value does not undo a change mark.
				if(!(m_strName.Equals(strTemp))) m_bModified = true; 
				
				m_strName = strTemp ; 
			} 
		} 

		public string strFirmaID
		{ 
			get { return m_strFirmaID ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strFirmaID.Equals(strTemp))) m_bModified = true; 
				
				m_strFirmaID = strTemp ; 
			} 
		} 

		public string strKurz
		{ 
			get { return m_strKurz ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strKurz.Equals(strTemp))) m_bModified = true; 
				
				m_strKurz = strTemp ; 
			} 
		} 

		public System.DateTime dtBuild
		{ 
			get { return m_dtBuild; } 
			set 
			{ 
				// DateTime.Equals compares the full value including the time. Changing only the
				// time of day therefore marks the record modified, even though the indexer shows
				// only the date.
				if(!(m_dtBuild.Equals(value))) m_bModified = true; 

				m_dtBuild = value; 
			} 
		} 

		public string strUser
		{ 
			get { return m_strUser ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strUser.Equals(strTemp))) m_bModified = true; 
				
				m_strUser = strTemp ; 
			} 
		} 

		/// <summary>
		/// This field is a string, so the indexer stores the given text unchanged instead of
		/// converting it as it does for iTyp.
		/// </summary>
		public string striLogID
		{ 
			get { return m_striLogID ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_striLogID.Equals(strTemp))) m_bModified = true; 
				
				m_striLogID = strTemp ; 
			} 
		} 

		public string strLogoPath
		{ 
			get { return m_strLogoPath ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strLogoPath.Equals(strTemp))) m_bModified = true; 
				
				m_strLogoPath = strTemp ; 
			} 
		} 

		public int iTyp 
		{
			get { return m_iTyp ; }
			set
			{
				if (!(m_iTyp.Equals(value))) m_bModified = true;

				m_iTyp = value;
			}
		}

		public int iFlags 
		{
			get { return m_iFlags ; }
			set
			{
				if (!(m_iFlags.Equals(value))) m_bModified = true;

				m_iFlags = value;
			}
		}

		public System.DateTime dtGueltigVon
		{ 
			get { return m_dtGueltigVon; } 
			set 
			{ 
				if(!(m_dtGueltigVon.Equals(value))) m_bModified = true; 

				m_dtGueltigVon = value; 
			} 
		} 

		public System.DateTime dtGueltigBis
		{ 
			get { return m_dtGueltigBis; } 
			set 
			{ 
				if(!(m_dtGueltigBis.Equals(value))) m_bModified = true; 

				m_dtGueltigBis = value; 
			} 
		} 

		public string strWarnvermerk
		{ 
			get { return m_strWarnvermerk ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strWarnvermerk.Equals(strTemp))) m_bModified = true; 
				
				m_strWarnvermerk = strTemp ; 
			} 
		} 

		public string strChecksumme
		{ 
			get { return m_strChecksumme ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strChecksumme.Equals(strTemp))) m_bModified = true; 
				
				m_strChecksumme = strTemp ; 
			} 
		} 

		/// <summary>
		/// This value is written by name through Convert.ToInt32 in the indexer, like iTyp, iFlags
		/// and iSortIndex.
		/// </summary>
		public int iTableVersion 
		{
			get { return m_iTableVersion ; }
			set
			{
				if (!(m_iTableVersion.Equals(value))) m_bModified = true;

				m_iTableVersion = value;
			}
		}

		public string strWarnvermerkLang
		{ 
			get { return m_strWarnvermerkLang ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strWarnvermerkLang.Equals(strTemp))) m_bModified = true; 
				
				m_strWarnvermerkLang = strTemp ; 
			} 
		} 

		public string strZusatzwort
		{ 
			get { return m_strZusatzwort ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strZusatzwort.Equals(strTemp))) m_bModified = true; 
				
				m_strZusatzwort = strTemp ; 
			} 
		} 

		public string strLogVonBisID
		{ 
			get { return m_strLogVonBisID ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strLogVonBisID.Equals(strTemp))) m_bModified = true; 
				
				m_strLogVonBisID = strTemp ; 
			} 
		} 

		public System.DateTime dtEditDate
		{ 
			get { return m_dtEditDate; } 
			set 
			{ 
				if(!(m_dtEditDate.Equals(value))) m_bModified = true; 

				m_dtEditDate = value; 
			} 
		} 

		public string strEditUser
		{ 
			get { return m_strEditUser ; } 
			set 
			{ 
				string strTemp = value; 

				if (strTemp == null) 
					strTemp = ""; 

				if(!(m_strEditUser.Equals(strTemp))) m_bModified = true; 
				
				m_strEditUser = strTemp ; 
			} 
		} 

		public int iSortIndex 
		{
			get { return m_iSortIndex ; }
			set
			{
				if (!(m_iSortIndex.Equals(value))) m_bModified = true;

				m_iSortIndex = value;
			}
		}

		public override String this[String fieldname] 
		{
			get 
			{
				// Upper-casing makes lookups case-insensitive in the current culture, and a null
				// name throws NullReferenceException. The comparisons below run in order, and the
				// first match returns.
				fieldname = fieldname.ToUpper();

				if (fieldname.Equals("STRNAME")) 
					return strName.ToString();
	
				if (fieldname.Equals("STRFIRMAID")) 
					return strFirmaID.ToString();
	
				if (fieldname.Equals("STRKURZ")) 
					return strKurz.ToString();
	
				// Only the short date is returned, so the time part of the value cannot be read
				// back through the indexer.
				if (fieldname.Equals("DTBUILD")) 
					return dtBuild.ToShortDateString();
	
				if (fieldname.Equals("STRUSER")) 
					return strUser.ToString();
	
				if (fieldname.Equals("STRILOGID")) 
					return striLogID.ToString();
	
				if (fieldname.Equals("STRLOGOPATH")) 
					return strLogoPath.ToString();
	
				if (fieldname.Equals("ITYP")) 
					return iTyp.ToString();
	
				if (fieldname.Equals("IFLAGS")) 
					return iFlags.ToString();
	
				if (fieldname.Equals("DTGUELTIGVON")) 
					return dtGueltigVon.ToShortDateString();
	
				if (fieldname.Equals("DTGUELTIGBIS")) 
					return dtGueltigBis.ToShortDateString();
	
				if (fieldname.Equals("STRWARNVERMERK")) 
					return strWarnvermerk.ToString();
	
				if (fieldname.Equals("STRCHECKSUMME")) 
					return strChecksumme.ToString();
	
				if (fieldname.Equals("ITABLEVERSION")) 
					return iTableVersion.ToString();
	
				if (fieldname.Equals("STRWARNVERMERKLANG")) 
					return strWarnvermerkLang.ToString();
	
				if (fieldname.Equals("STRZUSATZWORT")) 
					return strZusatzwort.ToString();
	
				if (fieldname.Equals("STRLOGVONBISID")) 
					return strLogVonBisID.ToString();
	
				if (fieldname.Equals("DTEDITDATE")) 
					return dtEditDate.ToShortDateString();
	
				if (fieldname.Equals("STREDITUSER")) 
					return strEditUser.ToString();
	
				if (fieldname.Equals("ISORTINDEX")) 
					return iSortIndex.ToString();
	
				// Names not listed above, for example one defined by ExoBase, are resolved by the
				// base indexer.
				return base[fieldname];
			}
			set 
			{
				// There are no branches for DTBUILD, DTGUELTIGVON, DTGUELTIGBIS or DTEDITDATE, so
				// writing those names goes to the base indexer. In this class, dates are set
				// through the typed properties.
				fieldname = fieldname.ToUpper();

				// Each assignment goes through the property setter, so change tracking applies.
				// For the integer fields, "12" stores 12, while null stores 0 and marks a change
				// if the old value was nonzero. Text such as "abc" throws FormatException, and
				// "3000000000" throws OverflowException.
				if (fieldname.Equals("STRNAME")) 
					strName = value;
				else	
				if (fieldname.Equals("STRFIRMAID")) 
					strFirmaID = value;
				else	
				if (fieldname.Equals("STRKURZ")) 
					strKurz = value;
				else	
				if (fieldname.Equals("STRUSER")) 
					strUser = value;
				else	
				if (fieldname.Equals("STRILOGID")) 
					striLogID = value;
				else	
				if (fieldname.Equals("STRLOGOPATH")) 
					strLogoPath = value;
				else	
				if (fieldname.Equals("ITYP")) 
					iTyp = Convert.ToInt32(value);
				else	
				if (fieldname.Equals("IFLAGS")) 
					iFlags = Convert.ToInt32(value);
				else	
				if (fieldname.Equals("STRWARNVERMERK")) 
					strWarnvermerk = value;
				else	
				if (fieldname.Equals("STRCHECKSUMME")) 
					strChecksumme = value;
				else	
				if (fieldname.Equals("ITABLEVERSION")) 
					iTableVersion = Convert.ToInt32(value);
				else	
				if (fieldname.Equals("STRWARNVERMERKLANG")) 
					strWarnvermerkLang = value;
				else	
				if (fieldname.Equals("STRZUSATZWORT")) 
					strZusatzwort = value;
				else	
				if (fieldname.Equals("STRLOGVONBISID")) 
					strLogVonBisID = value;
				else	
				if (fieldname.Equals("STREDITUSER")) 
					strEditUser = value;
				else	
				if (fieldname.Equals("ISORTINDEX")) 
					iSortIndex = Convert.ToInt32(value);
				else	
				base[fieldname] = value;
			}
		}
		#endregion
	}
}
