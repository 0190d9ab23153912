/*
 * Holds one record of the "ElektrVersand" table (sender and recipient lines, numbering, check data
 * and several dates) as a serializable object that tracks changes through the inherited
 * m_bModified flag. Values are written through typed properties, through a string indexer that
 * looks up upper-cased property names, or all at once by vSetData copying another instance. Names
 * the indexer does not handle are passed to the ExoBase indexer, so base fields share the same
 * string access path. pGetEmpty supplies a blank instance of this type to code that only holds an
 * ExoBase.
 */
using System;



namespace BrareVan.ExchangeObjects
{

	/// <summary>
	/// Because the class is serializable, every private field below, the dates included, is part of
	/// the stored or transmitted state.
	/// </summary>
	[Serializable()]
	public class ExoElektrVersand : ExoBase
	{
		/// <summary>
		/// String fields start as "" and the setters map null to "", so the Equals call on the
		/// current field in each setter and the ToString calls in the indexer have a non-null
		/// target.
		/// </summary>
		private String          m_strEmpfaengerLine      = "";
		private String          m_strEmpfaengerAdresse   = "";
		/// <summary>
		/// DateTime fields and integer fields are not initialized, so they start at
		/// DateTime.MinValue and 0 until assigned.
		/// </summary>
		private System.DateTime m_dtVersandAm;
		private String          m_strText                = "";
		private Int32           m_iFlags;
		private String          m_strVeranlasser         = "";
		private System.DateTime m_dtLetztePruefung;
		private String          m_strNamePruefer         = "";
		private String          m_strChecksumme          = "";
		private Int32           m_iSortIndex;
		private Int32           m_iEmpfaengerID;
		private Int32           m_iTableVersion;
		private String          m_strSystem              = "";
		private System.DateTime m_dtDateAdd;
		private String          m_strUserAdd             = "";
		private Int32           m_iNummer;
		private Int32           m_iJahr;
		private String          m_strNummerKomplett      = "";
		private String          m_strNummerSort          = "";
		private System.DateTime m_dtZurueck;
		private System.DateTime m_dtTermin;
		private String          m_strAbsenderKurz        = "";
		private String          m_strAbsenderOrt         = "";
		private String          m_strEmpfaengerKurz      = "";
		private String          m_strAbsenderAdresse     = "";
		private String          m_strAbsenderLine        = "";
		private String          m_strZustellOptionen     = "";
		private String          m_strInterneNummer       = "";


		/// <summary>
		/// The table name is the only state set on construction; everything else stays at its
		/// initial value.
		/// </summary>
		public ExoElektrVersand() 
		{
			m_strTable      = "ElektrVersand";
		}

	
        /// <summary>
        /// Copies base state through base.vSetData, then every field of this class, assigned
        /// directly rather than through the properties, so these assignments do not raise
        /// m_bModified. Passing a different ExoBase subclass throws InvalidCastException at the
        /// cast after the base copy has already happened, leaving this object partly overwritten. A
        /// new field must be copied here as well, or vSetData leaves it at its previous value.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoElektrVersand exodata = (ExoElektrVersand)data;


            m_strEmpfaengerLine 	 = exodata.m_strEmpfaengerLine;
            m_strEmpfaengerAdresse 	 = exodata.m_strEmpfaengerAdresse;
            m_dtVersandAm 	 = exodata.m_dtVersandAm;
            m_strText 	 = exodata.m_strText;
            m_iFlags 	 = exodata.m_iFlags;
            m_strVeranlasser 	 = exodata.m_strVeranlasser;
            m_dtLetztePruefung 	 = exodata.m_dtLetztePruefung;
            m_strNamePruefer 	 = exodata.m_strNamePruefer;
            m_strChecksumme 	 = exodata.m_strChecksumme;
            m_iSortIndex 	 = exodata.m_iSortIndex;
            m_iEmpfaengerID 	 = exodata.m_iEmpfaengerID;
            m_iTableVersion 	 = exodata.m_iTableVersion;
            m_strSystem 	 = exodata.m_strSystem;
            m_dtDateAdd 	 = exodata.m_dtDateAdd;
            m_strUserAdd 	 = exodata.m_strUserAdd;
            m_iNummer 	 = exodata.m_iNummer;
            m_iJahr 	 = exodata.m_iJahr;
            m_strNummerKomplett 	 = exodata.m_strNummerKomplett;
            m_strNummerSort 	 = exodata.m_strNummerSort;
            m_dtZurueck 	 = exodata.m_dtZurueck;
            m_dtTermin 	 = exodata.m_dtTermin;
            m_strAbsenderKurz 	 = exodata.m_strAbsenderKurz;
            m_strAbsenderOrt 	 = exodata.m_strAbsenderOrt;
            m_strEmpfaengerKurz 	 = exodata.m_strEmpfaengerKurz;
            m_strAbsenderAdresse 	 = exodata.m_strAbsenderAdresse;
            m_strAbsenderLine 	 = exodata.m_strAbsenderLine;
            m_strZustellOptionen 	 = exodata.m_strZustellOptionen;
            m_strInterneNummer 	 = exodata.m_strInterneNummer;



         }

