/*
 * Holds single rows of three tables as in-memory objects derived from ExoBase, each constructor
 * fixing its table name in m_strTable. Every property setter compares the incoming value with the
 * stored one and raises the inherited m_bModified flag only on a real change. String setters first
 * turn null into "", so later Equals calls on the fields cannot meet null. A string indexer
 * exposes the same columns by name, converting to and from text, and hands any name it does not
 * list to the ExoBase indexer. vSetData copies another instance of the same class into this one,
 * and pGetEmpty yields a fresh blank instance of the concrete type.
 */
#pragma warning disable 1591

namespace BrareVan.ExchangeObjects
{
	using System;


	/// <summary>
	/// Row object for the Briefing_Log table: edit and add stamps, a deleted marker held as an int,
	/// personal, job and contract data, several date and int pairs, and free remarks and log text.
	/// Int columns such as iDeleted, iNfD, iIT and iITLimited are plain ints, and nothing in this
	/// class limits their range.
	/// </summary>
	[Serializable]
	public class ExoBriefing_Log : ExoBase
	{
		#region Fields
		/// <summary>
		/// Sets only the table name. Every string field already starts as "" from its initializer,
		/// every int starts at 0 and every DateTime at DateTime.MinValue, so a new object reads as
		/// blank rather than null.
		/// </summary>
		public ExoBriefing_Log()
		{
			m_strTable = "Briefing_Log";
		}

		/// <summary>
		/// Copies all 34 columns from data after the base copy. The cast throws
		/// InvalidCastException when data is an ExoBase of another concrete type, such as an
		/// ExoBriefing_Role_Node. The fields are assigned directly rather than through the
		/// properties, so these copies do not set m_bModified themselves; the flag keeps whatever
		/// value base.vSetData leaves.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			ExoBriefing_Log objDat = (ExoBriefing_Log)data;
			m_dtDateEdit = objDat.m_dtDateEdit;
			m_dtDateAdd = objDat.m_dtDateAdd;
			m_strUserEdit = objDat.m_strUserEdit;
			m_strUserAdd = objDat.m_strUserAdd;
			m_iDeleted = objDat.m_iDeleted;
			m_strLastname = objDat.m_strLastname;
			m_strFirstname = objDat.m_strFirstname;
			m_dtDateOfBirth = objDat.m_dtDateOfBirth;
			m_strNat1 = objDat.m_strNat1;
			m_strnat2 = objDat.m_strnat2;
			m_dtStartingDay = objDat.m_dtStartingDay;
			m_dtLastDay = objDat.m_dtLastDay;
			m_iResidencePermit = objDat.m_iResidencePermit;
			m_strBadgeNo = objDat.m_strBadgeNo;
			m_strPersonnelNo = objDat.m_strPersonnelNo;
			m_strPlace = objDat.m_strPlace;
			m_strReason = objDat.m_strReason;
			m_iType = objDat.m_iType;
			m_strCompany = objDat.m_strCompany;
			m_strJob = objDat.m_strJob;
			m_strBDMNo = objDat.m_strBDMNo;
			m_strDepartment = objDat.m_strDepartment;
			m_strContractNo = objDat.m_strContractNo;
			m_strContract = objDat.m_strContract;
			m_dtSiBeApproved = objDat.m_dtSiBeApproved;
			m_iNfD = objDat.m_iNfD;
			m_dtNfDDate = objDat.m_dtNfDDate;
			m_dtNfDReceived = objDat.m_dtNfDReceived;
			m_iIT = objDat.m_iIT;
			m_dtITDate = objDat.m_dtITDate;
			m_dtITReceived = objDat.m_dtITReceived;
			m_iITLimited = objDat.m_iITLimited;
			m_strRemarks = objDat.m_strRemarks;
			m_strLog = objDat.m_strLog;
		}

