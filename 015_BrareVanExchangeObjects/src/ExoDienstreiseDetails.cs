/*
 * Holds one row of the DienstreiseDetails table in thirteen string, four integer and two DateTime
 * fields, and names that table in the constructor. The property setters set the inherited
 * m_bModified flag only on an actual change, and string setters store null as an empty string.
 * vSetData copies all 19 fields from another instance after the base copy and bypasses the
 * setters. The indexer reads every field by case-insensitive property name but writes only the 17
 * string and integer fields. The two date fields and unknown names go to the base indexer.
 */
using System;
namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// This object represents an entry in the DienstreiseDetails table.
	/// </summary>
	[Serializable]
	public class ExoDienstreiseDetails: ExoBase
	{
		#region variable declarations
		private int m_iGGradStufe;
		private int m_iGGradID;
		private int m_iFlags;
		/// <summary>
		/// Stays DateTime.MinValue until set. Through the indexer this field can be read but not
		/// written.
		/// </summary>
		private DateTime m_dtDateAdd;
		private DateTime m_dtDateEdit;
		private int m_iTableVersion;
		private string m_strReiseID = "";
		private string m_strTgbNr = "";
		/// <summary>
		/// Held as plain text, unlike the DateTime fields, so the indexer returns it unchanged with
		/// no date formatting and stores any string without parsing.
		/// </summary>
		private string m_strDatumVS = "";
		private string m_strTgbNrErsteller = "";
		private string m_strTitel = "";
		private string m_strErsteller = "";
		private string m_strEinsender = "";
		private string m_strUserAdd = "";
		private string m_strUserEdit = "";
		private string m_strChecksumme = "";
		private string m_strAusftg = "";
		private string m_strTgbNrSort = "";
		private string m_strAusftgID = "";
		#endregion

		public ExoDienstreiseDetails()
		{
			// Other fields keep their defaults: integers 0, dates DateTime.MinValue, strings
			// empty.
			m_strTable = "DienstreiseDetails";
		}
		
		#region standard member functions

		public override void vSetData(ExoBase data)
		{
			base.vSetData(data);
			// Passing another ExoBase subclass throws InvalidCastException. The 19 direct
			// assignments below do not touch m_bModified.
			ExoDienstreiseDetails eData = (ExoDienstreiseDetails)data;
			m_strReiseID = eData.m_strReiseID;
			m_strTgbNr = eData.m_strTgbNr;
			m_strDatumVS = eData.m_strDatumVS;
			m_strTgbNrErsteller = eData.m_strTgbNrErsteller;
			m_strTitel = eData.m_strTitel;
			m_strErsteller = eData.m_strErsteller;
			m_iGGradStufe = eData.m_iGGradStufe;
			m_iGGradID = eData.m_iGGradID;
			m_strEinsender = eData.m_strEinsender;
			m_iFlags = eData.m_iFlags;
			m_dtDateAdd = eData.m_dtDateAdd;
			m_dtDateEdit = eData.m_dtDateEdit;
			m_strUserAdd = eData.m_strUserAdd;
			m_strUserEdit = eData.m_strUserEdit;
			m_strChecksumme = eData.m_strChecksumme;
			m_iTableVersion = eData.m_iTableVersion;
			m_strAusftg = eData.m_strAusftg;
			m_strTgbNrSort = eData.m_strTgbNrSort;
			m_strAusftgID = eData.m_strAusftgID;
		}
		/// <summary>
		/// Returns a fresh instance with defaults only. Copying this object's values into it takes
		/// a following vSetData call.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
				return new ExoDienstreiseDetails();
		}
		public string strReiseID
		{
			get{ return m_strReiseID; }
			set
			{
				string val = value;
				// A null value is stored as an empty string, so the field stays non-null and the
				// Equals call in the setter is safe from null.
				if(val == null) val = "";
				// The comparison is ordinal, so a change in letter case alone counts as a
				// modification.
				if(!m_strReiseID.Equals(val)) m_bModified = true;
				m_strReiseID = val;
			}
		}
		public string strTgbNr
		{
			get{ return m_strTgbNr; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strTgbNr.Equals(val)) m_bModified = true;
				m_strTgbNr = val;
			}
		}
		public string strDatumVS
		{
			get{ return m_strDatumVS; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strDatumVS.Equals(val)) m_bModified = true;
				m_strDatumVS = val;
			}
		}
		public string strTgbNrErsteller
		{
			get{ return m_strTgbNrErsteller; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strTgbNrErsteller.Equals(val)) m_bModified = true;
				m_strTgbNrErsteller = val;
			}
		}
		public string strTitel
		{
			get{ return m_strTitel; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strTitel.Equals(val)) m_bModified = true;
				m_strTitel = val;
			}
		}
		public string strErsteller
		{
			get{ return m_strErsteller; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strErsteller.Equals(val)) m_bModified = true;
				m_strErsteller = val;
			}
		}
		public int iGGradStufe
		{
			get{ return m_iGGradStufe; }
			set
			{
				// Assigning the same number leaves m_bModified alone. A different number sets it
				// to true, and nothing in this class resets it.
				if(!m_iGGradStufe.Equals(value)) m_bModified = true;
				m_iGGradStufe = value;
			}
		}
		public int iGGradID
		{
			get{ return m_iGGradID; }
			set
			{
				if(!m_iGGradID.Equals(value)) m_bModified = true;
				m_iGGradID = value;
			}
		}
		public string strEinsender
		{
			get{ return m_strEinsender; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strEinsender.Equals(val)) m_bModified = true;
				m_strEinsender = val;
			}
		}
		public int iFlags
		{
			get{ return m_iFlags; }
			set
			{
				if(!m_iFlags.Equals(value)) m_bModified = true;
				m_iFlags = value;
			}
		}
		public DateTime dtDateAdd
		{
			get{ return m_dtDateAdd; }
			set
			{
				// DateTime.Equals compares ticks and ignores Kind, so re-assigning the same
				// instant with another Kind is not a change.
				if(!m_dtDateAdd.Equals(value)) m_bModified = true;
				m_dtDateAdd = value;
			}
		}
		public DateTime dtDateEdit
		{
			get{ return m_dtDateEdit; }
			set
			{
				if(!m_dtDateEdit.Equals(value)) m_bModified = true;
				m_dtDateEdit = value;
			}
		}
		public string strUserAdd
		{
			get{ return m_strUserAdd; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strUserAdd.Equals(val)) m_bModified = true;
				m_strUserAdd = val;
			}
		}
		public string strUserEdit
		{
			get{ return m_strUserEdit; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strUserEdit.Equals(val)) m_bModified = true;
				m_strUserEdit = val;
			}
		}
		public string strChecksumme
		{
			get{ return m_strChecksumme; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strChecksumme.Equals(val)) m_bModified = true;
				m_strChecksumme = val;
			}
		}
		public int iTableVersion
		{
			get{ return m_iTableVersion; }
			set
			{
				if(!m_iTableVersion.Equals(value)) m_bModified = true;
				m_iTableVersion = value;
			}
		}
		public string strAusftg
		{
			get{ return m_strAusftg; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strAusftg.Equals(val)) m_bModified = true;
				m_strAusftg = val;
			}
		}
		public string strTgbNrSort
		{
			get{ return m_strTgbNrSort; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strTgbNrSort.Equals(val)) m_bModified = true;
				m_strTgbNrSort = val;
			}
		}
		public string strAusftgID
		{
			get{ return m_strAusftgID; }
			set
			{
				string val = value;
				if(val == null) val = "";
				if(!m_strAusftgID.Equals(val)) m_bModified = true;
				m_strAusftgID = val;
			}
		}
		public override string this[string fieldname]
		{
			get
			{
				// ToUpper makes matching case-insensitive, so "strTitel" and "STRTITEL" are the
				// same key. A null name throws here.
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRREISEID")) return strReiseID.ToString();
				if(fieldname.Equals("STRTGBNR")) return strTgbNr.ToString();
				// Returned as stored, because this field is already a string.
				if(fieldname.Equals("STRDATUMVS")) return strDatumVS.ToString();
				if(fieldname.Equals("STRTGBNRERSTELLER")) return strTgbNrErsteller.ToString();
				if(fieldname.Equals("STRTITEL")) return strTitel.ToString();
				if(fieldname.Equals("STRERSTELLER")) return strErsteller.ToString();
				if(fieldname.Equals("IGGRADSTUFE")) return iGGradStufe.ToString();
				if(fieldname.Equals("IGGRADID")) return iGGradID.ToString();
				if(fieldname.Equals("STREINSENDER")) return strEinsender.ToString();
				if(fieldname.Equals("IFLAGS")) return iFlags.ToString();
				// Only the date part is returned, in the current culture's short format. Time of
				// day is dropped.
				if(fieldname.Equals("DTDATEADD")) return dtDateAdd.ToShortDateString();
				if(fieldname.Equals("DTDATEEDIT")) return dtDateEdit.ToShortDateString();
				if(fieldname.Equals("STRUSERADD")) return strUserAdd.ToString();
				if(fieldname.Equals("STRUSEREDIT")) return strUserEdit.ToString();
				if(fieldname.Equals("STRCHECKSUMME")) return strChecksumme.ToString();
				if(fieldname.Equals("ITABLEVERSION")) return iTableVersion.ToString();
				if(fieldname.Equals("STRAUSFTG")) return strAusftg.ToString();
				if(fieldname.Equals("STRTGBNRSORT")) return strTgbNrSort.ToString();
				if(fieldname.Equals("STRAUSFTGID")) return strAusftgID.ToString();
				return base[fieldname];
			}
			set
			{
				// There is no branch for "DTDATEADD" or "DTDATEEDIT", so writes to those names go
				// to the base indexer and do not change the fields here.
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRREISEID"))
				{
					strReiseID = value;
					return;
				}
				if(fieldname.Equals("STRTGBNR"))
				{
					strTgbNr = value;
					return;
				}
				if(fieldname.Equals("STRDATUMVS"))
				{
					strDatumVS = value;
					return;
				}
				if(fieldname.Equals("STRTGBNRERSTELLER"))
				{
					strTgbNrErsteller = value;
					return;
				}
				if(fieldname.Equals("STRTITEL"))
				{
					strTitel = value;
					return;
				}
				if(fieldname.Equals("STRERSTELLER"))
				{
					strErsteller = value;
					return;
				}
				if(fieldname.Equals("IGGRADSTUFE"))
				{
					// Convert.ToInt32 maps null to 0 and throws FormatException or
					// OverflowException on bad text. "2" over a stored 1 stores 2 and sets
					// m_bModified.
					iGGradStufe = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("IGGRADID"))
				{
					iGGradID = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STREINSENDER"))
				{
					strEinsender = value;
					return;
				}
				if(fieldname.Equals("IFLAGS"))
				{
					iFlags = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRUSERADD"))
				{
					strUserAdd = value;
					return;
				}
				if(fieldname.Equals("STRUSEREDIT"))
				{
					strUserEdit = value;
					return;
				}
				if(fieldname.Equals("STRCHECKSUMME"))
				{
					strChecksumme = value;
					return;
				}
				if(fieldname.Equals("ITABLEVERSION"))
				{
					iTableVersion = Convert.ToInt32(value);
					return;
				}
				if(fieldname.Equals("STRAUSFTG"))
				{
					strAusftg = value;
					return;
				}
				if(fieldname.Equals("STRTGBNRSORT"))
				{
					strTgbNrSort = value;
					return;
				}
				if(fieldname.Equals("STRAUSFTGID"))
				{
					strAusftgID = value;
					return;
				}
				// Handles the two date names and any name not matched above.
				base[fieldname] = value;
			}
		}
		#endregion
	} // class ExoDienstreiseDetails
}