        /// <summary>
        /// Gives generic code a new, empty ExoElektrVersand with the table name already set,
        /// without it having to name this type.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoElektrVersand();
        }
					
		/// <summary>
		/// String setter pattern used by every string property: null becomes "", and m_bModified is
		/// set only when the stored text changes under ordinal, case-sensitive comparison, so "abc"
		/// to "ABC" counts as a change but "abc" to "abc" does not. Nothing in this class clears
		/// the flag again.
		/// </summary>
		public string strEmpfaengerLine{get{return m_strEmpfaengerLine;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strEmpfaengerLine.Equals(strValue))	{ m_bModified = true;}
				m_strEmpfaengerLine = strValue;
			}
		}		
		
		public string strEmpfaengerAdresse{get{return m_strEmpfaengerAdresse;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strEmpfaengerAdresse.Equals(strValue))	{ m_bModified = true;}
				m_strEmpfaengerAdresse = strValue;
			}
		}		
		
		/// <summary>
		/// DateTime.Equals compares ticks and ignores DateTimeKind, so replacing a local time with
		/// a UTC value of equal ticks stores the new value but leaves m_bModified unchanged.
		/// </summary>
		public DateTime dtVersandAm{get{return m_dtVersandAm;}
			set{if(!m_dtVersandAm.Equals(value))	{ m_bModified = true;}
				m_dtVersandAm = value;
			}
		}
		
		
		public string strText{get{return m_strText;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strText.Equals(strValue))	{ m_bModified = true;}
				m_strText = strValue;
			}
		}		
		
		/// <summary>
		/// Integer setters raise m_bModified only when the number changes; setting 0 on a fresh
		/// object leaves the flag untouched.
		/// </summary>
		public int iFlags{get{return m_iFlags;}
			set{if(!m_iFlags.Equals(value))	{ m_bModified = true;}
				m_iFlags = value;
			}
		}							
		
		public string strVeranlasser{get{return m_strVeranlasser;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strVeranlasser.Equals(strValue))	{ m_bModified = true;}
				m_strVeranlasser = strValue;
			}
		}		
		
		public DateTime dtLetztePruefung{get{return m_dtLetztePruefung;}
			set{if(!m_dtLetztePruefung.Equals(value))	{ m_bModified = true;}
				m_dtLetztePruefung = value;
			}
		}
		
		
		public string strNamePruefer{get{return m_strNamePruefer;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strNamePruefer.Equals(strValue))	{ m_bModified = true;}
				m_strNamePruefer = strValue;
			}
		}		
		
		public string strChecksumme{get{return m_strChecksumme;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strChecksumme.Equals(strValue))	{ m_bModified = true;}
				m_strChecksumme = strValue;
			}
		}		
		
		public int iSortIndex{get{return m_iSortIndex;}
			set{if(!m_iSortIndex.Equals(value))	{ m_bModified = true;}
				m_iSortIndex = value;
			}
		}							
		
		public int iEmpfaengerID{get{return m_iEmpfaengerID;}
			set{if(!m_iEmpfaengerID.Equals(value))	{ m_bModified = true;}
				m_iEmpfaengerID = value;
			}
		}							
		
		public int iTableVersion{get{return m_iTableVersion;}
			set{if(!m_iTableVersion.Equals(value))	{ m_bModified = true;}
				m_iTableVersion = value;
			}
		}							
		
		public string strSystem{get{return m_strSystem;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strSystem.Equals(strValue))	{ m_bModified = true;}
				m_strSystem = strValue;
			}
		}		
		
		public DateTime dtDateAdd{get{return m_dtDateAdd;}
			set{if(!m_dtDateAdd.Equals(value))	{ m_bModified = true;}
				m_dtDateAdd = value;
			}
		}
		
		
		public string strUserAdd{get{return m_strUserAdd;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strUserAdd.Equals(strValue))	{ m_bModified = true;}
				m_strUserAdd = strValue;
			}
		}		
		
		/// <summary>
		/// Nothing in this class derives strNummerKomplett or strNummerSort from iNummer and iJahr.
		/// Each is stored and flagged on its own, so keeping them consistent is left to whoever
		/// sets them.
		/// </summary>
		public int iNummer{get{return m_iNummer;}
			set{if(!m_iNummer.Equals(value))	{ m_bModified = true;}
				m_iNummer = value;
			}
		}							
		
		public int iJahr{get{return m_iJahr;}
			set{if(!m_iJahr.Equals(value))	{ m_bModified = true;}
				m_iJahr = value;
			}
		}							
		
		public string strNummerKomplett{get{return m_strNummerKomplett;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strNummerKomplett.Equals(strValue))	{ m_bModified = true;}
				m_strNummerKomplett = strValue;
			}
		}		
		
		public string strNummerSort{get{return m_strNummerSort;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strNummerSort.Equals(strValue))	{ m_bModified = true;}
				m_strNummerSort = strValue;
			}
		}		
		
		public DateTime dtZurueck{get{return m_dtZurueck;}
			set{if(!m_dtZurueck.Equals(value))	{ m_bModified = true;}
				m_dtZurueck = value;
			}
		}
		
		
		public DateTime dtTermin{get{return m_dtTermin;}
			set{if(!m_dtTermin.Equals(value))	{ m_bModified = true;}
				m_dtTermin = value;
			}
		}
		
		
		public string strAbsenderKurz{get{return m_strAbsenderKurz;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strAbsenderKurz.Equals(strValue))	{ m_bModified = true;}
				m_strAbsenderKurz = strValue;
			}
		}		
		
		public string strAbsenderOrt{get{return m_strAbsenderOrt;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strAbsenderOrt.Equals(strValue))	{ m_bModified = true;}
				m_strAbsenderOrt = strValue;
			}
		}		
		
		public string strEmpfaengerKurz{get{return m_strEmpfaengerKurz;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strEmpfaengerKurz.Equals(strValue))	{ m_bModified = true;}
				m_strEmpfaengerKurz = strValue;
			}
		}		
		
		public string strAbsenderAdresse{get{return m_strAbsenderAdresse;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strAbsenderAdresse.Equals(strValue))	{ m_bModified = true;}
				m_strAbsenderAdresse = strValue;
			}
		}		
		
		public string strAbsenderLine{get{return m_strAbsenderLine;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strAbsenderLine.Equals(strValue))	{ m_bModified = true;}
				m_strAbsenderLine = strValue;
			}
		}		
		
		public string strZustellOptionen{get{return m_strZustellOptionen;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strZustellOptionen.Equals(strValue))	{ m_bModified = true;}
				m_strZustellOptionen = strValue;
			}
		}		
		
		public string strInterneNummer{get{return m_strInterneNummer;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strInterneNummer.Equals(strValue))	{ m_bModified = true;}
				m_strInterneNummer = strValue;
			}
		}		
		

		/// <summary>
		/// Maps names to properties for string-based access. Matching is case-insensitive because
		/// the name is upper-cased first, so "iJahr" and "IJAHR" both reach iJahr. A null name
		/// throws NullReferenceException.
		/// </summary>
		public override String this[String fieldname] 
		{
			// Method has 'fieldname' as parameter
			get 
			{
				// Later comparisons and the base fallback both use this upper-cased form.
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STREMPFAENGERLINE"))	{ return strEmpfaengerLine.ToString();   }
				if(fieldname.Equals("STREMPFAENGERADRESSE"))	{ return strEmpfaengerAdresse.ToString();   }
				// Every date is returned through ToShortDateString, which drops the time of day
				// and uses the current culture's short date format, so a DateTime.MinValue field
				// still yields a date string rather than an empty one.
				if(fieldname.Equals("DTVERSANDAM"))	{ return dtVersandAm.ToShortDateString();   }
				if(fieldname.Equals("STRTEXT"))	{ return strText.ToString();   }
				if(fieldname.Equals("IFLAGS"))	{ return iFlags.ToString();   }
				if(fieldname.Equals("STRVERANLASSER"))	{ return strVeranlasser.ToString();   }
				if(fieldname.Equals("DTLETZTEPRUEFUNG"))	{ return dtLetztePruefung.ToShortDateString();   }
				if(fieldname.Equals("STRNAMEPRUEFER"))	{ return strNamePruefer.ToString();   }
				if(fieldname.Equals("STRCHECKSUMME"))	{ return strChecksumme.ToString();   }
				if(fieldname.Equals("ISORTINDEX"))	{ return iSortIndex.ToString();   }
				if(fieldname.Equals("IEMPFAENGERID"))	{ return iEmpfaengerID.ToString();   }
				if(fieldname.Equals("ITABLEVERSION"))	{ return iTableVersion.ToString();   }
				if(fieldname.Equals("STRSYSTEM"))	{ return strSystem.ToString();   }
				if(fieldname.Equals("DTDATEADD"))	{ return dtDateAdd.ToShortDateString();   }
				if(fieldname.Equals("STRUSERADD"))	{ return strUserAdd.ToString();   }
				if(fieldname.Equals("INUMMER"))	{ return iNummer.ToString();   }
				if(fieldname.Equals("IJAHR"))	{ return iJahr.ToString();   }
				if(fieldname.Equals("STRNUMMERKOMPLETT"))	{ return strNummerKomplett.ToString();   }
				if(fieldname.Equals("STRNUMMERSORT"))	{ return strNummerSort.ToString();   }
				if(fieldname.Equals("DTZURUECK"))	{ return dtZurueck.ToShortDateString();   }
				if(fieldname.Equals("DTTERMIN"))	{ return dtTermin.ToShortDateString();   }
				if(fieldname.Equals("STRABSENDERKURZ"))	{ return strAbsenderKurz.ToString();   }
				if(fieldname.Equals("STRABSENDERORT"))	{ return strAbsenderOrt.ToString();   }
				if(fieldname.Equals("STREMPFAENGERKURZ"))	{ return strEmpfaengerKurz.ToString();   }
				if(fieldname.Equals("STRABSENDERADRESSE"))	{ return strAbsenderAdresse.ToString();   }
				if(fieldname.Equals("STRABSENDERLINE"))	{ return strAbsenderLine.ToString();   }
				if(fieldname.Equals("STRZUSTELLOPTIONEN"))	{ return strZustellOptionen.ToString();   }
				if(fieldname.Equals("STRINTERNENUMMER"))	{ return strInterneNummer.ToString();   }
                // Names with no case above fall through to the ExoBase indexer.
                return base[fieldname];			
			}

			// Method has 'fieldname' as parameter
			set 
			{
				// The name is upper-cased again because the setter gets its own copy of the
				// parameter.
				fieldname = fieldname.ToUpper();
				// String values go through the property setters, so null is stored as "" and the
				// modified flag rises only on a real change.
				if(fieldname.Equals("STREMPFAENGERLINE"))	{ strEmpfaengerLine = value;   return;}
				if(fieldname.Equals("STREMPFAENGERADRESSE"))	{ strEmpfaengerAdresse = value;   return;}
				if(fieldname.Equals("STRTEXT"))	{ strText = value;   return;}
				// Integer fields use Convert.ToInt32, which turns null into 0, throws
				// FormatException for text such as "" or "12a" and OverflowException beyond Int32
				// range; on a throw the field and flag stay as they were.
				if(fieldname.Equals("IFLAGS"))	{ iFlags = Convert.ToInt32(value);   return;}
				if(fieldname.Equals("STRVERANLASSER"))	{ strVeranlasser = value;   return;}
				if(fieldname.Equals("STRNAMEPRUEFER"))	{ strNamePruefer = value;   return;}
				if(fieldname.Equals("STRCHECKSUMME"))	{ strChecksumme = value;   return;}
				if(fieldname.Equals("ISORTINDEX"))	{ iSortIndex = Convert.ToInt32(value);   return;}
				if(fieldname.Equals("IEMPFAENGERID"))	{ iEmpfaengerID = Convert.ToInt32(value);   return;}
				if(fieldname.Equals("ITABLEVERSION"))	{ iTableVersion = Convert.ToInt32(value);   return;}
				if(fieldname.Equals("STRSYSTEM"))	{ strSystem = value;   return;}
				if(fieldname.Equals("STRUSERADD"))	{ strUserAdd = value;   return;}
				if(fieldname.Equals("INUMMER"))	{ iNummer = Convert.ToInt32(value);   return;}
				if(fieldname.Equals("IJAHR"))	{ iJahr = Convert.ToInt32(value);   return;}
				if(fieldname.Equals("STRNUMMERKOMPLETT"))	{ strNummerKomplett = value;   return;}
				if(fieldname.Equals("STRNUMMERSORT"))	{ strNummerSort = value;   return;}
				if(fieldname.Equals("STRABSENDERKURZ"))	{ strAbsenderKurz = value;   return;}
				if(fieldname.Equals("STRABSENDERORT"))	{ strAbsenderOrt = value;   return;}
				if(fieldname.Equals("STREMPFAENGERKURZ"))	{ strEmpfaengerKurz = value;   return;}
				if(fieldname.Equals("STRABSENDERADRESSE"))	{ strAbsenderAdresse = value;   return;}
				if(fieldname.Equals("STRABSENDERLINE"))	{ strAbsenderLine = value;   return;}
				if(fieldname.Equals("STRZUSTELLOPTIONEN"))	{ strZustellOptionen = value;   return;}
				if(fieldname.Equals("STRINTERNENUMMER"))	{ strInterneNummer = value;   return;}
				// Everything else, including the five date names DTVERSANDAM, DTLETZTEPRUEFUNG,
				// DTDATEADD, DTZURUECK and DTTERMIN, which have no case in this setter, goes to
				// the ExoBase indexer.
				base[ fieldname ] = value;	
			}
			
		}

	}

}