		/// <summary>
		/// Returns a new blank ExoBriefing_Log. Code that holds only an ExoBase can use it to get
		/// another object of the same concrete class and table without naming the type.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoBriefing_Log();
		}

		/// <summary>
		/// Shows the setter pattern every property below repeats. The flag goes up only when the
		/// new value differs, and nothing in this class ever sets it back to false. DateTime.Equals
		/// compares ticks, so the same day at a different time of day counts as a change.
		/// </summary>
		public DateTime dtDateEdit
		{
			get
			{
				return m_dtDateEdit;
			}
			set
			{
				// Assigning the value already stored leaves m_bModified as it was, so writing back
				// unchanged data does not mark the object as modified.
				if (!m_dtDateEdit.Equals(value))
				{
					m_bModified = true;
				}
				m_dtDateEdit = value;
			}
		}
		private DateTime m_dtDateEdit;

		public DateTime dtDateAdd
		{
			get
			{
				return m_dtDateAdd;
			}
			set
			{
				if (!m_dtDateAdd.Equals(value))
				{
					m_bModified = true;
				}
				m_dtDateAdd = value;
			}
		}
		private DateTime m_dtDateAdd;

		public string strUserEdit
		{
			get
			{
				return m_strUserEdit;
			}
			set
			{
				// Null is stored as "", as in ExoBuchenBeschreibung, so the field is never null.
				if (value == null) value = "";
				// String.Equals is ordinal and case-sensitive, so changing "abc" to "ABC" raises
				// m_bModified. The initializer and the null guard keep m_strUserEdit non-null, so
				// this call cannot throw.
				if (!m_strUserEdit.Equals(value))
				{
					m_bModified = true;
				}
				m_strUserEdit = value;
			}
		}
		private string m_strUserEdit = "";

		public string strUserAdd
		{
			get
			{
				return m_strUserAdd;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strUserAdd.Equals(value))
				{
					m_bModified = true;
				}
				m_strUserAdd = value;
			}
		}
		private string m_strUserAdd = "";

		/// <summary>
		/// The deleted marker is an int. When it is written through the indexer, Convert.ToInt32
		/// produces it, so a null string there becomes 0.
		/// </summary>
		public int iDeleted
		{
			get
			{
				return m_iDeleted;
			}
			set
			{
				if (!m_iDeleted.Equals(value))
				{
					m_bModified = true;
				}
				m_iDeleted = value;
			}
		}
		private int m_iDeleted;

		public string strLastname
		{
			get
			{
				return m_strLastname;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strLastname.Equals(value))
				{
					m_bModified = true;
				}
				m_strLastname = value;
			}
		}
		private string m_strLastname = "";

		public string strFirstname
		{
			get
			{
				return m_strFirstname;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strFirstname.Equals(value))
				{
					m_bModified = true;
				}
				m_strFirstname = value;
			}
		}
		private string m_strFirstname = "";

		public DateTime dtDateOfBirth
		{
			get
			{
				return m_dtDateOfBirth;
			}
			set
			{
				if (!m_dtDateOfBirth.Equals(value))
				{
					m_bModified = true;
				}
				m_dtDateOfBirth = value;
			}
		}
		private DateTime m_dtDateOfBirth;

		public string strNat1
		{
			get
			{
				return m_strNat1;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strNat1.Equals(value))
				{
					m_bModified = true;
				}
				m_strNat1 = value;
			}
		}
		private string m_strNat1 = "";

		/// <summary>
		/// The lower-case n in this name does not affect lookups by name: the indexer upper-cases
		/// the incoming name, so "strnat2", "strNat2" and "STRNAT2" all reach this property.
		/// </summary>
		public string strnat2
		{
			get
			{
				return m_strnat2;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strnat2.Equals(value))
				{
					m_bModified = true;
				}
				m_strnat2 = value;
			}
		}
		private string m_strnat2 = "";

		/// <summary>
		/// No order between dtStartingDay and dtLastDay is enforced; each setter compares only
		/// against its own previous value.
		/// </summary>
		public DateTime dtStartingDay
		{
			get
			{
				return m_dtStartingDay;
			}
			set
			{
				if (!m_dtStartingDay.Equals(value))
				{
					m_bModified = true;
				}
				m_dtStartingDay = value;
			}
		}
		private DateTime m_dtStartingDay;

		public DateTime dtLastDay
		{
			get
			{
				return m_dtLastDay;
			}
			set
			{
				if (!m_dtLastDay.Equals(value))
				{
					m_bModified = true;
				}
				m_dtLastDay = value;
			}
		}
		private DateTime m_dtLastDay;

		public int iResidencePermit
		{
			get
			{
				return m_iResidencePermit;
			}
			set
			{
				if (!m_iResidencePermit.Equals(value))
				{
					m_bModified = true;
				}
				m_iResidencePermit = value;
			}
		}
		private int m_iResidencePermit;

		public string strBadgeNo
		{
			get
			{
				return m_strBadgeNo;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strBadgeNo.Equals(value))
				{
					m_bModified = true;
				}
				m_strBadgeNo = value;
			}
		}
		private string m_strBadgeNo = "";

		public string strPersonnelNo
		{
			get
			{
				return m_strPersonnelNo;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strPersonnelNo.Equals(value))
				{
					m_bModified = true;
				}
				m_strPersonnelNo = value;
			}
		}
		private string m_strPersonnelNo = "";

		public string strPlace
		{
			get
			{
				return m_strPlace;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strPlace.Equals(value))
				{
					m_bModified = true;
				}
				m_strPlace = value;
			}
		}
		private string m_strPlace = "";

		public string strReason
		{
			get
			{
				return m_strReason;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strReason.Equals(value))
				{
					m_bModified = true;
				}
				m_strReason = value;
			}
		}
		private string m_strReason = "";

		public int iType
		{
			get
			{
				return m_iType;
			}
			set
			{
				if (!m_iType.Equals(value))
				{
					m_bModified = true;
				}
				m_iType = value;
			}
		}
		private int m_iType;

		public string strCompany
		{
			get
			{
				return m_strCompany;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strCompany.Equals(value))
				{
					m_bModified = true;
				}
				m_strCompany = value;
			}
		}
		private string m_strCompany = "";

		public string strJob
		{
			get
			{
				return m_strJob;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strJob.Equals(value))
				{
					m_bModified = true;
				}
				m_strJob = value;
			}
		}
		private string m_strJob = "";

		public string strBDMNo
		{
			get
			{
				return m_strBDMNo;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strBDMNo.Equals(value))
				{
					m_bModified = true;
				}
				m_strBDMNo = value;
			}
		}
		private string m_strBDMNo = "";

		public string strDepartment
		{
			get
			{
				return m_strDepartment;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strDepartment.Equals(value))
				{
					m_bModified = true;
				}
				m_strDepartment = value;
			}
		}
		private string m_strDepartment = "";

		public string strContractNo
		{
			get
			{
				return m_strContractNo;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strContractNo.Equals(value))
				{
					m_bModified = true;
				}
				m_strContractNo = value;
			}
		}
		private string m_strContractNo = "";

		public string strContract
		{
			get
			{
				return m_strContract;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strContract.Equals(value))
				{
					m_bModified = true;
				}
				m_strContract = value;
			}
		}
		private string m_strContract = "";

		public DateTime dtSiBeApproved
		{
			get
			{
				return m_dtSiBeApproved;
			}
			set
			{
				if (!m_dtSiBeApproved.Equals(value))
				{
					m_bModified = true;
				}
				m_dtSiBeApproved = value;
			}
		}
		private DateTime m_dtSiBeApproved;

		public int iNfD
		{
			get
			{
				return m_iNfD;
			}
			set
			{
				if (!m_iNfD.Equals(value))
				{
					m_bModified = true;
				}
				m_iNfD = value;
			}
		}
		private int m_iNfD;

		public DateTime dtNfDDate
		{
			get
			{
				return m_dtNfDDate;
			}
			set
			{
				if (!m_dtNfDDate.Equals(value))
				{
					m_bModified = true;
				}
				m_dtNfDDate = value;
			}
		}
		private DateTime m_dtNfDDate;

		public DateTime dtNfDReceived
		{
			get
			{
				return m_dtNfDReceived;
			}
			set
			{
				if (!m_dtNfDReceived.Equals(value))
				{
					m_bModified = true;
				}
				m_dtNfDReceived = value;
			}
		}
		private DateTime m_dtNfDReceived;

		public int iIT
		{
			get
			{
				return m_iIT;
			}
			set
			{
				if (!m_iIT.Equals(value))
				{
					m_bModified = true;
				}
				m_iIT = value;
			}
		}
		private int m_iIT;

		public DateTime dtITDate
		{
			get
			{
				return m_dtITDate;
			}
			set
			{
				if (!m_dtITDate.Equals(value))
				{
					m_bModified = true;
				}
				m_dtITDate = value;
			}
		}
		private DateTime m_dtITDate;

		public DateTime dtITReceived
		{
			get
			{
				return m_dtITReceived;
			}
			set
			{
				if (!m_dtITReceived.Equals(value))
				{
					m_bModified = true;
				}
				m_dtITReceived = value;
			}
		}
		private DateTime m_dtITReceived;

		public int iITLimited
		{
			get
			{
				return m_iITLimited;
			}
			set
			{
				if (!m_iITLimited.Equals(value))
				{
					m_bModified = true;
				}
				m_iITLimited = value;
			}
		}
		private int m_iITLimited;

		public string strRemarks
		{
			get
			{
				return m_strRemarks;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strRemarks.Equals(value))
				{
					m_bModified = true;
				}
				m_strRemarks = value;
			}
		}
		private string m_strRemarks = "";

		public string strLog
		{
			get
			{
				return m_strLog;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strLog.Equals(value))
				{
					m_bModified = true;
				}
				m_strLog = value;
			}
		}
		private string m_strLog = "";

		/// <summary>Value of the column passed as a string</summary>
		public override string this[string fieldname]
		{
			get
			{
				// Upper-casing makes the lookup case-insensitive, so "strLastname" and
				// "STRLASTNAME" reach the same case. A null fieldname throws
				// NullReferenceException here, before the switch.
				fieldname = fieldname.ToUpper();
				switch (fieldname)
				{
					// DateTime columns are returned through ToShortDateString, which drops the
					// time of day and formats by the current culture, so the text does not carry
					// the full stored value. A field never set yields the short form of
					// DateTime.MinValue.
					case "DTDATEEDIT" : return dtDateEdit.ToShortDateString() ; 
					case "DTDATEADD" : return dtDateAdd.ToShortDateString() ; 
					// ToString on a string returns that string. Because the setters never store
					// null, these calls on string columns do not throw.
					case "STRUSEREDIT" : return strUserEdit.ToString() ; 
					case "STRUSERADD" : return strUserAdd.ToString() ; 
					case "IDELETED" : return iDeleted.ToString() ; 
					case "STRLASTNAME" : return strLastname.ToString() ; 
					case "STRFIRSTNAME" : return strFirstname.ToString() ; 
					case "DTDATEOFBIRTH" : return dtDateOfBirth.ToShortDateString() ; 
					case "STRNAT1" : return strNat1.ToString() ; 
					case "STRNAT2" : return strnat2.ToString() ; 
					case "DTSTARTINGDAY" : return dtStartingDay.ToShortDateString() ; 
					case "DTLASTDAY" : return dtLastDay.ToShortDateString() ; 
					case "IRESIDENCEPERMIT" : return iResidencePermit.ToString() ; 
					case "STRBADGENO" : return strBadgeNo.ToString() ; 
					case "STRPERSONNELNO" : return strPersonnelNo.ToString() ; 
					case "STRPLACE" : return strPlace.ToString() ; 
					case "STRREASON" : return strReason.ToString() ; 
					case "ITYPE" : return iType.ToString() ; 
					case "STRCOMPANY" : return strCompany.ToString() ; 
					case "STRJOB" : return strJob.ToString() ; 
					case "STRBDMNO" : return strBDMNo.ToString() ; 
					case "STRDEPARTMENT" : return strDepartment.ToString() ; 
					case "STRCONTRACTNO" : return strContractNo.ToString() ; 
					case "STRCONTRACT" : return strContract.ToString() ; 
					case "DTSIBEAPPROVED" : return dtSiBeApproved.ToShortDateString() ; 
					case "INFD" : return iNfD.ToString() ; 
					case "DTNFDDATE" : return dtNfDDate.ToShortDateString() ; 
					case "DTNFDRECEIVED" : return dtNfDReceived.ToShortDateString() ; 
					case "IIT" : return iIT.ToString() ; 
					case "DTITDATE" : return dtITDate.ToShortDateString() ; 
					case "DTITRECEIVED" : return dtITReceived.ToShortDateString() ; 
					case "IITLIMITED" : return iITLimited.ToString() ; 
					case "STRREMARKS" : return strRemarks.ToString() ; 
					case "STRLOG" : return strLog.ToString() ; 
					// Names not listed here are resolved by the ExoBase indexer, and that class
					// decides what an unknown name does.
					default :
						return base[fieldname];
				}
			}
			set
			{
				// Uses the same case-insensitive matching as the getter, so the same spelling
				// works for reading and writing.
				fieldname = fieldname.ToUpper();
				switch (fieldname)
				{
					// There is no case for any DateTime column, so assigning "DTDATEEDIT" or
					// another date name falls through to the base indexer instead of reaching
					// these properties.
					case "STRUSEREDIT" : strUserEdit = value; break ;
					case "STRUSERADD" : strUserAdd = value; break ;
					// Convert.ToInt32 turns "3" into 3 and null into 0. It throws FormatException
					// on text such as "x" or "3.5" and OverflowException above 2147483647. A throw
					// happens before the property is called, so the field and m_bModified stay
					// unchanged.
					case "IDELETED" : iDeleted = Convert.ToInt32(value); break;
					// String columns go through their properties, so null is stored as "" and
					// m_bModified is raised only when the text really changes.
					case "STRLASTNAME" : strLastname = value; break ;
					case "STRFIRSTNAME" : strFirstname = value; break ;
					case "STRNAT1" : strNat1 = value; break ;
					case "STRNAT2" : strnat2 = value; break ;
					case "IRESIDENCEPERMIT" : iResidencePermit = Convert.ToInt32(value); break;
					case "STRBADGENO" : strBadgeNo = value; break ;
					case "STRPERSONNELNO" : strPersonnelNo = value; break ;
					case "STRPLACE" : strPlace = value; break ;
					case "STRREASON" : strReason = value; break ;
					case "ITYPE" : iType = Convert.ToInt32(value); break;
					case "STRCOMPANY" : strCompany = value; break ;
					case "STRJOB" : strJob = value; break ;
					case "STRBDMNO" : strBDMNo = value; break ;
					case "STRDEPARTMENT" : strDepartment = value; break ;
					case "STRCONTRACTNO" : strContractNo = value; break ;
					case "STRCONTRACT" : strContract = value; break ;
					case "INFD" : iNfD = Convert.ToInt32(value); break;
					case "IIT" : iIT = Convert.ToInt32(value); break;
					case "IITLIMITED" : iITLimited = Convert.ToInt32(value); break;
					case "STRREMARKS" : strRemarks = value; break ;
					case "STRLOG" : strLog = value; break ;
					default :
						base[fieldname] = value;
						break;
				}
			}
		}
		#endregion

	}


	/// <summary>
	/// Row object for Briefing_Role_Node: an add stamp and user plus three string columns,
	/// strRoleID, strBriefingID and strField. It follows the same setter, copy and indexer rules as
	/// ExoBriefing_Log with a smaller set of columns.
	/// </summary>
	[Serializable]
	public class ExoBriefing_Role_Node : ExoBase
	{
		#region Fields
		public ExoBriefing_Role_Node()
		{
			m_strTable = "Briefing_Role_Node";
		}

		/// <summary>
		/// Copies the five columns straight into the backing fields after the base copy, bypassing
		/// the change checks. A source of any other concrete type fails at the cast with
		/// InvalidCastException.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			ExoBriefing_Role_Node objDat = (ExoBriefing_Role_Node)data;
			m_dtDateAdd = objDat.m_dtDateAdd;
			m_strUserAdd = objDat.m_strUserAdd;
			m_strRoleID = objDat.m_strRoleID;
			m_strBriefingID = objDat.m_strBriefingID;
			m_strField = objDat.m_strField;
		}

		/// <summary>
		/// Returns a fresh ExoBriefing_Role_Node with only its table name set.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoBriefing_Role_Node();
		}

		public DateTime dtDateAdd
		{
			get
			{
				return m_dtDateAdd;
			}
			set
			{
				if (!m_dtDateAdd.Equals(value))
				{
					m_bModified = true;
				}
				m_dtDateAdd = value;
			}
		}
		private DateTime m_dtDateAdd;

		public string strUserAdd
		{
			get
			{
				return m_strUserAdd;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strUserAdd.Equals(value))
				{
					m_bModified = true;
				}
				m_strUserAdd = value;
			}
		}
		private string m_strUserAdd = "";

		/// <summary>
		/// Because null is stored as "", an empty identifier reads the same whether it was never
		/// set or was set to null. Nothing here tells those two cases apart.
		/// </summary>
		public string strRoleID
		{
			get
			{
				return m_strRoleID;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strRoleID.Equals(value))
				{
					m_bModified = true;
				}
				m_strRoleID = value;
			}
		}
		private string m_strRoleID = "";

		public string strBriefingID
		{
			get
			{
				return m_strBriefingID;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strBriefingID.Equals(value))
				{
					m_bModified = true;
				}
				m_strBriefingID = value;
			}
		}
		private string m_strBriefingID = "";

		public string strField
		{
			get
			{
				return m_strField;
			}
			set
			{
				if (value == null) value = "";
				if (!m_strField.Equals(value))
				{
					m_bModified = true;
				}
				m_strField = value;
			}
		}
		private string m_strField = "";

		/// <summary>Value of the column passed as a string</summary>
		public override string this[string fieldname]
		{
			get
			{
				// Makes the match case-insensitive, as in the other classes; a null name throws
				// here.
				fieldname = fieldname.ToUpper();
				switch (fieldname)
				{
					// The only date column is formatted as a short date, so any time of day in
					// dtDateAdd is absent from the returned text.
					case "DTDATEADD" : return dtDateAdd.ToShortDateString() ; 
					case "STRUSERADD" : return strUserAdd.ToString() ; 
					case "STRROLEID" : return strRoleID.ToString() ; 
					case "STRBRIEFINGID" : return strBriefingID.ToString() ; 
					case "STRFIELD" : return strField.ToString() ; 
					default :
						return base[fieldname];
				}
			}
			// dtDateAdd has no case, so writing it by name goes to the base indexer. The four
			// string columns pass through their properties, which convert null to "" and track
			// changes.
			set
			{
				fieldname = fieldname.ToUpper();
				switch (fieldname)
				{
					case "STRUSERADD" : strUserAdd = value; break ;
					case "STRROLEID" : strRoleID = value; break ;
					case "STRBRIEFINGID" : strBriefingID = value; break ;
					case "STRFIELD" : strField = value; break ;
					default :
						base[fieldname] = value;
						break;
				}
			}
		}
		#endregion

	}


	/// <summary>
	/// Row object for BuchenBeschreibung, pairing Quell and Ziel sets of identifier strings with a
	/// text, an int iTyp and two Bestand strings. It has no DateTime columns and no add or edit
	/// stamps, and every column except iTyp is a string.
	/// </summary>
	[Serializable]
	public class ExoBuchenBeschreibung : ExoBase
	{
		#region Fields
		public ExoBuchenBeschreibung()
		{
			m_strTable = "BuchenBeschreibung";
		}

		/// <summary>
		/// Copies the 13 columns directly after the base copy, so m_bModified is not raised by
		/// these copies. A source of another concrete type fails at the cast.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			ExoBuchenBeschreibung objDat = (ExoBuchenBeschreibung)data;
			m_strBuchungID = objDat.m_strBuchungID;
			m_strQuellDetailsID = objDat.m_strQuellDetailsID;
			m_strQuellAusfertigungID = objDat.m_strQuellAusfertigungID;
			m_strQuellBestandID = objDat.m_strQuellBestandID;
			m_strQuellTgbID = objDat.m_strQuellTgbID;
			m_strZielDetailsID = objDat.m_strZielDetailsID;
			m_strZielAusfertigungID = objDat.m_strZielAusfertigungID;
			m_strZielBestandID = objDat.m_strZielBestandID;
			m_strZielTgbID = objDat.m_strZielTgbID;
			m_strVorgangText = objDat.m_strVorgangText;
			m_iTyp = objDat.m_iTyp;
			m_strQuellBestand = objDat.m_strQuellBestand;
			m_strZielBestand = objDat.m_strZielBestand;
		}

		/// <summary>
		/// Returns a new blank ExoBuchenBeschreibung with only m_strTable set.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoBuchenBeschreibung();
		}

		public string strBuchungID
		{
			get
			{
				return m_strBuchungID;
			}
			// Copies value into a local before the null check; the effect matches the other
			// classes, which reassign value itself. Assigning null to a fresh object stores "",
			// which equals the initial "", so m_bModified stays unset.
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strBuchungID.Equals(val))
				{
					m_bModified = true;
				}
				m_strBuchungID = val;
			}
		}
		private string m_strBuchungID = "";

		public string strQuellDetailsID
		{
			get
			{
				return m_strQuellDetailsID;
			}
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strQuellDetailsID.Equals(val))
				{
					m_bModified = true;
				}
				m_strQuellDetailsID = val;
			}
		}
		private string m_strQuellDetailsID = "";

		public string strQuellAusfertigungID
		{
			get
			{
				return m_strQuellAusfertigungID;
			}
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strQuellAusfertigungID.Equals(val))
				{
					m_bModified = true;
				}
				m_strQuellAusfertigungID = val;
			}
		}
		private string m_strQuellAusfertigungID = "";

		public string strQuellBestandID
		{
			get
			{
				return m_strQuellBestandID;
			}
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strQuellBestandID.Equals(val))
				{
					m_bModified = true;
				}
				m_strQuellBestandID = val;
			}
		}
		private string m_strQuellBestandID = "";

		public string strQuellTgbID
		{
			get
			{
				return m_strQuellTgbID;
			}
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strQuellTgbID.Equals(val))
				{
					m_bModified = true;
				}
				m_strQuellTgbID = val;
			}
		}
		private string m_strQuellTgbID = "";

		public string strZielDetailsID
		{
			get
			{
				return m_strZielDetailsID;
			}
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strZielDetailsID.Equals(val))
				{
					m_bModified = true;
				}
				m_strZielDetailsID = val;
			}
		}
		private string m_strZielDetailsID = "";

		public string strZielAusfertigungID
		{
			get
			{
				return m_strZielAusfertigungID;
			}
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strZielAusfertigungID.Equals(val))
				{
					m_bModified = true;
				}
				m_strZielAusfertigungID = val;
			}
		}
		private string m_strZielAusfertigungID = "";

		public string strZielBestandID
		{
			get
			{
				return m_strZielBestandID;
			}
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strZielBestandID.Equals(val))
				{
					m_bModified = true;
				}
				m_strZielBestandID = val;
			}
		}
		private string m_strZielBestandID = "";

		public string strZielTgbID
		{
			get
			{
				return m_strZielTgbID;
			}
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strZielTgbID.Equals(val))
				{
					m_bModified = true;
				}
				m_strZielTgbID = val;
			}
		}
		private string m_strZielTgbID = "";

		public string strVorgangText
		{
			get
			{
				return m_strVorgangText;
			}
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strVorgangText.Equals(val))
				{
					m_bModified = true;
				}
				m_strVorgangText = val;
			}
		}
		private string m_strVorgangText = "";

		/// <summary>
		/// The only non-string column in this class. Like the other ints it starts at 0 and is
		/// compared with Equals, so writing 0 to a fresh object does not mark it modified.
		/// </summary>
		public int iTyp
		{
			get
			{
				return m_iTyp;
			}
			set
			{
				if (!m_iTyp.Equals(value))
				{
					m_bModified = true;
				}
				m_iTyp = value;
			}
		}
		private int m_iTyp;

		public string strQuellBestand
		{
			get
			{
				return m_strQuellBestand;
			}
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strQuellBestand.Equals(val))
				{
					m_bModified = true;
				}
				m_strQuellBestand = val;
			}
		}
		private string m_strQuellBestand = "";

		public string strZielBestand
		{
			get
			{
				return m_strZielBestand;
			}
			set
			{
				string val = value;
				if(val == null)
				{
					val = "";
				}
				if (!m_strZielBestand.Equals(val))
				{
					m_bModified = true;
				}
				m_strZielBestand = val;
			}
		}
		private string m_strZielBestand = "";

		/// <summary>Value of the column passed as a string</summary>
		public override string this[string fieldname]
		{
			get
			{
				// Every column listed here is text except ITYP, so this getter does no date
				// formatting and returns the stored strings unchanged.
				fieldname = fieldname.ToUpper();
				switch (fieldname)
				{
					case "STRBUCHUNGID" : return strBuchungID.ToString() ; 
					case "STRQUELLDETAILSID" : return strQuellDetailsID.ToString() ; 
					case "STRQUELLAUSFERTIGUNGID" : return strQuellAusfertigungID.ToString() ; 
					case "STRQUELLBESTANDID" : return strQuellBestandID.ToString() ; 
					case "STRQUELLTGBID" : return strQuellTgbID.ToString() ; 
					case "STRZIELDETAILSID" : return strZielDetailsID.ToString() ; 
					case "STRZIELAUSFERTIGUNGID" : return strZielAusfertigungID.ToString() ; 
					case "STRZIELBESTANDID" : return strZielBestandID.ToString() ; 
					case "STRZIELTGBID" : return strZielTgbID.ToString() ; 
					case "STRVORGANGTEXT" : return strVorgangText.ToString() ; 
					case "ITYP" : return iTyp.ToString() ; 
					case "STRQUELLBESTAND" : return strQuellBestand.ToString() ; 
					case "STRZIELBESTAND" : return strZielBestand.ToString() ; 
					default :
						return base[fieldname];
				}
			}
			set
			{
				fieldname = fieldname.ToUpper();
				switch (fieldname)
				{
					case "STRBUCHUNGID" : strBuchungID = value; break ;
					case "STRQUELLDETAILSID" : strQuellDetailsID = value; break ;
					case "STRQUELLAUSFERTIGUNGID" : strQuellAusfertigungID = value; break ;
					case "STRQUELLBESTANDID" : strQuellBestandID = value; break ;
					case "STRQUELLTGBID" : strQuellTgbID = value; break ;
					case "STRZIELDETAILSID" : strZielDetailsID = value; break ;
					case "STRZIELAUSFERTIGUNGID" : strZielAusfertigungID = value; break ;
					case "STRZIELBESTANDID" : strZielBestandID = value; break ;
					case "STRZIELTGBID" : strZielTgbID = value; break ;
					case "STRVORGANGTEXT" : strVorgangText = value; break ;
					// ITYP is the only column that needs conversion. "" and "abc" throw
					// FormatException and null gives 0; after a throw the stored value is kept.
					case "ITYP" : iTyp = Convert.ToInt32(value); break;
					case "STRQUELLBESTAND" : strQuellBestand = value; break ;
					case "STRZIELBESTAND" : strZielBestand = value; break ;
					default :
						// Any other name, spelled in any case, goes to the ExoBase indexer, which
						// decides how to handle it.
						base[fieldname] = value;
						break;
				}
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
