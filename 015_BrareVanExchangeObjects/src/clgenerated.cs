//
// Transferobjektklassen für das Sekis-Concept-Project. 
//
using System;

namespace BrareVan.ExchangeObjects
{		

	/// <summary>
	/// Holds one record of fourteen fields as a serializable transfer object, and each field can be
	/// reached three ways: a typed property, the string indexer and the bulk copy in vSetData. The
	/// Serializable attribute lets the runtime's formatter-based serialization write the private
	/// fields, including the DateTime and int ones, along with whatever the base class marks.
	/// </summary>
	[Serializable]
	public class ExoFourEyeJob : BrareVan.ExchangeObjects.ExoBase
	{							
		public ExoFourEyeJob() 
		{ 			
			// Stores "FourEyeJob" in the inherited m_strTable, so every instance carries that name
			// from construction on. That includes the blanks made by pGetEmpty, because it goes
			// through this constructor.
			this.m_strTable = "FourEyeJob"; 
		}

		/// <summary>
		/// Copies another instance into this one, inherited state first through base.vSetData and
		/// then this class's own fields. The cast throws InvalidCastException when data is a
		/// different ExoBase subtype, for example an ExoGenNumbers passed in here.
		/// </summary>
		public override void vSetData(BrareVan.ExchangeObjects.ExoBase data)
		{
			base.vSetData(data);
			ExoFourEyeJob srcData = (ExoFourEyeJob) data;

							// Fields are assigned directly instead of through the properties, so
							// these assignments by themselves never set m_bModified. Strings are
							// immutable, so both objects sharing the same references does not let
							// a later change to one reach the other.
							this.m_strRefID = srcData.m_strRefID;
						this.m_strRefTable = srcData.m_strRefTable;
						this.m_iFlags = srcData.m_iFlags;
						this.m_strMandantID = srcData.m_strMandantID;
						this.m_strSenderMandantID = srcData.m_strSenderMandantID;
						this.m_strReceiverID = srcData.m_strReceiverID;
						this.m_strSenderMail = srcData.m_strSenderMail;
						this.m_strSenderID = srcData.m_strSenderID;
						this.m_dtAddDate = srcData.m_dtAddDate;
						this.m_iTgbTyp = srcData.m_iTgbTyp;
						this.m_strRemark = srcData.m_strRemark;
						this.m_dtEditDate = srcData.m_dtEditDate;
						this.m_strEditUser = srcData.m_strEditUser;
						this.m_strNeedRight = srcData.m_strNeedRight;
					}

		/// <summary>
		/// Lets code that holds only an ExoBase create a blank object of the same concrete type.
		/// The blank has every string field "", every int 0 and every DateTime at its default,
		/// DateTime.MinValue.
		/// </summary>
		public override BrareVan.ExchangeObjects.ExoBase pGetEmpty()
		{
			return new ExoFourEyeJob();
		}


