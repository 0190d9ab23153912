/*
 * Holds one record each of the Appointments and Ausfertigungen tables as serializable objects
 * derived from ExoBase. Each has a typed property per column and a string indexer that reads and
 * writes columns by name. Each constructor stores its table name in the inherited m_strTable,
 * pGetEmpty yields a fresh default instance of the same type, and vSetData copies every column
 * from another object of that type after the base class has copied its own fields. Property
 * setters raise the inherited m_bModified flag only when a value actually changes, and string
 * setters turn null into an empty string. The indexer maps upper-cased column names onto these
 * properties and hands any name it does not know on to ExoBase.
 */
namespace BrareVan.ExchangeObjects {

	//*****************************************************
	// Table Appointments

	[System.Serializable()]
	public class ExoAppointments : ExoBase
	{
		/// <summary>
		/// Stores the table name in the inherited m_strTable. Every column keeps its default: 0 for
		/// ints, an empty string for strings and DateTime.MinValue for dates.
		/// </summary>
		public ExoAppointments(){
			m_strTable = "Appointments";
		}

		/// <summary>
		/// Copies all columns from data onto this object. The base class copies its fields first,
		/// then data is cast to ExoAppointments, so passing any other ExoBase subtype, such as an
		/// ExoAusfertigungen, throws InvalidCastException.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			// check for base class fields
			base.vSetData(data);
			ExoAppointments ex = (ExoAppointments)data;
			
