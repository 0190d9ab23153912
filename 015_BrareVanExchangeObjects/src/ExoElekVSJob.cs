/*
 * Holds one record of the "ElekVSJob" table as a serializable object whose typed properties track
 * changes through the inherited m_bModified flag. Values arrive in three ways: through the typed
 * setters, through the string indexer that maps upper-cased property names onto those setters, or
 * all at once through vSetData, which copies every field from another instance after the base
 * part. Names the indexer does not know are passed on to the ExoBase indexer, so base-level fields
 * can be reached through the same lookup. pGetEmpty lets generic code get a blank instance of this
 * exact type.
 */
using System;



namespace BrareVan.ExchangeObjects
{

	/// <summary>
	/// Being serializable, every private field below belongs to the stored or transmitted state, so
	/// renaming or retyping a field changes that state.
	/// </summary>
	[Serializable()]
	public class ExoElekVSJob : ExoBase
	{
		/// <summary>
		/// String fields start as "" and the setters turn null into "", so through this class's
		/// members a field does not become null, and the Equals and ToString calls on these fields
		/// have a non-null target.
		/// </summary>
		private String          m_strBezeichnung         = "";
		/// <summary>
		/// Integer fields start at 0 and the DateTime fields at default(DateTime), which is
		/// DateTime.MinValue, until something sets them.
		/// </summary>
		private Int32           m_iAlteGGradStufe;
		private Int32           m_iNeueGGradStufe;
		private Int32           m_iGGradID;
		private Int32           m_iAuftragstyp;
		private String          m_strDatentraegertyp     = "";
		private String          m_strEmpfaenger          = "";
		private String          m_strAnmerkung           = "";
		private String          m_strDateinamen          = "";
		private System.DateTime m_dtVorgangsdatum;
		private Int32           m_iFlags;
		private String          m_strAlteTgbNrID         = "";
		private String          m_strAlteTgbNr           = "";
		private String          m_strElekJobID           = "";
		private String          m_strBetreff             = "";
		private String          m_strErsteller           = "";
		private String          m_strSperrvermerke       = "";
		private String          m_strAlteElekTgbNr       = "";
		private String          m_strNeueTgbNr           = "";
		private String          m_strNeueTgbNrID         = "";
		private String          m_strNeueElekTgbNr       = "";
		private System.DateTime m_dtLastExtAccess;


		/// <summary>
		/// Only the table name is set here; every other field keeps its initial value, and that is
		/// the state pGetEmpty hands out.
		/// </summary>
		public ExoElekVSJob() 
		{
			m_strTable      = "ElekVSJob";
		}

	
        /// <summary>
        /// Copies the full state of another ExoElekVSJob into this one, the base fields first and
        /// then each field of this class. The fields are assigned directly, not through the
        /// properties, so these assignments do not raise m_bModified even when values differ. An
        /// instance of another ExoBase subclass makes the cast throw InvalidCastException after
        /// base.vSetData has already run. A field added to this class needs a line here too, or
        /// copies keep its old value.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            ExoElekVSJob exodata = (ExoElekVSJob)data;


            m_strBezeichnung 	 = exodata.m_strBezeichnung;
            m_iAlteGGradStufe 	 = exodata.m_iAlteGGradStufe;
            m_iNeueGGradStufe 	 = exodata.m_iNeueGGradStufe;
            m_iGGradID 	 = exodata.m_iGGradID;
            m_iAuftragstyp 	 = exodata.m_iAuftragstyp;
            m_strDatentraegertyp 	 = exodata.m_strDatentraegertyp;
            m_strEmpfaenger 	 = exodata.m_strEmpfaenger;
            m_strAnmerkung 	 = exodata.m_strAnmerkung;
            m_strDateinamen 	 = exodata.m_strDateinamen;
            m_dtVorgangsdatum 	 = exodata.m_dtVorgangsdatum;
            m_iFlags 	 = exodata.m_iFlags;
            m_strAlteTgbNrID 	 = exodata.m_strAlteTgbNrID;
            m_strAlteTgbNr 	 = exodata.m_strAlteTgbNr;
            m_strElekJobID 	 = exodata.m_strElekJobID;
            m_strBetreff 	 = exodata.m_strBetreff;
            m_strErsteller 	 = exodata.m_strErsteller;
            m_strSperrvermerke 	 = exodata.m_strSperrvermerke;
            m_strAlteElekTgbNr 	 = exodata.m_strAlteElekTgbNr;
            m_strNeueTgbNr 	 = exodata.m_strNeueTgbNr;
            m_strNeueTgbNrID 	 = exodata.m_strNeueTgbNrID;
            m_strNeueElekTgbNr 	 = exodata.m_strNeueElekTgbNr;
            m_dtLastExtAccess 	 = exodata.m_dtLastExtAccess;



         }