					public string strRefID
			{
				get { return m_strRefID; }
				// A null value is stored as "", so the backing field never holds null. The Equals
				// call on the old value below and the indexer's ToString calls depend on that and
				// carry no null checks of their own.
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					// The flag is raised only on a real change, using ordinal, case-sensitive
					// string equality. A field holding "A" set to "a" marks the object modified,
					// while a field holding "" set to null does not. Nothing here ever clears
					// m_bModified, so once it is true it stays true.
					if (!m_strRefID.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strRefID = newValue;
				}
			}
				public string strRefTable
			{
				get { return m_strRefTable; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strRefTable.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strRefTable = newValue;
				}
			}
				public int iFlags
			{
				get { return m_iFlags; }
				set
				{
					// Value types get no null step, and int.Equals compares the numbers directly,
					// so assigning the current value leaves the flag untouched.
					if (!m_iFlags.Equals(value))
					{
						m_bModified = true;
					}

					m_iFlags = value;
				}
			}
				public string strMandantID
			{
				get { return m_strMandantID; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strMandantID.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strMandantID = newValue;
				}
			}
				public string strSenderMandantID
			{
				get { return m_strSenderMandantID; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strSenderMandantID.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strSenderMandantID = newValue;
				}
			}
				public string strReceiverID
			{
				get { return m_strReceiverID; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strReceiverID.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strReceiverID = newValue;
				}
			}
				public string strSenderMail
			{
				get { return m_strSenderMail; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strSenderMail.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strSenderMail = newValue;
				}
			}
				public string strSenderID
			{
				get { return m_strSenderID; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strSenderID.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strSenderID = newValue;
				}
			}
				public DateTime dtAddDate
			{
				get { return m_dtAddDate; }
				set
				{
					// DateTime.Equals compares ticks only and ignores Kind, so a value with the
					// same ticks but a different Kind is not counted as a change, yet it still
					// replaces the stored value below.
					if (!m_dtAddDate.Equals(value))
					{
						m_bModified = true;
					}

					m_dtAddDate = value;
				}
			}
				public int iTgbTyp
			{
				get { return m_iTgbTyp; }
				set
				{
					if (!m_iTgbTyp.Equals(value))
					{
						m_bModified = true;
					}

					m_iTgbTyp = value;
				}
			}
				public string strRemark
			{
				get { return m_strRemark; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strRemark.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strRemark = newValue;
				}
			}
				public DateTime dtEditDate
			{
				get { return m_dtEditDate; }
				set
				{
					if (!m_dtEditDate.Equals(value))
					{
						m_bModified = true;
					}

					m_dtEditDate = value;
				}
			}
				public string strEditUser
			{
				get { return m_strEditUser; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strEditUser.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strEditUser = newValue;
				}
			}
				public string strNeedRight
			{
				get { return m_strNeedRight; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strNeedRight.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strNeedRight = newValue;
				}
			}
			
	        public override string this[string fieldname]
	        {
                get
                {
					// Upper-casing the name makes the lookup case-insensitive, so "strRefId" and
					// "STRREFID" reach the same field. ToUpper follows the current culture, and a
					// null fieldname throws NullReferenceException here before any comparison.
					fieldname = fieldname.ToUpper();

														// The names are tested one after another, and the
														// first match returns; each key is the property name
														// in upper case.
														if ( fieldname.Equals("STRREFID") ) return (String) this.strRefID.ToString();
												if ( fieldname.Equals("STRREFTABLE") ) return (String) this.strRefTable.ToString();
												if ( fieldname.Equals("IFLAGS") ) return (String) this.iFlags.ToString();
												if ( fieldname.Equals("STRMANDANTID") ) return (String) this.strMandantID.ToString();
												if ( fieldname.Equals("STRSENDERMANDANTID") ) return (String) this.strSenderMandantID.ToString();
												if ( fieldname.Equals("STRRECEIVERID") ) return (String) this.strReceiverID.ToString();
												if ( fieldname.Equals("STRSENDERMAIL") ) return (String) this.strSenderMail.ToString();
												if ( fieldname.Equals("STRSENDERID") ) return (String) this.strSenderID.ToString();
												// Dates come back through ToShortDateString, which
												// drops the time of day and formats the date by the
												// current culture. For example, a value of 14:30 on
												// some day yields only that day's date text.
												if ( fieldname.Equals("DTADDDATE") ) return (String) this.dtAddDate.ToShortDateString();
												if ( fieldname.Equals("ITGBTYP") ) return (String) this.iTgbTyp.ToString();
												if ( fieldname.Equals("STRREMARK") ) return (String) this.strRemark.ToString();
												if ( fieldname.Equals("DTEDITDATE") ) return (String) this.dtEditDate.ToShortDateString();
												if ( fieldname.Equals("STREDITUSER") ) return (String) this.strEditUser.ToString();
												if ( fieldname.Equals("STRNEEDRIGHT") ) return (String) this.strNeedRight.ToString();
						
						// Names not matched above go to the base indexer already upper-cased, so
						// the base sees "STRxxx" rather than the caller's spelling.
						return	 base[fieldname];		
                }
                set
                {
					fieldname = fieldname.ToUpper();


														// Assigning through the properties instead of the
														// fields keeps the null-to-"" rule and the
														// m_bModified tracking in force for indexer writes
														// too.
														if ( fieldname.Equals("STRREFID") ) { this.strRefID = value; return; }
												if ( fieldname.Equals("STRREFTABLE") ) { this.strRefTable = value; return; }
												// Convert.ToInt32 on a string turns null into 0,
												// throws FormatException for non-numeric text and
												// throws OverflowException outside the Int32 range.
												// Because it throws before the property runs, a
												// failed conversion leaves the field and the flag
												// unchanged.
												if ( fieldname.Equals("IFLAGS") ) { this.iFlags = Convert.ToInt32(value); return; }
												if ( fieldname.Equals("STRMANDANTID") ) { this.strMandantID = value; return; }
												if ( fieldname.Equals("STRSENDERMANDANTID") ) { this.strSenderMandantID = value; return; }
												if ( fieldname.Equals("STRRECEIVERID") ) { this.strReceiverID = value; return; }
												if ( fieldname.Equals("STRSENDERMAIL") ) { this.strSenderMail = value; return; }
												if ( fieldname.Equals("STRSENDERID") ) { this.strSenderID = value; return; }
												if ( fieldname.Equals("ITGBTYP") ) { this.iTgbTyp = Convert.ToInt32(value); return; }
												if ( fieldname.Equals("STRREMARK") ) { this.strRemark = value; return; }
												if ( fieldname.Equals("STREDITUSER") ) { this.strEditUser = value; return; }
												if ( fieldname.Equals("STRNEEDRIGHT") ) { this.strNeedRight = value; return; }

						// DTADDDATE and DTEDITDATE have no branch in this setter, so they fall
						// through to the base indexer together with every unknown name. Only the
						// typed properties write those two dates here.
						base[fieldname] = value;
                }
	        }					