			// Assigns the backing fields directly rather than through the properties, so these
			// lines skip the change check and raise no m_bModified themselves. Strings are
			// immutable, so sharing their references with data is harmless, and the ints and
			// DateTimes are copied by value.
			m_dtStart = ex.m_dtStart;
			m_dtEnde = ex.m_dtEnde;
			m_iNoTime = ex.m_iNoTime;
			m_strDesc = ex.m_strDesc;
			m_strNote = ex.m_strNote;
			m_strIconIdx = ex.m_strIconIdx;
			m_strCategory = ex.m_strCategory;
			m_iIntervall = ex.m_iIntervall;
			m_iIntervallType = ex.m_iIntervallType;
			m_dtIntervallEndDat = ex.m_dtIntervallEndDat;
			m_iDelExpired = ex.m_iDelExpired;
			m_strProgID = ex.m_strProgID;
			m_dtWarnDat = ex.m_dtWarnDat;
			m_iUserID = ex.m_iUserID;
			m_strExecute = ex.m_strExecute;
			m_strReturn = ex.m_strReturn;
			m_strAppSpec = ex.m_strAppSpec;
			m_iChecked = ex.m_iChecked;
			m_strWaveFile = ex.m_strWaveFile;
			m_iChanged = ex.m_iChanged;
			m_strReplaceStamp = ex.m_strReplaceStamp;
			m_dtCheckDate = ex.m_dtCheckDate;
			m_dtWarnEx = ex.m_dtWarnEx;
			m_dtCreateDate = ex.m_dtCreateDate;
			m_iFlags = ex.m_iFlags;
			m_strEMail = ex.m_strEMail;
			m_strRefID = ex.m_strRefID;
			m_strRefTable = ex.m_strRefTable;
			m_strMandantID = ex.m_strMandantID;
			m_iTagebuchTyp = ex.m_iTagebuchTyp;
			m_iPrio = ex.m_iPrio;
			m_strEditUser = ex.m_strEditUser;
			m_dtEditDate = ex.m_dtEditDate;

		}
		/// <summary>
		/// Returns a new ExoAppointments with default column values. Code that holds only an
		/// ExoBase reference can use it to create an empty record of the same concrete type.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoAppointments();
		}

		#region Properties

		/// <summary>
		/// Every property follows one pattern: the getter returns the backing field, and the setter
		/// sets m_bModified when the new value differs from the stored one, then stores it. The
		/// flag is only raised here, never cleared, so assigning an equal value leaves it as it
		/// was; for example, setting dtStart to the date it already holds changes nothing.
		/// </summary>
		public System.DateTime dtStart
		{
			get
			{
				return m_dtStart;
			}

			set
			{
				// DateTime.Equals compares ticks only, so a value that differs just in its Kind
				// counts as unchanged and does not mark the record modified.
				if (!m_dtStart.Equals(value)) m_bModified = true;
				m_dtStart = value;
			}
		}

		public System.DateTime dtEnde
		{
			get
			{
				return m_dtEnde;
			}

			set
			{
				if (!m_dtEnde.Equals(value)) m_bModified = true;
				m_dtEnde = value;
			}
		}

		public int iNoTime
		{
			get
			{
				return m_iNoTime;
			}

			set
			{
				if (!m_iNoTime.Equals(value)) m_bModified = true;
				m_iNoTime = value;
			}
		}

		/// <summary>
		/// String setters first replace null with an empty string. This keeps the backing field
		/// non-null, which the Equals call below and the ToString calls in the indexer rely on. As
		/// a result, assigning null to a field that holds "" does not mark the record modified.
		/// </summary>
		public string strDesc
		{
			get
			{
				return m_strDesc;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strDesc.Equals(val)) m_bModified = true;
				m_strDesc = val;
			}
		}

		public string strNote
		{
			get
			{
				return m_strNote;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strNote.Equals(val)) m_bModified = true;
				m_strNote = val;
			}
		}

		public string strIconIdx
		{
			get
			{
				return m_strIconIdx;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strIconIdx.Equals(val)) m_bModified = true;
				m_strIconIdx = val;
			}
		}

		public string strCategory
		{
			get
			{
				return m_strCategory;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strCategory.Equals(val)) m_bModified = true;
				m_strCategory = val;
			}
		}

		public int iIntervall
		{
			get
			{
				return m_iIntervall;
			}

			set
			{
				if (!m_iIntervall.Equals(value)) m_bModified = true;
				m_iIntervall = value;
			}
		}

		public int iIntervallType
		{
			get
			{
				return m_iIntervallType;
			}

			set
			{
				if (!m_iIntervallType.Equals(value)) m_bModified = true;
				m_iIntervallType = value;
			}
		}

		public System.DateTime dtIntervallEndDat
		{
			get
			{
				return m_dtIntervallEndDat;
			}

			set
			{
				if (!m_dtIntervallEndDat.Equals(value)) m_bModified = true;
				m_dtIntervallEndDat = value;
			}
		}

		public int iDelExpired
		{
			get
			{
				return m_iDelExpired;
			}

			set
			{
				if (!m_iDelExpired.Equals(value)) m_bModified = true;
				m_iDelExpired = value;
			}
		}

		public string strProgID
		{
			get
			{
				return m_strProgID;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strProgID.Equals(val)) m_bModified = true;
				m_strProgID = val;
			}
		}

		public System.DateTime dtWarnDat
		{
			get
			{
				return m_dtWarnDat;
			}

			set
			{
				if (!m_dtWarnDat.Equals(value)) m_bModified = true;
				m_dtWarnDat = value;
			}
		}

		public int iUserID
		{
			get
			{
				return m_iUserID;
			}

			set
			{
				if (!m_iUserID.Equals(value)) m_bModified = true;
				m_iUserID = value;
			}
		}

		public string strExecute
		{
			get
			{
				return m_strExecute;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strExecute.Equals(val)) m_bModified = true;
				m_strExecute = val;
			}
		}

		public string strReturn
		{
			get
			{
				return m_strReturn;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strReturn.Equals(val)) m_bModified = true;
				m_strReturn = val;
			}
		}

		public string strAppSpec
		{
			get
			{
				return m_strAppSpec;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strAppSpec.Equals(val)) m_bModified = true;
				m_strAppSpec = val;
			}
		}

		public int iChecked
		{
			get
			{
				return m_iChecked;
			}

			set
			{
				if (!m_iChecked.Equals(value)) m_bModified = true;
				m_iChecked = value;
			}
		}

		public string strWaveFile
		{
			get
			{
				return m_strWaveFile;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strWaveFile.Equals(val)) m_bModified = true;
				m_strWaveFile = val;
			}
		}

		public int iChanged
		{
			get
			{
				return m_iChanged;
			}

			set
			{
				if (!m_iChanged.Equals(value)) m_bModified = true;
				m_iChanged = value;
			}
		}

		public string strReplaceStamp
		{
			get
			{
				return m_strReplaceStamp;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strReplaceStamp.Equals(val)) m_bModified = true;
				m_strReplaceStamp = val;
			}
		}

		public System.DateTime dtCheckDate
		{
			get
			{
				return m_dtCheckDate;
			}

			set
			{
				if (!m_dtCheckDate.Equals(value)) m_bModified = true;
				m_dtCheckDate = value;
			}
		}

		public System.DateTime dtWarnEx
		{
			get
			{
				return m_dtWarnEx;
			}

			set
			{
				if (!m_dtWarnEx.Equals(value)) m_bModified = true;
				m_dtWarnEx = value;
			}
		}

		public System.DateTime dtCreateDate
		{
			get
			{
				return m_dtCreateDate;
			}

			set
			{
				if (!m_dtCreateDate.Equals(value)) m_bModified = true;
				m_dtCreateDate = value;
			}
		}

		public int iFlags
		{
			get
			{
				return m_iFlags;
			}

			set
			{
				if (!m_iFlags.Equals(value)) m_bModified = true;
				m_iFlags = value;
			}
		}

		public string strEMail
		{
			get
			{
				return m_strEMail;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strEMail.Equals(val)) m_bModified = true;
				m_strEMail = val;
			}
		}

		public string strRefID
		{
			get
			{
				return m_strRefID;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strRefID.Equals(val)) m_bModified = true;
				m_strRefID = val;
			}
		}

		public string strRefTable
		{
			get
			{
				return m_strRefTable;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strRefTable.Equals(val)) m_bModified = true;
				m_strRefTable = val;
			}
		}

		public string strMandantID
		{
			get
			{
				return m_strMandantID;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strMandantID.Equals(val)) m_bModified = true;
				m_strMandantID = val;
			}
		}

		public int iTagebuchTyp
		{
			get
			{
				return m_iTagebuchTyp;
			}

			set
			{
				if (!m_iTagebuchTyp.Equals(value)) m_bModified = true;
				m_iTagebuchTyp = value;
			}
		}

		public int iPrio
		{
			get
			{
				return m_iPrio;
			}

			set
			{
				if (!m_iPrio.Equals(value)) m_bModified = true;
				m_iPrio = value;
			}
		}

		public string strEditUser
		{
			get
			{
				return m_strEditUser;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strEditUser.Equals(val)) m_bModified = true;
				m_strEditUser = val;
			}
		}

		/// <summary>
		/// dtEditDate is tracked like every other column. Through the indexer it can only be read,
		/// as a short date string, because the textual setter has no branch for it.
		/// </summary>
		public System.DateTime dtEditDate
		{
			get
			{
				return m_dtEditDate;
			}

			set
			{
				if (!m_dtEditDate.Equals(value)) m_bModified = true;
				m_dtEditDate = value;
			}
		}

		#endregion

		#region Textual Properties
		/// <summary>
		/// Reads or writes a column by its property name. The name is upper-cased before matching,
		/// so this["dtStart"] and this["DTSTART"] reach the same branch. A null name throws
		/// NullReferenceException at ToUpper.
		/// </summary>
		public override string this[string fieldname]
		{
			get
			{
				//returns textual value representation of a data field
				//by name
				fieldname = fieldname.ToUpper();
				// Dates are rendered with ToShortDateString, which follows the current culture and
				// drops the time of day. A start at 14:30 on a given day therefore reads the same
				// as midnight on that day, and the text differs between cultures.
				if (fieldname.Equals("DTSTART")) return dtStart.ToShortDateString();
				if (fieldname.Equals("DTENDE")) return dtEnde.ToShortDateString();
				if (fieldname.Equals("INOTIME")) return iNoTime.ToString();
				// The string setters keep these fields non-null, so ToString here returns the
				// stored string itself.
				if (fieldname.Equals("STRDESC")) return strDesc.ToString();
				if (fieldname.Equals("STRNOTE")) return strNote.ToString();
				if (fieldname.Equals("STRICONIDX")) return strIconIdx.ToString();
				if (fieldname.Equals("STRCATEGORY")) return strCategory.ToString();
				if (fieldname.Equals("IINTERVALL")) return iIntervall.ToString();
				if (fieldname.Equals("IINTERVALLTYPE")) return iIntervallType.ToString();
				if (fieldname.Equals("DTINTERVALLENDDAT")) return dtIntervallEndDat.ToShortDateString();
				if (fieldname.Equals("IDELEXPIRED")) return iDelExpired.ToString();
				if (fieldname.Equals("STRPROGID")) return strProgID.ToString();
				if (fieldname.Equals("DTWARNDAT")) return dtWarnDat.ToShortDateString();
				if (fieldname.Equals("IUSERID")) return iUserID.ToString();
				if (fieldname.Equals("STREXECUTE")) return strExecute.ToString();
				if (fieldname.Equals("STRRETURN")) return strReturn.ToString();
				if (fieldname.Equals("STRAPPSPEC")) return strAppSpec.ToString();
				if (fieldname.Equals("ICHECKED")) return iChecked.ToString();
				if (fieldname.Equals("STRWAVEFILE")) return strWaveFile.ToString();
				if (fieldname.Equals("ICHANGED")) return iChanged.ToString();
				if (fieldname.Equals("STRREPLACESTAMP")) return strReplaceStamp.ToString();
				if (fieldname.Equals("DTCHECKDATE")) return dtCheckDate.ToShortDateString();
				if (fieldname.Equals("DTWARNEX")) return dtWarnEx.ToShortDateString();
				if (fieldname.Equals("DTCREATEDATE")) return dtCreateDate.ToShortDateString();
				if (fieldname.Equals("IFLAGS")) return iFlags.ToString();
				if (fieldname.Equals("STREMAIL")) return strEMail.ToString();
				if (fieldname.Equals("STRREFID")) return strRefID.ToString();
				if (fieldname.Equals("STRREFTABLE")) return strRefTable.ToString();
				if (fieldname.Equals("STRMANDANTID")) return strMandantID.ToString();
				if (fieldname.Equals("ITAGEBUCHTYP")) return iTagebuchTyp.ToString();
				if (fieldname.Equals("IPRIO")) return iPrio.ToString();
				if (fieldname.Equals("STREDITUSER")) return strEditUser.ToString();
				if (fieldname.Equals("DTEDITDATE")) return dtEditDate.ToShortDateString();
				// Any name not matched above, including the names of base-class fields, is passed
				// to the ExoBase indexer in its upper-cased form.
				return base[fieldname];

			}

			set
			{
				//sets data field by name from string value (must be parsed correctly)
				fieldname = fieldname.ToUpper();
				// Int columns are parsed with Convert.ToInt32. For example, "42" becomes 42 and
				// null becomes 0, while text that is not a whole number throws FormatException and
				// a number outside the int range throws OverflowException. Assigning through the
				// properties means m_bModified is set only if the parsed value differs. Only int
				// and string columns have a branch here; every other name, the date columns among
				// them, goes to the base setter.
				if (fieldname.Equals("INOTIME")) iNoTime = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRDESC")) strDesc = value;
				else if (fieldname.Equals("STRNOTE")) strNote = value;
				else if (fieldname.Equals("STRICONIDX")) strIconIdx = value;
				else if (fieldname.Equals("STRCATEGORY")) strCategory = value;
				else if (fieldname.Equals("IINTERVALL")) iIntervall = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IINTERVALLTYPE")) iIntervallType = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IDELEXPIRED")) iDelExpired = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRPROGID")) strProgID = value;
				else if (fieldname.Equals("IUSERID")) iUserID = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STREXECUTE")) strExecute = value;
				else if (fieldname.Equals("STRRETURN")) strReturn = value;
				else if (fieldname.Equals("STRAPPSPEC")) strAppSpec = value;
				else if (fieldname.Equals("ICHECKED")) iChecked = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRWAVEFILE")) strWaveFile = value;
				else if (fieldname.Equals("ICHANGED")) iChanged = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRREPLACESTAMP")) strReplaceStamp = value;
				else if (fieldname.Equals("IFLAGS")) iFlags = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STREMAIL")) strEMail = value;
				else if (fieldname.Equals("STRREFID")) strRefID = value;
				else if (fieldname.Equals("STRREFTABLE")) strRefTable = value;
				else if (fieldname.Equals("STRMANDANTID")) strMandantID = value;
				else if (fieldname.Equals("ITAGEBUCHTYP")) iTagebuchTyp = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IPRIO")) iPrio = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STREDITUSER")) strEditUser = value;
				else base[fieldname] = value;
			}
		}
		#endregion

		#region FieldVars
		/// <summary>
		/// Backing fields. Strings start as "" so the comparisons in the setters never run on null,
		/// ints start at 0 and dates at DateTime.MinValue until assigned.
		/// </summary>
		private System.DateTime m_dtStart;
		private System.DateTime m_dtEnde;
		private int m_iNoTime;
		private string m_strDesc = "";
		private string m_strNote = "";
		private string m_strIconIdx = "";
		private string m_strCategory = "";
		private int m_iIntervall;
		private int m_iIntervallType;
		private System.DateTime m_dtIntervallEndDat;
		private int m_iDelExpired;
		private string m_strProgID = "";
		private System.DateTime m_dtWarnDat;
		private int m_iUserID;
		private string m_strExecute = "";
		private string m_strReturn = "";
		private string m_strAppSpec = "";
		private int m_iChecked;
		private string m_strWaveFile = "";
		private int m_iChanged;
		private string m_strReplaceStamp = "";
		private System.DateTime m_dtCheckDate;
		private System.DateTime m_dtWarnEx;
		private System.DateTime m_dtCreateDate;
		private int m_iFlags;
		private string m_strEMail = "";
		private string m_strRefID = "";
		private string m_strRefTable = "";
		private string m_strMandantID = "";
		private int m_iTagebuchTyp;
		private int m_iPrio;
		private string m_strEditUser = "";
		private System.DateTime m_dtEditDate;
		#endregion
	}
	//*****************************************************
	// Table Ausfertigungen

	[System.Serializable()]
	public class ExoAusfertigungen : ExoBase
	{
		/// <summary>
		/// Same layout as ExoAppointments, for the Ausfertigungen table. The constructor names the
		/// table in m_strTable and leaves every column at its default.
		/// </summary>
		public ExoAusfertigungen(){
			m_strTable = "Ausfertigungen";
		}

		/// <summary>
		/// Copies every column of another ExoAusfertigungen after the base fields. Passing an
		/// ExoAppointments or any other subtype makes the cast throw InvalidCastException.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			// check for base class fields
			base.vSetData(data);
			ExoAusfertigungen ex = (ExoAusfertigungen)data;
			
			// Direct field assignment again bypasses the property setters, so these lines raise no
			// change flag, whatever the values are.
			m_iSortIndex = ex.m_iSortIndex;
			m_strBestandID = ex.m_strBestandID;
			m_strNummer = ex.m_strNummer;
			m_strBemerkung = ex.m_strBemerkung;
			m_dtBuild = ex.m_dtBuild;
			m_strUser = ex.m_strUser;
			m_striLogID = ex.m_striLogID;
			m_iFlags = ex.m_iFlags;
			m_iAnzahlAnlagen = ex.m_iAnzahlAnlagen;
			m_strChecksumme = ex.m_strChecksumme;
			m_iLfdNrPlatzhalter = ex.m_iLfdNrPlatzhalter;
			m_strFormatPlatzhalter = ex.m_strFormatPlatzhalter;
			m_iTableVersion = ex.m_iTableVersion;
			m_iCopyCount = ex.m_iCopyCount;
			m_strVervielfaeltigungID = ex.m_strVervielfaeltigungID;
			m_strNameDatentraeger = ex.m_strNameDatentraeger;
			m_strLogVonBisID = ex.m_strLogVonBisID;
			m_dtEditDate = ex.m_dtEditDate;
			m_strEditUser = ex.m_strEditUser;
			m_strTrigramm = ex.m_strTrigramm;
			m_strDuEmpfVern = ex.m_strDuEmpfVern;

		}
		/// <summary>
		/// Gives code that holds only an ExoBase reference a blank ExoAusfertigungen with default
		/// column values.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoAusfertigungen();
		}

		#region Properties

		/// <summary>
		/// Properties use the same change-tracking pattern. m_bModified turns true when a different
		/// value is stored and is left alone otherwise; for example, setting iCopyCount from 2 to 2
		/// leaves the flag untouched, while setting it from 2 to 3 raises it.
		/// </summary>
		public int iSortIndex
		{
			get
			{
				return m_iSortIndex;
			}

			set
			{
				if (!m_iSortIndex.Equals(value)) m_bModified = true;
				m_iSortIndex = value;
			}
		}

		/// <summary>
		/// Null becomes an empty string before the comparison, so the backing string stays non-null
		/// for the Equals call and for the indexer's ToString.
		/// </summary>
		public string strBestandID
		{
			get
			{
				return m_strBestandID;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strBestandID.Equals(val)) m_bModified = true;
				m_strBestandID = val;
			}
		}

		public string strNummer
		{
			get
			{
				return m_strNummer;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strNummer.Equals(val)) m_bModified = true;
				m_strNummer = val;
			}
		}

		public string strBemerkung
		{
			get
			{
				return m_strBemerkung;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strBemerkung.Equals(val)) m_bModified = true;
				m_strBemerkung = val;
			}
		}

		/// <summary>
		/// dtBuild is compared by ticks like the other dates. Until it is assigned, it holds
		/// DateTime.MinValue.
		/// </summary>
		public System.DateTime dtBuild
		{
			get
			{
				return m_dtBuild;
			}

			set
			{
				if (!m_dtBuild.Equals(value)) m_bModified = true;
				m_dtBuild = value;
			}
		}

		public string strUser
		{
			get
			{
				return m_strUser;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strUser.Equals(val)) m_bModified = true;
				m_strUser = val;
			}
		}

		public string striLogID
		{
			get
			{
				return m_striLogID;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_striLogID.Equals(val)) m_bModified = true;
				m_striLogID = val;
			}
		}

		public int iFlags
		{
			get
			{
				return m_iFlags;
			}

			set
			{
				if (!m_iFlags.Equals(value)) m_bModified = true;
				m_iFlags = value;
			}
		}

		public int iAnzahlAnlagen
		{
			get
			{
				return m_iAnzahlAnlagen;
			}

			set
			{
				if (!m_iAnzahlAnlagen.Equals(value)) m_bModified = true;
				m_iAnzahlAnlagen = value;
			}
		}

		public string strChecksumme
		{
			get
			{
				return m_strChecksumme;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strChecksumme.Equals(val)) m_bModified = true;
				m_strChecksumme = val;
			}
		}

		public int iLfdNrPlatzhalter
		{
			get
			{
				return m_iLfdNrPlatzhalter;
			}

			set
			{
				if (!m_iLfdNrPlatzhalter.Equals(value)) m_bModified = true;
				m_iLfdNrPlatzhalter = value;
			}
		}

		public string strFormatPlatzhalter
		{
			get
			{
				return m_strFormatPlatzhalter;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strFormatPlatzhalter.Equals(val)) m_bModified = true;
				m_strFormatPlatzhalter = val;
			}
		}

		public int iTableVersion
		{
			get
			{
				return m_iTableVersion;
			}

			set
			{
				if (!m_iTableVersion.Equals(value)) m_bModified = true;
				m_iTableVersion = value;
			}
		}

		public int iCopyCount
		{
			get
			{
				return m_iCopyCount;
			}

			set
			{
				if (!m_iCopyCount.Equals(value)) m_bModified = true;
				m_iCopyCount = value;
			}
		}

		public string strVervielfaeltigungID
		{
			get
			{
				return m_strVervielfaeltigungID;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strVervielfaeltigungID.Equals(val)) m_bModified = true;
				m_strVervielfaeltigungID = val;
			}
		}

		public string strNameDatentraeger
		{
			get
			{
				return m_strNameDatentraeger;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strNameDatentraeger.Equals(val)) m_bModified = true;
				m_strNameDatentraeger = val;
			}
		}

		public string strLogVonBisID
		{
			get
			{
				return m_strLogVonBisID;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strLogVonBisID.Equals(val)) m_bModified = true;
				m_strLogVonBisID = val;
			}
		}

		/// <summary>
		/// dtEditDate can be changed only through this property or vSetData, because the textual
		/// setter below has no branch for it.
		/// </summary>
		public System.DateTime dtEditDate
		{
			get
			{
				return m_dtEditDate;
			}

			set
			{
				if (!m_dtEditDate.Equals(value)) m_bModified = true;
				m_dtEditDate = value;
			}
		}

		public string strEditUser
		{
			get
			{
				return m_strEditUser;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strEditUser.Equals(val)) m_bModified = true;
				m_strEditUser = val;
			}
		}

		public string strTrigramm
		{
			get
			{
				return m_strTrigramm;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strTrigramm.Equals(val)) m_bModified = true;
				m_strTrigramm = val;
			}
		}

		public string strDuEmpfVern
		{
			get
			{
				return m_strDuEmpfVern;
			}

			set
			{
				string val = value;
				if (null == val) val = "";

				if (!m_strDuEmpfVern.Equals(val)) m_bModified = true;
				m_strDuEmpfVern = val;
			}
		}

		#endregion

		#region Textual Properties
		/// <summary>
		/// The name is upper-cased before matching, so lookups ignore case; for example,
		/// "strNummer" reaches the STRNUMMER branch. A null name throws NullReferenceException at
		/// ToUpper.
		/// </summary>
		public override string this[string fieldname]
		{
			get
			{
				//returns textual value representation of a data field
				//by name
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("ISORTINDEX")) return iSortIndex.ToString();
				if (fieldname.Equals("STRBESTANDID")) return strBestandID.ToString();
				if (fieldname.Equals("STRNUMMER")) return strNummer.ToString();
				if (fieldname.Equals("STRBEMERKUNG")) return strBemerkung.ToString();
				// Dates come back as short date strings in the current culture, without the time
				// of day.
				if (fieldname.Equals("DTBUILD")) return dtBuild.ToShortDateString();
				if (fieldname.Equals("STRUSER")) return strUser.ToString();
				if (fieldname.Equals("STRILOGID")) return striLogID.ToString();
				if (fieldname.Equals("IFLAGS")) return iFlags.ToString();
				if (fieldname.Equals("IANZAHLANLAGEN")) return iAnzahlAnlagen.ToString();
				if (fieldname.Equals("STRCHECKSUMME")) return strChecksumme.ToString();
				if (fieldname.Equals("ILFDNRPLATZHALTER")) return iLfdNrPlatzhalter.ToString();
				if (fieldname.Equals("STRFORMATPLATZHALTER")) return strFormatPlatzhalter.ToString();
				if (fieldname.Equals("ITABLEVERSION")) return iTableVersion.ToString();
				if (fieldname.Equals("ICOPYCOUNT")) return iCopyCount.ToString();
				if (fieldname.Equals("STRVERVIELFAELTIGUNGID")) return strVervielfaeltigungID.ToString();
				if (fieldname.Equals("STRNAMEDATENTRAEGER")) return strNameDatentraeger.ToString();
				if (fieldname.Equals("STRLOGVONBISID")) return strLogVonBisID.ToString();
				if (fieldname.Equals("DTEDITDATE")) return dtEditDate.ToShortDateString();
				if (fieldname.Equals("STREDITUSER")) return strEditUser.ToString();
				if (fieldname.Equals("STRTRIGRAMM")) return strTrigramm.ToString();
				if (fieldname.Equals("STRDUEMPFVERN")) return strDuEmpfVern.ToString();
				// Names not matched above are handed to the ExoBase indexer in upper-cased form.
				return base[fieldname];

			}

			set
			{
				//sets data field by name from string value (must be parsed correctly)
				fieldname = fieldname.ToUpper();
				// Int columns go through Convert.ToInt32, where null gives 0, non-numeric text
				// throws FormatException and an out-of-range number throws OverflowException.
				// String columns go through their setters, which turn null into "". Only the first
				// matching branch runs. dtBuild and dtEditDate have no branch here, so their names
				// reach the base setter.
				if (fieldname.Equals("ISORTINDEX")) iSortIndex = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRBESTANDID")) strBestandID = value;
				else if (fieldname.Equals("STRNUMMER")) strNummer = value;
				else if (fieldname.Equals("STRBEMERKUNG")) strBemerkung = value;
				else if (fieldname.Equals("STRUSER")) strUser = value;
				else if (fieldname.Equals("STRILOGID")) striLogID = value;
				else if (fieldname.Equals("IFLAGS")) iFlags = System.Convert.ToInt32(value);
				else if (fieldname.Equals("IANZAHLANLAGEN")) iAnzahlAnlagen = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRCHECKSUMME")) strChecksumme = value;
				else if (fieldname.Equals("ILFDNRPLATZHALTER")) iLfdNrPlatzhalter = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRFORMATPLATZHALTER")) strFormatPlatzhalter = value;
				else if (fieldname.Equals("ITABLEVERSION")) iTableVersion = System.Convert.ToInt32(value);
				else if (fieldname.Equals("ICOPYCOUNT")) iCopyCount = System.Convert.ToInt32(value);
				else if (fieldname.Equals("STRVERVIELFAELTIGUNGID")) strVervielfaeltigungID = value;
				else if (fieldname.Equals("STRNAMEDATENTRAEGER")) strNameDatentraeger = value;
				else if (fieldname.Equals("STRLOGVONBISID")) strLogVonBisID = value;
				else if (fieldname.Equals("STREDITUSER")) strEditUser = value;
				else if (fieldname.Equals("STRTRIGRAMM")) strTrigramm = value;
				else if (fieldname.Equals("STRDUEMPFVERN")) strDuEmpfVern = value;
				else base[fieldname] = value;
			}
		}
		#endregion

		#region FieldVars
		/// <summary>
		/// Backing fields. Strings start as "" so the setters' comparisons never meet null, ints
		/// start at 0 and dates at DateTime.MinValue.
		/// </summary>
		private int m_iSortIndex;
		private string m_strBestandID = "";
		private string m_strNummer = "";
		private string m_strBemerkung = "";
		private System.DateTime m_dtBuild;
		private string m_strUser = "";
		private string m_striLogID = "";
		private int m_iFlags;
		private int m_iAnzahlAnlagen;
		private string m_strChecksumme = "";
		private int m_iLfdNrPlatzhalter;
		private string m_strFormatPlatzhalter = "";
		private int m_iTableVersion;
		private int m_iCopyCount;
		private string m_strVervielfaeltigungID = "";
		private string m_strNameDatentraeger = "";
		private string m_strLogVonBisID = "";
		private System.DateTime m_dtEditDate;
		private string m_strEditUser = "";
		private string m_strTrigramm = "";
		private string m_strDuEmpfVern = "";
		#endregion
	}
}