        /// <summary>
        /// Gives code that holds only an ExoBase a fresh object of the same type, with empty
        /// strings, zeros, default dates and the table name set.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoElekVSJob();
        }
					
		/// <summary>
		/// Each string property uses this pattern: null is stored as "", and m_bModified becomes
		/// true only when the new value differs from the stored one by ordinal, case-sensitive
		/// comparison. The flag is never reset here. With the field at "", setting null or ""
		/// leaves the flag alone, while setting "x" raises it.
		/// </summary>
		public string strBezeichnung{get{return m_strBezeichnung;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strBezeichnung.Equals(strValue))	{ m_bModified = true;}
				m_strBezeichnung = strValue;
			}
		}		
		
		/// <summary>
		/// Integer and date properties follow the same pattern without the null step, so assigning
		/// the value already held leaves m_bModified as it was.
		/// </summary>
		public int iAlteGGradStufe{get{return m_iAlteGGradStufe;}
			set{if(!m_iAlteGGradStufe.Equals(value))	{ m_bModified = true;}
				m_iAlteGGradStufe = value;
			}
		}							
		
		public int iNeueGGradStufe{get{return m_iNeueGGradStufe;}
			set{if(!m_iNeueGGradStufe.Equals(value))	{ m_bModified = true;}
				m_iNeueGGradStufe = value;
			}
		}							
		
		public int iGGradID{get{return m_iGGradID;}
			set{if(!m_iGGradID.Equals(value))	{ m_bModified = true;}
				m_iGGradID = value;
			}
		}							
		
		public int iAuftragstyp{get{return m_iAuftragstyp;}
			set{if(!m_iAuftragstyp.Equals(value))	{ m_bModified = true;}
				m_iAuftragstyp = value;
			}
		}							
		
		public string strDatentraegertyp{get{return m_strDatentraegertyp;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strDatentraegertyp.Equals(strValue))	{ m_bModified = true;}
				m_strDatentraegertyp = strValue;
			}
		}		
		
		public string strEmpfaenger{get{return m_strEmpfaenger;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strEmpfaenger.Equals(strValue))	{ m_bModified = true;}
				m_strEmpfaenger = strValue;
			}
		}		
		
		public string strAnmerkung{get{return m_strAnmerkung;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strAnmerkung.Equals(strValue))	{ m_bModified = true;}
				m_strAnmerkung = strValue;
			}
		}		
		
		public string strDateinamen{get{return m_strDateinamen;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strDateinamen.Equals(strValue))	{ m_bModified = true;}
				m_strDateinamen = strValue;
			}
		}		
		
		/// <summary>
		/// DateTime.Equals compares ticks only, so a value that differs just in DateTimeKind is
		/// stored without raising m_bModified.
		/// </summary>
		public DateTime dtVorgangsdatum{get{return m_dtVorgangsdatum;}
			set{if(!m_dtVorgangsdatum.Equals(value))	{ m_bModified = true;}
				m_dtVorgangsdatum = value;
			}
		}
		
		
		public int iFlags{get{return m_iFlags;}
			set{if(!m_iFlags.Equals(value))	{ m_bModified = true;}
				m_iFlags = value;
			}
		}							
		
		public string strAlteTgbNrID{get{return m_strAlteTgbNrID;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strAlteTgbNrID.Equals(strValue))	{ m_bModified = true;}
				m_strAlteTgbNrID = strValue;
			}
		}		
		
		public string strAlteTgbNr{get{return m_strAlteTgbNr;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strAlteTgbNr.Equals(strValue))	{ m_bModified = true;}
				m_strAlteTgbNr = strValue;
			}
		}		
		
		public string strElekJobID{get{return m_strElekJobID;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strElekJobID.Equals(strValue))	{ m_bModified = true;}
				m_strElekJobID = strValue;
			}
		}		
		
		public string strBetreff{get{return m_strBetreff;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strBetreff.Equals(strValue))	{ m_bModified = true;}
				m_strBetreff = strValue;
			}
		}		
		
		public string strErsteller{get{return m_strErsteller;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strErsteller.Equals(strValue))	{ m_bModified = true;}
				m_strErsteller = strValue;
			}
		}		
		
		public string strSperrvermerke{get{return m_strSperrvermerke;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strSperrvermerke.Equals(strValue))	{ m_bModified = true;}
				m_strSperrvermerke = strValue;
			}
		}		
		
		public string strAlteElekTgbNr{get{return m_strAlteElekTgbNr;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strAlteElekTgbNr.Equals(strValue))	{ m_bModified = true;}
				m_strAlteElekTgbNr = strValue;
			}
		}		
		
		public string strNeueTgbNr{get{return m_strNeueTgbNr;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strNeueTgbNr.Equals(strValue))	{ m_bModified = true;}
				m_strNeueTgbNr = strValue;
			}
		}		
		
		public string strNeueTgbNrID{get{return m_strNeueTgbNrID;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strNeueTgbNrID.Equals(strValue))	{ m_bModified = true;}
				m_strNeueTgbNrID = strValue;
			}
		}		
		
		public string strNeueElekTgbNr{get{return m_strNeueElekTgbNr;}
			set{string strValue = value;
				if (strValue == null) {strValue = "";}
				if(!m_strNeueElekTgbNr.Equals(strValue))	{ m_bModified = true;}
				m_strNeueElekTgbNr = strValue;
			}
		}		
		
		public DateTime dtLastExtAccess{get{return m_dtLastExtAccess;}
			set{if(!m_dtLastExtAccess.Equals(value))	{ m_bModified = true;}
				m_dtLastExtAccess = value;
			}
		}
		
		

		/// <summary>
		/// Gives string access to the properties by name. The name is upper-cased first, so
		/// "strBetreff" and "strbetreff" both reach strBetreff. A null name throws
		/// NullReferenceException at ToUpper.
		/// </summary>
		public override String this[String fieldname] 
		{
			// Method has 'fieldname' as parameter
			get 
			{
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRBEZEICHNUNG"))	{ return strBezeichnung.ToString();   }
				if(fieldname.Equals("IALTEGGRADSTUFE"))	{ return iAlteGGradStufe.ToString();   }
				if(fieldname.Equals("INEUEGGRADSTUFE"))	{ return iNeueGGradStufe.ToString();   }
				if(fieldname.Equals("IGGRADID"))	{ return iGGradID.ToString();   }
				if(fieldname.Equals("IAUFTRAGSTYP"))	{ return iAuftragstyp.ToString();   }
				if(fieldname.Equals("STRDATENTRAEGERTYP"))	{ return strDatentraegertyp.ToString();   }
				if(fieldname.Equals("STREMPFAENGER"))	{ return strEmpfaenger.ToString();   }
				if(fieldname.Equals("STRANMERKUNG"))	{ return strAnmerkung.ToString();   }
				if(fieldname.Equals("STRDATEINAMEN"))	{ return strDateinamen.ToString();   }
				// Dates come back through ToShortDateString, so the time of day is dropped and the
				// format follows the current culture.
				if(fieldname.Equals("DTVORGANGSDATUM"))	{ return dtVorgangsdatum.ToShortDateString();   }
				if(fieldname.Equals("IFLAGS"))	{ return iFlags.ToString();   }
				if(fieldname.Equals("STRALTETGBNRID"))	{ return strAlteTgbNrID.ToString();   }
				if(fieldname.Equals("STRALTETGBNR"))	{ return strAlteTgbNr.ToString();   }
				if(fieldname.Equals("STRELEKJOBID"))	{ return strElekJobID.ToString();   }
				if(fieldname.Equals("STRBETREFF"))	{ return strBetreff.ToString();   }
				if(fieldname.Equals("STRERSTELLER"))	{ return strErsteller.ToString();   }
				if(fieldname.Equals("STRSPERRVERMERKE"))	{ return strSperrvermerke.ToString();   }
				if(fieldname.Equals("STRALTEELEKTGBNR"))	{ return strAlteElekTgbNr.ToString();   }
				if(fieldname.Equals("STRNEUETGBNR"))	{ return strNeueTgbNr.ToString();   }
				if(fieldname.Equals("STRNEUETGBNRID"))	{ return strNeueTgbNrID.ToString();   }
				if(fieldname.Equals("STRNEUEELEKTGBNR"))	{ return strNeueElekTgbNr.ToString();   }
				if(fieldname.Equals("DTLASTEXTACCESS"))	{ return dtLastExtAccess.ToShortDateString();   }
                // Unmatched names go to the base indexer already upper-cased, not in the caller's
                // spelling.
                return base[fieldname];			
			}

			// Method has 'fieldname' as parameter
			set 
			{
				fieldname = fieldname.ToUpper();
				if(fieldname.Equals("STRBEZEICHNUNG"))	{ strBezeichnung = value;   return;}
				// Convert.ToInt32 parses the text: "42" stores 42 and null stores 0. "" or "4.2"
				// throws FormatException and a value outside the Int32 range throws
				// OverflowException, and in those cases neither the field nor m_bModified changes.
				if(fieldname.Equals("IALTEGGRADSTUFE"))	{ iAlteGGradStufe = Convert.ToInt32(value);   return;}
				if(fieldname.Equals("INEUEGGRADSTUFE"))	{ iNeueGGradStufe = Convert.ToInt32(value);   return;}
				if(fieldname.Equals("IGGRADID"))	{ iGGradID = Convert.ToInt32(value);   return;}
				if(fieldname.Equals("IAUFTRAGSTYP"))	{ iAuftragstyp = Convert.ToInt32(value);   return;}
				if(fieldname.Equals("STRDATENTRAEGERTYP"))	{ strDatentraegertyp = value;   return;}
				if(fieldname.Equals("STREMPFAENGER"))	{ strEmpfaenger = value;   return;}
				if(fieldname.Equals("STRANMERKUNG"))	{ strAnmerkung = value;   return;}
				if(fieldname.Equals("STRDATEINAMEN"))	{ strDateinamen = value;   return;}
				if(fieldname.Equals("IFLAGS"))	{ iFlags = Convert.ToInt32(value);   return;}
				if(fieldname.Equals("STRALTETGBNRID"))	{ strAlteTgbNrID = value;   return;}
				if(fieldname.Equals("STRALTETGBNR"))	{ strAlteTgbNr = value;   return;}
				if(fieldname.Equals("STRELEKJOBID"))	{ strElekJobID = value;   return;}
				if(fieldname.Equals("STRBETREFF"))	{ strBetreff = value;   return;}
				if(fieldname.Equals("STRERSTELLER"))	{ strErsteller = value;   return;}
				if(fieldname.Equals("STRSPERRVERMERKE"))	{ strSperrvermerke = value;   return;}
				if(fieldname.Equals("STRALTEELEKTGBNR"))	{ strAlteElekTgbNr = value;   return;}
				if(fieldname.Equals("STRNEUETGBNR"))	{ strNeueTgbNr = value;   return;}
				if(fieldname.Equals("STRNEUETGBNRID"))	{ strNeueTgbNrID = value;   return;}
				if(fieldname.Equals("STRNEUEELEKTGBNR"))	{ strNeueElekTgbNr = value;   return;}
				// Any other name reaches the ExoBase indexer, including DTVORGANGSDATUM and
				// DTLASTEXTACCESS, which have no case in this setter.
				base[ fieldname ] = value;	
			}
			
		}

	}

}