					/// <summary>
					/// The string fields start as "" so the non-null rule holds from construction,
					/// before any setter or vSetData has run. The int fields start at 0 and the
					/// DateTime fields at DateTime.MinValue.
					/// </summary>
					private int m_iFlags;
				private System.String m_strRefID = "";
				private System.String m_strRefTable = "";
				private System.String m_strMandantID = "";
				private System.String m_strSenderMandantID = "";
				private System.String m_strReceiverID = "";
				private System.String m_strSenderMail = "";
				private System.String m_strSenderID = "";
				private System.DateTime m_dtAddDate;
				private int m_iTgbTyp;
				private System.String m_strRemark = "";
				private System.DateTime m_dtEditDate;
				private System.String m_strEditUser = "";
				private System.String m_strNeedRight = "";
			
	}

	/// <summary>
	/// Same transfer-object pattern for a fourteen-field record: a name, five fields strOffen,
	/// strNfD, strU1, strU2 and strU3 each paired with a matching ...Lang field, flags, a checksum
	/// string and a table version.
	/// </summary>
	[Serializable]
	public class ExoGeheimhaltungsGrad : BrareVan.ExchangeObjects.ExoBase
	{							
		public ExoGeheimhaltungsGrad() 
		{ 			
			// Puts "GeheimhaltungsGrad" into the inherited m_strTable; pGetEmpty's blanks get it
			// through this constructor.
			this.m_strTable = "GeheimhaltungsGrad"; 
		}

		public override void vSetData(BrareVan.ExchangeObjects.ExoBase data)
		{
			base.vSetData(data);
			// Throws InvalidCastException unless data really is an ExoGeheimhaltungsGrad. The
			// copies below go straight to the fields, so they do not raise m_bModified.
			ExoGeheimhaltungsGrad srcData = (ExoGeheimhaltungsGrad) data;

							this.m_strName = srcData.m_strName;
						this.m_strOffen = srcData.m_strOffen;
						this.m_strNfD = srcData.m_strNfD;
						this.m_strU1 = srcData.m_strU1;
						this.m_strU2 = srcData.m_strU2;
						this.m_strU3 = srcData.m_strU3;
						this.m_iFlags = srcData.m_iFlags;
						this.m_strChecksumme = srcData.m_strChecksumme;
						this.m_iTableVersion = srcData.m_iTableVersion;
						this.m_strOffenLang = srcData.m_strOffenLang;
						this.m_strNfDLang = srcData.m_strNfDLang;
						this.m_strU1Lang = srcData.m_strU1Lang;
						this.m_strU2Lang = srcData.m_strU2Lang;
						this.m_strU3Lang = srcData.m_strU3Lang;
					}

		/// <summary>
		/// Returns a blank of this concrete type with every string "" and both ints 0.
		/// </summary>
		public override BrareVan.ExchangeObjects.ExoBase pGetEmpty()
		{
			return new ExoGeheimhaltungsGrad();
		}


					public string strName
			{
				get { return m_strName; }
				set
				{
					// Same rule as the other string setters: null is stored as "", and the flag
					// rises only when the stored text actually differs.
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strName.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strName = newValue;
				}
			}
				public string strOffen
			{
				get { return m_strOffen; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strOffen.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strOffen = newValue;
				}
			}
				public string strNfD
			{
				get { return m_strNfD; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strNfD.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strNfD = newValue;
				}
			}
				public string strU1
			{
				get { return m_strU1; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strU1.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strU1 = newValue;
				}
			}
				public string strU2
			{
				get { return m_strU2; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strU2.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strU2 = newValue;
				}
			}
				public string strU3
			{
				get { return m_strU3; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strU3.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strU3 = newValue;
				}
			}
				public int iFlags
			{
				get { return m_iFlags; }
				set
				{
					if (!m_iFlags.Equals(value))
					{
						m_bModified = true;
					}

					m_iFlags = value;
				}
			}
				/// <summary>
				/// The checksum is stored and compared like any other string; nothing in this class
				/// computes it or checks it against the other fields.
				/// </summary>
				public string strChecksumme
			{
				get { return m_strChecksumme; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strChecksumme.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strChecksumme = newValue;
				}
			}
				public int iTableVersion
			{
				get { return m_iTableVersion; }
				set
				{
					// A plain int compare, so writing the same version number again does not mark
					// the object modified.
					if (!m_iTableVersion.Equals(value))
					{
						m_bModified = true;
					}

					m_iTableVersion = value;
				}
			}
				public string strOffenLang
			{
				get { return m_strOffenLang; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strOffenLang.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strOffenLang = newValue;
				}
			}
				public string strNfDLang
			{
				get { return m_strNfDLang; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strNfDLang.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strNfDLang = newValue;
				}
			}
				public string strU1Lang
			{
				get { return m_strU1Lang; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strU1Lang.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strU1Lang = newValue;
				}
			}
				public string strU2Lang
			{
				get { return m_strU2Lang; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strU2Lang.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strU2Lang = newValue;
				}
			}
				public string strU3Lang
			{
				get { return m_strU3Lang; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strU3Lang.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strU3Lang = newValue;
				}
			}
			
	        public override string this[string fieldname]
	        {
                get
                {
					// Every field of this class is a string or an int, so, unlike ExoFourEyeJob,
					// all fourteen names are handled in both the getter and the setter, and only
					// unknown names reach the base.
					fieldname = fieldname.ToUpper();

														if ( fieldname.Equals("STRNAME") ) return (String) this.strName.ToString();
												if ( fieldname.Equals("STROFFEN") ) return (String) this.strOffen.ToString();
												if ( fieldname.Equals("STRNFD") ) return (String) this.strNfD.ToString();
												if ( fieldname.Equals("STRU1") ) return (String) this.strU1.ToString();
												if ( fieldname.Equals("STRU2") ) return (String) this.strU2.ToString();
												if ( fieldname.Equals("STRU3") ) return (String) this.strU3.ToString();
												if ( fieldname.Equals("IFLAGS") ) return (String) this.iFlags.ToString();
												if ( fieldname.Equals("STRCHECKSUMME") ) return (String) this.strChecksumme.ToString();
												if ( fieldname.Equals("ITABLEVERSION") ) return (String) this.iTableVersion.ToString();
												if ( fieldname.Equals("STROFFENLANG") ) return (String) this.strOffenLang.ToString();
												if ( fieldname.Equals("STRNFDLANG") ) return (String) this.strNfDLang.ToString();
												if ( fieldname.Equals("STRU1LANG") ) return (String) this.strU1Lang.ToString();
												if ( fieldname.Equals("STRU2LANG") ) return (String) this.strU2Lang.ToString();
												if ( fieldname.Equals("STRU3LANG") ) return (String) this.strU3Lang.ToString();
						
						return	 base[fieldname];		
                }
                set
                {
					fieldname = fieldname.ToUpper();


														if ( fieldname.Equals("STRNAME") ) { this.strName = value; return; }
												if ( fieldname.Equals("STROFFEN") ) { this.strOffen = value; return; }
												if ( fieldname.Equals("STRNFD") ) { this.strNfD = value; return; }
												if ( fieldname.Equals("STRU1") ) { this.strU1 = value; return; }
												if ( fieldname.Equals("STRU2") ) { this.strU2 = value; return; }
												if ( fieldname.Equals("STRU3") ) { this.strU3 = value; return; }
												// iFlags and iTableVersion are parsed with
												// Convert.ToInt32, so text such as "12" sets 12,
												// null sets 0, and "x" throws FormatException.
												if ( fieldname.Equals("IFLAGS") ) { this.iFlags = Convert.ToInt32(value); return; }
												if ( fieldname.Equals("STRCHECKSUMME") ) { this.strChecksumme = value; return; }
												if ( fieldname.Equals("ITABLEVERSION") ) { this.iTableVersion = Convert.ToInt32(value); return; }
												if ( fieldname.Equals("STROFFENLANG") ) { this.strOffenLang = value; return; }
												if ( fieldname.Equals("STRNFDLANG") ) { this.strNfDLang = value; return; }
												if ( fieldname.Equals("STRU1LANG") ) { this.strU1Lang = value; return; }
												if ( fieldname.Equals("STRU2LANG") ) { this.strU2Lang = value; return; }
												if ( fieldname.Equals("STRU3LANG") ) { this.strU3Lang = value; return; }

						// Only names not among the fourteen above get here, upper-cased.
						base[fieldname] = value;
                }
	        }					

					/// <summary>
					/// All string fields start as "", which keeps the non-null rule the setters and
					/// the indexer depend on.
					/// </summary>
					private int m_iFlags;
				private int m_iTableVersion;
				private System.String m_strName = "";
				private System.String m_strOffen = "";
				private System.String m_strNfD = "";
				private System.String m_strU1 = "";
				private System.String m_strU2 = "";
				private System.String m_strU3 = "";
				private System.String m_strChecksumme = "";
				private System.String m_strOffenLang = "";
				private System.String m_strNfDLang = "";
				private System.String m_strU1Lang = "";
				private System.String m_strU2Lang = "";
				private System.String m_strU3Lang = "";
			
	}

	/// <summary>
	/// Same pattern for a nine-field record: ints for flags, a number and a table version, one
	/// date, and strings for a reference id and table, a TgbTyp id, a checksum and a mandant id.
	/// </summary>
	[Serializable]
	public class ExoGenNumbers : BrareVan.ExchangeObjects.ExoBase
	{							
		public ExoGenNumbers() 
		{ 			
			// Stores "GenNumbers" in the inherited m_strTable for every instance, including the
			// blanks from pGetEmpty.
			this.m_strTable = "GenNumbers"; 
		}

		public override void vSetData(BrareVan.ExchangeObjects.ExoBase data)
		{
			base.vSetData(data);
			// The cast throws InvalidCastException for any other subtype; the direct field copies
			// below bypass the change flag.
			ExoGenNumbers srcData = (ExoGenNumbers) data;

							this.m_iFlags = srcData.m_iFlags;
						this.m_iNumber = srcData.m_iNumber;
						this.m_dtDatum = srcData.m_dtDatum;
						this.m_strRefID = srcData.m_strRefID;
						this.m_strRefTable = srcData.m_strRefTable;
						this.m_strTgbTypID = srcData.m_strTgbTypID;
						this.m_strChecksumme = srcData.m_strChecksumme;
						this.m_iTableVersion = srcData.m_iTableVersion;
						this.m_strMandantID = srcData.m_strMandantID;
					}

		/// <summary>
		/// The blank has iNumber 0 and dtDatum at DateTime.MinValue.
		/// </summary>
		public override BrareVan.ExchangeObjects.ExoBase pGetEmpty()
		{
			return new ExoGenNumbers();
		}


					public int iFlags
			{
				get { return m_iFlags; }
				set
				{
					if (!m_iFlags.Equals(value))
					{
						m_bModified = true;
					}

					m_iFlags = value;
				}
			}
				public int iNumber
			{
				get { return m_iNumber; }
				set
				{
					// Any different number marks the object modified; an equal one leaves the flag
					// as it was.
					if (!m_iNumber.Equals(value))
					{
						m_bModified = true;
					}

					m_iNumber = value;
				}
			}
				public DateTime dtDatum
			{
				get { return m_dtDatum; }
				set
				{
					// As with the other dates, only the ticks are compared, so a value that
					// differs in Kind alone is stored without raising the flag.
					if (!m_dtDatum.Equals(value))
					{
						m_bModified = true;
					}

					m_dtDatum = value;
				}
			}
				public string strRefID
			{
				get { return m_strRefID; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strRefID.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strRefID = newValue;
				}
			}
				public string strRefTable
			{
				get { return m_strRefTable; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strRefTable.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strRefTable = newValue;
				}
			}
				public string strTgbTypID
			{
				get { return m_strTgbTypID; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strTgbTypID.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strTgbTypID = newValue;
				}
			}
				public string strChecksumme
			{
				get { return m_strChecksumme; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strChecksumme.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strChecksumme = newValue;
				}
			}
				public int iTableVersion
			{
				get { return m_iTableVersion; }
				set
				{
					if (!m_iTableVersion.Equals(value))
					{
						m_bModified = true;
					}

					m_iTableVersion = value;
				}
			}
				public string strMandantID
			{
				get { return m_strMandantID; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strMandantID.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strMandantID = newValue;
				}
			}
			
	        public override string this[string fieldname]
	        {
                get
                {
					// Case-insensitive lookup through current-culture upper-casing; a null name
					// throws NullReferenceException.
					fieldname = fieldname.ToUpper();

														if ( fieldname.Equals("IFLAGS") ) return (String) this.iFlags.ToString();
												if ( fieldname.Equals("INUMBER") ) return (String) this.iNumber.ToString();
												// Reading DTDATUM gives only the culture-formatted
												// date and no time, so reading it and writing it
												// back through the indexer would not rebuild the
												// full value.
												if ( fieldname.Equals("DTDATUM") ) return (String) this.dtDatum.ToShortDateString();
												if ( fieldname.Equals("STRREFID") ) return (String) this.strRefID.ToString();
												if ( fieldname.Equals("STRREFTABLE") ) return (String) this.strRefTable.ToString();
												if ( fieldname.Equals("STRTGBTYPID") ) return (String) this.strTgbTypID.ToString();
												if ( fieldname.Equals("STRCHECKSUMME") ) return (String) this.strChecksumme.ToString();
												if ( fieldname.Equals("ITABLEVERSION") ) return (String) this.iTableVersion.ToString();
												if ( fieldname.Equals("STRMANDANTID") ) return (String) this.strMandantID.ToString();
						
						return	 base[fieldname];		
                }
                set
                {
					fieldname = fieldname.ToUpper();


														// iFlags, iNumber and iTableVersion parse their text
														// with Convert.ToInt32, with null giving 0 and bad
														// text throwing before the property runs.
														if ( fieldname.Equals("IFLAGS") ) { this.iFlags = Convert.ToInt32(value); return; }
												if ( fieldname.Equals("INUMBER") ) { this.iNumber = Convert.ToInt32(value); return; }
												if ( fieldname.Equals("STRREFID") ) { this.strRefID = value; return; }
												if ( fieldname.Equals("STRREFTABLE") ) { this.strRefTable = value; return; }
												if ( fieldname.Equals("STRTGBTYPID") ) { this.strTgbTypID = value; return; }
												if ( fieldname.Equals("STRCHECKSUMME") ) { this.strChecksumme = value; return; }
												if ( fieldname.Equals("ITABLEVERSION") ) { this.iTableVersion = Convert.ToInt32(value); return; }
												if ( fieldname.Equals("STRMANDANTID") ) { this.strMandantID = value; return; }

						// DTDATUM has no branch in this setter and ends up at the base indexer
						// along with the unknown names.
						base[fieldname] = value;
                }
	        }					

					/// <summary>
					/// The strings start as "" to keep them non-null; the three ints start at 0 and
					/// dtDatum at DateTime.MinValue.
					/// </summary>
					private int m_iFlags;
				private int m_iNumber;
				private System.DateTime m_dtDatum;
				private System.String m_strRefID = "";
				private System.String m_strRefTable = "";
				private System.String m_strTgbTypID = "";
				private System.String m_strChecksumme = "";
				private int m_iTableVersion;
				private System.String m_strMandantID = "";
			
	}

	/// <summary>
	/// Same pattern for a six-field record: a text, an int iFirma and strings for an address, fax,
	/// telephone and e-mail.
	/// </summary>
	[Serializable]
	public class ExoGesprPartner : BrareVan.ExchangeObjects.ExoBase
	{							
		public ExoGesprPartner() 
		{ 			
			// Puts "GesprPartner" into the inherited m_strTable; pGetEmpty's blanks receive it
			// through this constructor.
			this.m_strTable = "GesprPartner"; 
		}
		public override void vSetData(BrareVan.ExchangeObjects.ExoBase data)
		{
			base.vSetData(data);
			// Throws InvalidCastException unless data is an ExoGesprPartner, then copies the six
			// fields directly without touching m_bModified.
			ExoGesprPartner srcData = (ExoGesprPartner) data;

							this.m_strText = srcData.m_strText;
						this.m_iFirma = srcData.m_iFirma;
						this.m_strAnschrift = srcData.m_strAnschrift;
						this.m_strFax = srcData.m_strFax;
						this.m_strTelefon = srcData.m_strTelefon;
						this.m_strEMail = srcData.m_strEMail;
					}
		/// <summary>
		/// Returns a blank with five empty strings and iFirma 0.
		/// </summary>
		public override BrareVan.ExchangeObjects.ExoBase pGetEmpty()
		{
			return new ExoGesprPartner();
		}


					public string strText
			{
				get { return m_strText; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strText.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strText = newValue;
				}
			}
				public int iFirma
			{
				get { return m_iFirma; }
				set
				{
					// A plain int compare; any different value, including a negative one, is
					// accepted and marks the object modified.
					if (!m_iFirma.Equals(value))
					{
						m_bModified = true;
					}

					m_iFirma = value;
				}
			}
				public string strAnschrift
			{
				get { return m_strAnschrift; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strAnschrift.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strAnschrift = newValue;
				}
			}
				public string strFax
			{
				get { return m_strFax; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strFax.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strFax = newValue;
				}
			}
				public string strTelefon
			{
				get { return m_strTelefon; }
				set
				{
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strTelefon.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strTelefon = newValue;
				}
			}
				public string strEMail
			{
				get { return m_strEMail; }
				set
				{
					// The only change made to the value is null becoming ""; the text is stored as
					// given, with no format check, trimming or case change.
					string newValue = value; 
					if (newValue == null) 
					{
						newValue = "";
					}
					if (!m_strEMail.Equals(newValue))
					{
						m_bModified = true;
					}

					m_strEMail = newValue;
				}
			}
			
	        public override string this[string fieldname]
	        {
                get
                {
					// All six fields are handled here, so only unknown names reach the base
					// indexer.
					fieldname = fieldname.ToUpper();

														if ( fieldname.Equals("STRTEXT") ) return (String) this.strText.ToString();
												if ( fieldname.Equals("IFIRMA") ) return (String) this.iFirma.ToString();
												if ( fieldname.Equals("STRANSCHRIFT") ) return (String) this.strAnschrift.ToString();
												if ( fieldname.Equals("STRFAX") ) return (String) this.strFax.ToString();
												if ( fieldname.Equals("STRTELEFON") ) return (String) this.strTelefon.ToString();
												if ( fieldname.Equals("STREMAIL") ) return (String) this.strEMail.ToString();
						
						return	 base[fieldname];		
                }
                set
                {
					fieldname = fieldname.ToUpper();


														if ( fieldname.Equals("STRTEXT") ) { this.strText = value; return; }
												// IFIRMA goes through Convert.ToInt32, so "7" sets
												// 7, null sets 0, and text that is not a number
												// throws FormatException.
												if ( fieldname.Equals("IFIRMA") ) { this.iFirma = Convert.ToInt32(value); return; }
												if ( fieldname.Equals("STRANSCHRIFT") ) { this.strAnschrift = value; return; }
												if ( fieldname.Equals("STRFAX") ) { this.strFax = value; return; }
												if ( fieldname.Equals("STRTELEFON") ) { this.strTelefon = value; return; }
												if ( fieldname.Equals("STREMAIL") ) { this.strEMail = value; return; }

						// Unknown names reach the base indexer upper-cased.
						base[fieldname] = value;
                }
	        }					

					/// <summary>
					/// The strings start as "" and iFirma as 0, matching the values a blank from
					/// pGetEmpty holds.
					/// </summary>
					private System.String m_strText = "";
				private int m_iFirma;
				private System.String m_strAnschrift = "";
				private System.String m_strFax = "";
				private System.String m_strTelefon = "";
				private System.String m_strEMail = "";
			
	}
		
}
