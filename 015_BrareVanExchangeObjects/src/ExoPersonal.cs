/*
 * Carries a flat set of int, String and DateTime members under the table name "Personal", as a
 * subtype of ExoBase. Each typed property compares the incoming value with the stored one and
 * raises the inherited m_bModified flag only on a difference, never lowering it. String setters
 * also turn null into "". vSetData copies the whole state of another ExoPersonal after letting the
 * base class copy its own part, and pGetEmpty supplies a blank instance of the same type. The
 * string indexer maps an upper-cased member name to the matching property, parsing ints from text
 * and formatting dates as short date strings, and hands unmatched names to the base indexer.
 */
using System;
using System.Xml.Serialization;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Marked [Serializable] so field-based runtime serialization includes the private members
	/// below. Such serialization writes fields directly, so it skips the property setters, their
	/// null-to-empty rule and the m_bModified bookkeeping.
	/// </summary>
	[Serializable]
	public class ExoPersonal : ExoBase
	{
		
		#region Members 

		/// <summary>
		/// Each field backs exactly one property of the same stem, and the indexer name is that
		/// property name in upper case, e.g. m_iMarker, iMarker, "IMARKER". An int field holds 0
		/// until it is set.
		/// </summary>
		private int					m_iMarker;
		/// <summary>
		/// String fields start as "" rather than null, and the setters keep them that way. The
		/// Equals calls in the setters and the ToString calls in the indexer getter therefore run
		/// on them without a null check.
		/// </summary>
		private String				m_strBenutzer = "";
		private String				m_strBild = "";
		private int					m_iImported;
		private String				m_strPersonalNummer = "";
		private String				m_strEMail = "";
		private int					m_iFremd;
		private int					m_iEinstufung;
		private String				m_strZSNr = "";
		private String				m_strStandort = "";
		/// <summary>
		/// DateTime fields have no initializer, so an unset one holds default(DateTime), which is
		/// DateTime.MinValue. The indexer getter prints it through ToShortDateString like any real
		/// date rather than as an empty text.
		/// </summary>
		private DateTime			m_dtEinstellDatum;
		private DateTime			m_dtKuendigungDatum;
		private DateTime			m_dtEndeBlockArbeitsZeit;
		private String				m_strAbteilung = "";
		private String				m_strDienstnr = "";
		private String				m_strProjekt = "";
		private String				m_strTitel = "";
		private String				m_strBemerkung = "";
		private DateTime			m_dtAntragErteilt;
		private DateTime			m_dtAntragBeiSiBe;
		private DateTime			m_dtAntragGestellt;
		private DateTime			m_dtAntragErteiltSiBe;
		private DateTime			m_dtZivilWehrdienstBis;
		private DateTime			m_dtErmaechtigungErloschen;
		private int					m_iWiederholung;
		private DateTime			m_dtDatumWiederholung;
		private DateTime			m_dtDatumWiederholungIntern;
		private DateTime			m_dtDatumWUEZS7;
		private DateTime			m_dtDatumWUEAngefordert;
		private int					m_iDatumWUEAngefordertCheck;
		private String				m_strJahrAufnahme = "";
		private String				m_strVerwendung = "";
		private String				m_strAnrede = "";
		private String				m_strName = "";
		private String				m_strVornamen = "";
		private DateTime			m_dtGeburtsdatum;
		private String				m_strGeburtsname = "";
		private String				m_strStrasse = "";
		private String				m_strOrt = "";
		private String				m_strStaatsangehoerigkeit = "";
		private int					m_iStaatID;
		private int					m_iStaat2ID;
		private String				m_strGeburtsort = "";
		private String				m_strFamilienstand = "";
		private String				m_strAnzahlKinder = "";
		private String				m_strPersoNr = "";
		private String				m_strPersoOrt = "";
		private DateTime			m_dtPersoGueltigBis;
		private DateTime			m_dtPersoAusgestelltAm;
		private String				m_strReisePassNr = "";
		private String				m_strReisePassOrt = "";
		private DateTime			m_dtReisePassGueltigBis;
		private DateTime			m_dtReisePassAusgestelltAm;
		private String				m_strBeruf = "";
		private int					m_iArbeitgeber;
		private int					m_iMEHRFACH;
		private String				m_strMEHRFACHFIRMA = "";
		private int					m_iStatus;
		private String				m_strSperrvermerk = "";
		private String				m_strGeburtsland = "";
		private String				m_strWZEText = "";
		private DateTime			m_dtExpiryDate;
		private String				m_strStrasseNeben = "";
		private String				m_strOrtNeben = "";
		private String				m_strKostenstelle = "";
		private int					m_iWohnortCheck;
		private int					m_iDeleted;
		private String				m_strTelefonHaupt = "";
		private String				m_strTelefonNeben = "";
		/// <summary>
		/// m_strUNQID and m_strUniqueID are separate fields with separate properties and indexer
		/// names ("STRUNQID", "STRUNIQUEID"); setting one never changes the other.
		/// </summary>
		private String				m_strUNQID = "";
		private String				m_strUniqueID = "";
		private String				m_strBerufEng = "";
		private String				m_strUserEdit = "";
		private String				m_strUserAdd = "";
		private DateTime			m_dtDateEdit;
		private DateTime			m_dtDateAdd;
		private int					m_iREKOFA;
		private String				m_strREKOFAFirma = "";
		private String				m_strFirmenausweis = "";
		private DateTime			m_dtDatumFrei;
		private int					m_iSpezialUeber;
		private DateTime			m_dtVSNFDBelehrung;
		private DateTime			m_dtReiseBelehrung;
		private int					m_iKrypto;
		private String				m_strZS24Type = "";
		private int					m_iBeantragtGGrad;
		private DateTime			m_dtChiasmusLizenz;
		private DateTime			m_dtSonderBel;
		private DateTime			m_dtDatenschutz;
		private String				m_strGebaeude = "";
		private String				m_strTextFrei = "";
		private int					m_iUebernahmeID;
		private String				m_strReisePass2Nr = "";
		private String				m_strReisePass2Ort = "";
		private DateTime			m_dtReisePass2GueltigBis;
		private DateTime			m_dtReisePass2AusgestelltAm;
		private String				m_strEinstufungOrigText = "";
		private int					m_iREKOFAFirmaID;
		private DateTime			m_dtErmBestaetigungSend;
		private String				m_strModulText = "";
		private String				m_strREKOFAFirmaText = "";
		private int					m_iEntpflichtungStatus;
		/// <summary>
		/// Independent of m_strStaatsangehoerigkeit: no code here copies one into the other when
		/// either is set.
		/// </summary>
		private String				m_strStaatsangehoerigkeitOld = "";
		private DateTime			m_dtVertragBis;
		private DateTime			m_dtVersetztImport;
		private DateTime			m_dtVersetztExport;
		private String				m_strVersetztBemerkung = "";
		private String				m_strKurzBemerkung = "";
		private int					m_iArchiv;
		private String				m_strNameSort = "";
		private String				m_strVorgesetzter = "";
		private String				m_strBU = "";
		private String				m_strChiasmusLizenzNo = "";
		private int					m_iHauptErmaechtigung;
		private String				m_strMobileNo = "";
		private int					m_iBKOPers;
		private String				m_strSozNr = "";
		private String				m_strFaxNr = "";
		private String				m_strKfZNr = "";
		private int					m_iFmAufkl;
		private int					m_iTeleArbeit;
		private DateTime			m_dtTeleArbeitDatum;
		private String				m_strNTLogin = "";
		private String				m_strAccess = "";
		private String				m_strBKreis = "";
		private DateTime			m_dtWohnsitzHauptSeit;
		private DateTime			m_dtWohnsitzNebenSeit;
		private String				m_strNamePrefix = "";
		private String				m_strNameZusatz = "";
		private int					m_iNSAID;
		private String				m_strUserID = "";
		private String				m_strPrefixNameSort = "";
		private String				m_strPrefixName = "";
		private int					m_iLastLocationID;
		private String				m_strVornameShort = "";
		private DateTime			m_dtPSCCExpiryDate;
		private int					m_iScreeningLevelID;
		private int					m_iScreeningLevelRequestedID;
		/// <summary>
		/// Stored and compared as a whole int; this class applies no bit operations to it, so a
		/// change in any single bit counts as a change of the member.
		/// </summary>
		private int					m_iFlags;
		private String				m_strClearanceRequired = "";
		private String				m_strPostNo = "";
		private String				m_strRufname = "";
		private DateTime			m_dtLastVSK;
		private String				m_strDienstgrad = "";
		private String				m_strReiseBem = "";
		#endregion

		/// <summary>
		/// ctor
		/// </summary>
		public ExoPersonal():base()
		{
			// m_strTable is inherited from ExoBase and is set after base() has run, so "Personal"
			// replaces whatever the base constructor left there. pGetEmpty also goes through this
			// constructor, so blank instances carry the same value.
			m_strTable		= "Personal";
		}

		#region Overrides ExoBase 
        /// <summary>
        /// Copies the whole state of another ExoPersonal into this one: the inherited state through
        /// base.vSetData, then each field declared in this class with one assignment per field. The
        /// source must be an ExoPersonal or a subclass of it, and it is only read.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            // Runs first, before the cast below can throw. If data is not an ExoPersonal, whatever
            // base.vSetData changed stays changed when the InvalidCastException is raised.
            base.vSetData(data);
            // An explicit cast, so a different ExoBase subclass throws InvalidCastException. A
            // null data yields a null c, so the first field read below throws
            // NullReferenceException unless base.vSetData has already thrown.
            ExoPersonal c = (ExoPersonal)data;
			// These assignments target the fields, not the properties. This method therefore never
			// sets m_bModified itself and does not apply the null-to-empty rule, so a null String
			// in the source would be copied as null.
			m_iMarker = c.m_iMarker;
			// Strings are immutable, so source and target sharing a reference cannot affect each
			// other. A later set on either object replaces only that object's own field.
			m_strBenutzer = c.m_strBenutzer;
			m_strBild = c.m_strBild;
			m_iImported = c.m_iImported;
			m_strPersonalNummer = c.m_strPersonalNummer;
			m_strEMail = c.m_strEMail;
			m_iFremd = c.m_iFremd;
			m_iEinstufung = c.m_iEinstufung;
			m_strZSNr = c.m_strZSNr;
			m_strStandort = c.m_strStandort;
			// DateTime is a struct, so the value is copied, including its Kind, and the two
			// objects hold independent dates afterwards.
			m_dtEinstellDatum = c.m_dtEinstellDatum;
			m_dtKuendigungDatum = c.m_dtKuendigungDatum;
			m_dtEndeBlockArbeitsZeit = c.m_dtEndeBlockArbeitsZeit;
			m_strAbteilung = c.m_strAbteilung;
			m_strDienstnr = c.m_strDienstnr;
			m_strProjekt = c.m_strProjekt;
			m_strTitel = c.m_strTitel;
			m_strBemerkung = c.m_strBemerkung;
			m_dtAntragErteilt = c.m_dtAntragErteilt;
			m_dtAntragBeiSiBe = c.m_dtAntragBeiSiBe;
			m_dtAntragGestellt = c.m_dtAntragGestellt;
			m_dtAntragErteiltSiBe = c.m_dtAntragErteiltSiBe;
			m_dtZivilWehrdienstBis = c.m_dtZivilWehrdienstBis;
			m_dtErmaechtigungErloschen = c.m_dtErmaechtigungErloschen;
			m_iWiederholung = c.m_iWiederholung;
			m_dtDatumWiederholung = c.m_dtDatumWiederholung;
			m_dtDatumWiederholungIntern = c.m_dtDatumWiederholungIntern;
			m_dtDatumWUEZS7 = c.m_dtDatumWUEZS7;
			m_dtDatumWUEAngefordert = c.m_dtDatumWUEAngefordert;
			m_iDatumWUEAngefordertCheck = c.m_iDatumWUEAngefordertCheck;
			m_strJahrAufnahme = c.m_strJahrAufnahme;
			m_strVerwendung = c.m_strVerwendung;
			m_strAnrede = c.m_strAnrede;
			m_strName = c.m_strName;
			m_strVornamen = c.m_strVornamen;
			m_dtGeburtsdatum = c.m_dtGeburtsdatum;
			m_strGeburtsname = c.m_strGeburtsname;
			m_strStrasse = c.m_strStrasse;
			m_strOrt = c.m_strOrt;
			m_strStaatsangehoerigkeit = c.m_strStaatsangehoerigkeit;
			m_iStaatID = c.m_iStaatID;
			m_iStaat2ID = c.m_iStaat2ID;
			m_strGeburtsort = c.m_strGeburtsort;
			m_strFamilienstand = c.m_strFamilienstand;
			m_strAnzahlKinder = c.m_strAnzahlKinder;
			m_strPersoNr = c.m_strPersoNr;
			m_strPersoOrt = c.m_strPersoOrt;
			m_dtPersoGueltigBis = c.m_dtPersoGueltigBis;
			m_dtPersoAusgestelltAm = c.m_dtPersoAusgestelltAm;
			m_strReisePassNr = c.m_strReisePassNr;
			m_strReisePassOrt = c.m_strReisePassOrt;
			m_dtReisePassGueltigBis = c.m_dtReisePassGueltigBis;
			m_dtReisePassAusgestelltAm = c.m_dtReisePassAusgestelltAm;
			m_strBeruf = c.m_strBeruf;
			m_iArbeitgeber = c.m_iArbeitgeber;
			m_iMEHRFACH = c.m_iMEHRFACH;
			m_strMEHRFACHFIRMA = c.m_strMEHRFACHFIRMA;
			m_iStatus = c.m_iStatus;
			m_strSperrvermerk = c.m_strSperrvermerk;
			m_strGeburtsland = c.m_strGeburtsland;
			m_strWZEText = c.m_strWZEText;
			m_dtExpiryDate = c.m_dtExpiryDate;
			m_strStrasseNeben = c.m_strStrasseNeben;
			m_strOrtNeben = c.m_strOrtNeben;
			m_strKostenstelle = c.m_strKostenstelle;
			m_iWohnortCheck = c.m_iWohnortCheck;
			m_iDeleted = c.m_iDeleted;
			m_strTelefonHaupt = c.m_strTelefonHaupt;
			m_strTelefonNeben = c.m_strTelefonNeben;
			m_strUNQID = c.m_strUNQID;
			m_strUniqueID = c.m_strUniqueID;
			m_strBerufEng = c.m_strBerufEng;
			m_strUserEdit = c.m_strUserEdit;
			m_strUserAdd = c.m_strUserAdd;
			m_dtDateEdit = c.m_dtDateEdit;
			m_dtDateAdd = c.m_dtDateAdd;
			m_iREKOFA = c.m_iREKOFA;
			m_strREKOFAFirma = c.m_strREKOFAFirma;
			m_strFirmenausweis = c.m_strFirmenausweis;
			m_dtDatumFrei = c.m_dtDatumFrei;
			m_iSpezialUeber = c.m_iSpezialUeber;
			m_dtVSNFDBelehrung = c.m_dtVSNFDBelehrung;
			m_dtReiseBelehrung = c.m_dtReiseBelehrung;
			m_iKrypto = c.m_iKrypto;
			m_strZS24Type = c.m_strZS24Type;
			m_iBeantragtGGrad = c.m_iBeantragtGGrad;
			m_dtChiasmusLizenz = c.m_dtChiasmusLizenz;
			m_dtSonderBel = c.m_dtSonderBel;
			m_dtDatenschutz = c.m_dtDatenschutz;
			m_strGebaeude = c.m_strGebaeude;
			m_strTextFrei = c.m_strTextFrei;
			m_iUebernahmeID = c.m_iUebernahmeID;
			m_strReisePass2Nr = c.m_strReisePass2Nr;
			m_strReisePass2Ort = c.m_strReisePass2Ort;
			m_dtReisePass2GueltigBis = c.m_dtReisePass2GueltigBis;
			m_dtReisePass2AusgestelltAm = c.m_dtReisePass2AusgestelltAm;
			m_strEinstufungOrigText = c.m_strEinstufungOrigText;
			m_iREKOFAFirmaID = c.m_iREKOFAFirmaID;
			m_dtErmBestaetigungSend = c.m_dtErmBestaetigungSend;
			m_strModulText = c.m_strModulText;
			m_strREKOFAFirmaText = c.m_strREKOFAFirmaText;
			m_iEntpflichtungStatus = c.m_iEntpflichtungStatus;
			m_strStaatsangehoerigkeitOld = c.m_strStaatsangehoerigkeitOld;
			m_dtVertragBis = c.m_dtVertragBis;
			m_dtVersetztImport = c.m_dtVersetztImport;
			m_dtVersetztExport = c.m_dtVersetztExport;
			m_strVersetztBemerkung = c.m_strVersetztBemerkung;
			m_strKurzBemerkung = c.m_strKurzBemerkung;
			m_iArchiv = c.m_iArchiv;
			m_strNameSort = c.m_strNameSort;
			m_strVorgesetzter = c.m_strVorgesetzter;
			m_strBU = c.m_strBU;
			m_strChiasmusLizenzNo = c.m_strChiasmusLizenzNo;
			m_iHauptErmaechtigung = c.m_iHauptErmaechtigung;
			m_strMobileNo = c.m_strMobileNo;
			m_iBKOPers = c.m_iBKOPers;
			m_strSozNr = c.m_strSozNr;
			m_strFaxNr = c.m_strFaxNr;
			m_strKfZNr = c.m_strKfZNr;
			m_iFmAufkl = c.m_iFmAufkl;
			m_iTeleArbeit = c.m_iTeleArbeit;
			m_dtTeleArbeitDatum = c.m_dtTeleArbeitDatum;
			m_strNTLogin = c.m_strNTLogin;
			m_strAccess = c.m_strAccess;
			m_strBKreis = c.m_strBKreis;
			m_dtWohnsitzHauptSeit = c.m_dtWohnsitzHauptSeit;
			m_dtWohnsitzNebenSeit = c.m_dtWohnsitzNebenSeit;
			m_strNamePrefix = c.m_strNamePrefix;
			m_strNameZusatz = c.m_strNameZusatz;
			m_iNSAID = c.m_iNSAID;
			m_strUserID = c.m_strUserID;
			m_strPrefixNameSort = c.m_strPrefixNameSort;
			m_strPrefixName = c.m_strPrefixName;
			m_iLastLocationID = c.m_iLastLocationID;
			m_strVornameShort = c.m_strVornameShort;
			m_dtPSCCExpiryDate = c.m_dtPSCCExpiryDate;
			m_iScreeningLevelID = c.m_iScreeningLevelID;
			m_iScreeningLevelRequestedID = c.m_iScreeningLevelRequestedID;
			m_iFlags = c.m_iFlags;
			m_strClearanceRequired = c.m_strClearanceRequired;
			m_strPostNo = c.m_strPostNo;
			m_strRufname = c.m_strRufname;
			m_dtLastVSK = c.m_dtLastVSK;
			m_strDienstgrad = c.m_strDienstgrad;
			// The list mirrors the field block one to one and in the same order. A field added to
			// the class needs a line here too, or a copy keeps the target's old value for it.
			m_strReiseBem = c.m_strReiseBem;
        }

		/// <summary>
		/// Lets code that holds only an ExoBase create a blank object of the same concrete type.
		/// The result has strings at "", ints at 0, DateTimes at DateTime.MinValue and the table
		/// name from the constructor, and nothing is copied from this instance.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			return new ExoPersonal();
		}
		#endregion

		#region Properties 
		/// <summary>
		/// This compare, flag, assign pattern is shared by every int member below. Trace: stored 0,
		/// set 0 leaves m_bModified as it was; set 5 raises it and stores 5; setting 0 again stores
		/// 0, but the flag stays true, since nothing here clears it.
		/// </summary>
		public int iMarker
		{
			set
			{
				// Int32.Equals(int) is plain value equality, so this test is the same as m_iMarker
				// != value.
				if (!this.m_iMarker.Equals(value)) 
				{
					// Only ever raised here, never lowered; no member of this class sets it back
					// to false.
					m_bModified = true;
				}

				// Assigned outside the if, so an equal value is written back as well, which leaves
				// an int unchanged.
				m_iMarker = value;
			}
			get { return m_iMarker; }
		}
		
		/// <summary>
		/// This pattern is shared by every String member below. Null is turned into "" before the
		/// comparison, so the field never becomes null through a property, and the Equals call on
		/// the field never runs on null.
		/// </summary>
		public String strBenutzer
		{
			set
			{
				String str = value;
				// Trace: field "", set null: str becomes "", the values are equal, no flag is
				// raised and the field stays "". Field "x", set null: str is "", which differs, so
				// the flag is raised and the field becomes "".
				if (str == null) str = "";
				// String.Equals(string) is ordinal and case-sensitive, so changing "Abc" to "abc",
				// or to "Abc " with a trailing space, counts as a change.
				if (!this.m_strBenutzer.Equals(str)) 
				{
					m_bModified = true;
				}

				// Stores the normalized str, not value, so reading the property back after a null
				// set returns "".
				m_strBenutzer = str;
			}
			get { return m_strBenutzer; }
		}

		public String strBild
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strBild.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strBild = str;
			}
			get { return m_strBild; }
		}
		
		/// <summary>
		/// Reached through the indexer as "IIMPORTED" in any letter case. There the text is parsed
		/// by Convert.ToInt32 before this setter sees it, so "1" stores 1, and the getter returns
		/// "1".
		/// </summary>
		public int iImported
		{
			set
			{
				if (!this.m_iImported.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iImported = value;
			}
			get { return m_iImported; }
		}
		
		/// <summary>
		/// Compared as text, so "007" and "7" are different values here, and switching between them
		/// raises m_bModified; no numeric normalization is applied.
		/// </summary>
		public String strPersonalNummer
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strPersonalNummer.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strPersonalNummer = str;
			}
			get { return m_strPersonalNummer; }
		}

		/// <summary>
		/// Stored exactly as given apart from the null rule. There is no trimming or format check,
		/// so " x" and "x" are distinct values.
		/// </summary>
		public String strEMail
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strEMail.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strEMail = str;
			}
			get { return m_strEMail; }
		}
		
		/// <summary>
		/// Indexer name "IFREMD". Convert.ToInt32 allows surrounding whitespace and a sign, so " -2
		/// " stores -2, while "2.0" or "" throws FormatException and leaves both the field and the
		/// flag unchanged.
		/// </summary>
		public int iFremd
		{
			set
			{
				if (!this.m_iFremd.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iFremd = value;
			}
			get { return m_iFremd; }
		}
		
		/// <summary>
		/// Indexer name "IEINSTUFUNG". A null text converts to 0, so assigning null through the
		/// indexer to a field holding 3 stores 0 and raises m_bModified.
		/// </summary>
		public int iEinstufung
		{
			set
			{
				if (!this.m_iEinstufung.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iEinstufung = value;
			}
			get { return m_iEinstufung; }
		}
		
		/// <summary>
		/// Indexer name "STRZSNR". The indexer passes the text through untouched, so this setter's
		/// null-to-empty step also covers writes made by name.
		/// </summary>
		public String strZSNr
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strZSNr.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strZSNr = str;
			}
			get { return m_strZSNr; }
		}

		/// <summary>
		/// Setting the same text twice raises m_bModified at most once, on the first call that
		/// changes it; the second call finds the values equal.
		/// </summary>
		public String strStandort
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strStandort.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strStandort = str;
			}
			get { return m_strStandort; }
		}
		
		/// <summary>
		/// This pattern is shared by every DateTime member below. DateTime.Equals compares ticks
		/// only, so a value that differs just in Kind (Local versus Utc at the same ticks) is
		/// stored without raising m_bModified.
		/// </summary>
		public DateTime dtEinstellDatum
		{
			set
			{
				if (!this.m_dtEinstellDatum.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtEinstellDatum = value;
			}
			get { return m_dtEinstellDatum; }
		}
		
		/// <summary>
		/// A change in the time of day alone counts as a change: moving from 10:00 to 11:00 on the
		/// same day raises m_bModified, even though the indexer getter's short-date text stays the
		/// same.
		/// </summary>
		public DateTime dtKuendigungDatum
		{
			set
			{
				if (!this.m_dtKuendigungDatum.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtKuendigungDatum = value;
			}
			get { return m_dtKuendigungDatum; }
		}
		
		/// <summary>
		/// Like every DateTime member, it has a getter branch ("DTENDEBLOCKARBEITSZEIT") in the
		/// indexer but no setter branch. Text written under that name therefore goes to the base
		/// indexer instead of here.
		/// </summary>
		public DateTime dtEndeBlockArbeitsZeit
		{
			set
			{
				if (!this.m_dtEndeBlockArbeitsZeit.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtEndeBlockArbeitsZeit = value;
			}
			get { return m_dtEndeBlockArbeitsZeit; }
		}
		
		/// <summary>
		/// Indexer name "STRABTEILUNG". The indexer getter returns the field itself, which is never
		/// null after any property set.
		/// </summary>
		public String strAbteilung
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strAbteilung.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strAbteilung = str;
			}
			get { return m_strAbteilung; }
		}

		/// <summary>
		/// Compared case-sensitively, so "ab" and "AB" count as different values, even though the
		/// indexer name for this member is matched without regard to case.
		/// </summary>
		public String strDienstnr
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strDienstnr.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strDienstnr = str;
			}
			get { return m_strDienstnr; }
		}

		/// <summary>
		/// A whitespace-only text is kept as it is, since only null is replaced. So " " differs
		/// from "", and setting it on an empty field raises m_bModified.
		/// </summary>
		public String strProjekt
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strProjekt.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strProjekt = str;
			}
			get { return m_strProjekt; }
		}

		/// <summary>
		/// An empty string and null are treated as the same value: setting null on a field that
		/// already holds "" leaves m_bModified untouched.
		/// </summary>
		public String strTitel
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strTitel.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strTitel = str;
			}
			get { return m_strTitel; }
		}

		/// <summary>
		/// No length limit is applied here; text of any length the caller supplies is kept as it
		/// is.
		/// </summary>
		public String strBemerkung
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strBemerkung.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strBemerkung = str;
			}
			get { return m_strBemerkung; }
		}

		/// <summary>
		/// The default DateTime.MinValue is indistinguishable here from a date explicitly set to
		/// that instant, so setting MinValue on an unset field raises no flag.
		/// </summary>
		public DateTime dtAntragErteilt
		{
			set
			{
				if (!this.m_dtAntragErteilt.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtAntragErteilt = value;
			}
			get { return m_dtAntragErteilt; }
		}
		
		/// <summary>
		/// Reaches m_bModified only through this property. vSetData copies the field directly, and
		/// the indexer setter has no branch for it.
		/// </summary>
		public DateTime dtAntragBeiSiBe
		{
			set
			{
				if (!this.m_dtAntragBeiSiBe.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtAntragBeiSiBe = value;
			}
			get { return m_dtAntragBeiSiBe; }
		}
		
		/// <summary>
		/// No ordering between this and the other dates is enforced; each DateTime member is
		/// compared and stored on its own.
		/// </summary>
		public DateTime dtAntragGestellt
		{
			set
			{
				if (!this.m_dtAntragGestellt.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtAntragGestellt = value;
			}
			get { return m_dtAntragGestellt; }
		}
		
		/// <summary>
		/// Stored with its full time of day and Kind. Nothing here truncates the value to the date,
		/// though the indexer getter shows only the date part.
		/// </summary>
		public DateTime dtAntragErteiltSiBe
		{
			set
			{
				if (!this.m_dtAntragErteiltSiBe.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtAntragErteiltSiBe = value;
			}
			get { return m_dtAntragErteiltSiBe; }
		}
		
		/// <summary>
		/// Not checked against any other date, so a past or future value, or DateTime.MaxValue, is
		/// stored as given.
		/// </summary>
		public DateTime dtZivilWehrdienstBis
		{
			set
			{
				if (!this.m_dtZivilWehrdienstBis.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtZivilWehrdienstBis = value;
			}
			get { return m_dtZivilWehrdienstBis; }
		}
		
		/// <summary>
		/// Read by name only through the getter branch "DTERMAECHTIGUNGERLOSCHEN". That branch uses
		/// ToShortDateString under the current culture, so the same date gives different text under
		/// different cultures.
		/// </summary>
		public DateTime dtErmaechtigungErloschen
		{
			set
			{
				if (!this.m_dtErmaechtigungErloschen.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtErmaechtigungErloschen = value;
			}
			get { return m_dtErmaechtigungErloschen; }
		}
		
		/// <summary>
		/// Indexer name "IWIEDERHOLUNG". A text beyond the Int32 range, such as "2147483648", makes
		/// Convert.ToInt32 throw OverflowException, and the stored value stays as it was.
		/// </summary>
		public int iWiederholung
		{
			set
			{
				if (!this.m_iWiederholung.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iWiederholung = value;
			}
			get { return m_iWiederholung; }
		}
		
		/// <summary>
		/// Kept apart from dtDatumWiederholungIntern: setting one never touches the other, and each
		/// raises m_bModified only on its own change.
		/// </summary>
		public DateTime dtDatumWiederholung
		{
			set
			{
				if (!this.m_dtDatumWiederholung.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtDatumWiederholung = value;
			}
			get { return m_dtDatumWiederholung; }
		}
		
		public DateTime dtDatumWiederholungIntern
		{
			set
			{
				if (!this.m_dtDatumWiederholungIntern.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtDatumWiederholungIntern = value;
			}
			get { return m_dtDatumWiederholungIntern; }
		}
		
		/// <summary>
		/// Getter name "DTDATUMWUEZS7". The digit 7 is part of the name and is left alone by
		/// upper-casing, so only the letters have to match.
		/// </summary>
		public DateTime dtDatumWUEZS7
		{
			set
			{
				if (!this.m_dtDatumWUEZS7.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtDatumWUEZS7 = value;
			}
			get { return m_dtDatumWUEZS7; }
		}
		
		public DateTime dtDatumWUEAngefordert
		{
			set
			{
				if (!this.m_dtDatumWUEAngefordert.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtDatumWUEAngefordert = value;
			}
			get { return m_dtDatumWUEAngefordert; }
		}
		
		/// <summary>
		/// Stored as a plain int beside dtDatumWUEAngefordert. No code here keeps the two in step,
		/// so either can change without the other.
		/// </summary>
		public int iDatumWUEAngefordertCheck
		{
			set
			{
				if (!this.m_iDatumWUEAngefordertCheck.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iDatumWUEAngefordertCheck = value;
			}
			get { return m_iDatumWUEAngefordertCheck; }
		}
		
		/// <summary>
		/// Held as text, not as a number, so "12" and " 12" differ, and the indexer does no parsing
		/// for it.
		/// </summary>
		public String strJahrAufnahme
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strJahrAufnahme.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strJahrAufnahme = str;
			}
			get { return m_strJahrAufnahme; }
		}

		/// <summary>
		/// Text set through this property and text set through the indexer under "STRVERWENDUNG"
		/// take the same path, since the indexer calls this property.
		/// </summary>
		public String strVerwendung
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strVerwendung.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strVerwendung = str;
			}
			get { return m_strVerwendung; }
		}

		/// <summary>
		/// Free text; the class maps no fixed set of values to it and accepts any string.
		/// </summary>
		public String strAnrede
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strAnrede.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strAnrede = str;
			}
			get { return m_strAnrede; }
		}

		/// <summary>
		/// Indexer name "STRNAME". Names are matched whole, so "STRNAME" does not also hit
		/// "STRNAMESORT" or "STRNAMEPREFIX", which have their own branches and fields.
		/// </summary>
		public String strName
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strName.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strName = str;
			}
			get { return m_strName; }
		}

		/// <summary>
		/// Separate from strVornameShort and strRufname; none of them is derived from the others.
		/// </summary>
		public String strVornamen
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strVornamen.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strVornamen = str;
			}
			get { return m_strVornamen; }
		}

		/// <summary>
		/// Equality is exact to the tick, so two values on the same date whose times differ by one
		/// tick still count as a change.
		/// </summary>
		public DateTime dtGeburtsdatum
		{
			set
			{
				if (!this.m_dtGeburtsdatum.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtGeburtsdatum = value;
			}
			get { return m_dtGeburtsdatum; }
		}
		
		public String strGeburtsname
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strGeburtsname.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strGeburtsname = str;
			}
			get { return m_strGeburtsname; }
		}

		/// <summary>
		/// Separate from strStrasseNeben, and each has its own change check. Changing both raises
		/// the same single m_bModified flag, which is a single bool.
		/// </summary>
		public String strStrasse
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strStrasse.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strStrasse = str;
			}
			get { return m_strStrasse; }
		}

		/// <summary>
		/// Separate from strOrtNeben. The indexer names "STRORT" and "STRORTNEBEN" are compared
		/// whole, so the shorter name never catches the longer one.
		/// </summary>
		public String strOrt
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strOrt.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strOrt = str;
			}
			get { return m_strOrt; }
		}

		/// <summary>
		/// A text member with an int counterpart, iStaatID. No code here derives one from the other
		/// or checks that they match.
		/// </summary>
		public String strStaatsangehoerigkeit
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strStaatsangehoerigkeit.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strStaatsangehoerigkeit = str;
			}
			get { return m_strStaatsangehoerigkeit; }
		}
		
		/// <summary>
		/// Indexer name "ISTAATID". "+4" converts to 4, while "0x4" throws FormatException, because
		/// Convert.ToInt32 on a string accepts only decimal digits with an optional sign.
		/// </summary>
		public int iStaatID
		{
			set
			{
				if (!this.m_iStaatID.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iStaatID = value;
			}
			get { return m_iStaatID; }
		}
		
		/// <summary>
		/// Independent of iStaatID: both may hold the same number, and nothing here checks or
		/// rejects that.
		/// </summary>
		public int iStaat2ID
		{
			set
			{
				if (!this.m_iStaat2ID.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iStaat2ID = value;
			}
			get { return m_iStaat2ID; }
		}
		
		public String strGeburtsort
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strGeburtsort.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strGeburtsort = str;
			}
			get { return m_strGeburtsort; }
		}

		/// <summary>
		/// Free text; the class stores it without mapping it to any codes.
		/// </summary>
		public String strFamilienstand
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strFamilienstand.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strFamilienstand = str;
			}
			get { return m_strFamilienstand; }
		}

		/// <summary>
		/// Held as text, so "2" and "02" are different values, and the class never parses it.
		/// </summary>
		public String strAnzahlKinder
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strAnzahlKinder.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strAnzahlKinder = str;
			}
			get { return m_strAnzahlKinder; }
		}

		public String strPersoNr
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strPersoNr.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strPersoNr = str;
			}
			get { return m_strPersoNr; }
		}

		public String strPersoOrt
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strPersoOrt.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strPersoOrt = str;
			}
			get { return m_strPersoOrt; }
		}
		
		/// <summary>
		/// No relation to dtPersoAusgestelltAm is checked, so a value earlier than that date is
		/// stored like any other.
		/// </summary>
		public DateTime dtPersoGueltigBis
		{
			set
			{
				if (!this.m_dtPersoGueltigBis.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtPersoGueltigBis = value;
			}
			get { return m_dtPersoGueltigBis; }
		}
		
		public DateTime dtPersoAusgestelltAm
		{
			set
			{
				if (!this.m_dtPersoAusgestelltAm.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtPersoAusgestelltAm = value;
			}
			get { return m_dtPersoAusgestelltAm; }
		}
		
		/// <summary>
		/// Separate from strReisePass2Nr, which has its own field, property and indexer name,
		/// "STRREISEPASS2NR".
		/// </summary>
		public String strReisePassNr
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strReisePassNr.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strReisePassNr = str;
			}
			get { return m_strReisePassNr; }
		}

		public String strReisePassOrt
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strReisePassOrt.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strReisePassOrt = str;
			}
			get { return m_strReisePassOrt; }
		}
		
		public DateTime dtReisePassGueltigBis
		{
			set
			{
				if (!this.m_dtReisePassGueltigBis.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtReisePassGueltigBis = value;
			}
			get { return m_dtReisePassGueltigBis; }
		}
		
		public DateTime dtReisePassAusgestelltAm
		{
			set
			{
				if (!this.m_dtReisePassAusgestelltAm.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtReisePassAusgestelltAm = value;
			}
			get { return m_dtReisePassAusgestelltAm; }
		}
		
		/// <summary>
		/// Independent of strBerufEng; setting one does not change or check the other.
		/// </summary>
		public String strBeruf
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strBeruf.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strBeruf = str;
			}
			get { return m_strBeruf; }
		}

		/// <summary>
		/// Indexer name "IARBEITGEBER". The getter returns iArbeitgeber.ToString(), so 12 reads
		/// back as "12", which the setter converts back to 12; ints round-trip through the indexer
		/// this way.
		/// </summary>
		public int iArbeitgeber
		{
			set
			{
				if (!this.m_iArbeitgeber.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iArbeitgeber = value;
			}
			get { return m_iArbeitgeber; }
		}
		
		/// <summary>
		/// The indexer name is the property name in upper case, "IMEHRFACH", so "iMehrfach" and
		/// "IMEHRFACH" both reach this setter.
		/// </summary>
		public int iMEHRFACH
		{
			set
			{
				if (!this.m_iMEHRFACH.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iMEHRFACH = value;
			}
			get { return m_iMEHRFACH; }
		}
		
		/// <summary>
		/// Independent of the int iMEHRFACH; the text is kept whatever that number holds.
		/// </summary>
		public String strMEHRFACHFIRMA
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strMEHRFACHFIRMA.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strMEHRFACHFIRMA = str;
			}
			get { return m_strMEHRFACHFIRMA; }
		}

		/// <summary>
		/// Any int is accepted with no range check, so negative or very large values are stored as
		/// given.
		/// </summary>
		public int iStatus
		{
			set
			{
				if (!this.m_iStatus.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iStatus = value;
			}
			get { return m_iStatus; }
		}
		
		public String strSperrvermerk
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strSperrvermerk.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strSperrvermerk = str;
			}
			get { return m_strSperrvermerk; }
		}

		public String strGeburtsland
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strGeburtsland.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strGeburtsland = str;
			}
			get { return m_strGeburtsland; }
		}

		/// <summary>
		/// Indexer name "STRWZETEXT"; the text is stored verbatim apart from the null rule.
		/// </summary>
		public String strWZEText
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strWZEText.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strWZEText = str;
			}
			get { return m_strWZEText; }
		}
		
		/// <summary>
		/// Separate from dtPSCCExpiryDate; each has its own field and getter name ("DTEXPIRYDATE",
		/// "DTPSCCEXPIRYDATE").
		/// </summary>
		public DateTime dtExpiryDate
		{
			set
			{
				if (!this.m_dtExpiryDate.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtExpiryDate = value;
			}
			get { return m_dtExpiryDate; }
		}
		
		public String strStrasseNeben
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strStrasseNeben.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strStrasseNeben = str;
			}
			get { return m_strStrasseNeben; }
		}

		public String strOrtNeben
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strOrtNeben.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strOrtNeben = str;
			}
			get { return m_strOrtNeben; }
		}

		/// <summary>
		/// Held as text, so leading zeros are kept: "0042" stays "0042" and differs from "42".
		/// </summary>
		public String strKostenstelle
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strKostenstelle.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strKostenstelle = str;
			}
			get { return m_strKostenstelle; }
		}
		
		/// <summary>
		/// Stored as an int, not a bool, so 0, 1 and any other number are kept as given. The
		/// indexer parses text such as "1" into it.
		/// </summary>
		public int iWohnortCheck
		{
			set
			{
				if (!this.m_iWohnortCheck.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iWohnortCheck = value;
			}
			get { return m_iWohnortCheck; }
		}
		
		/// <summary>
		/// Setting it only stores the number and may raise m_bModified; nothing else in this class
		/// reacts to its value.
		/// </summary>
		public int iDeleted
		{
			set
			{
				if (!this.m_iDeleted.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iDeleted = value;
			}
			get { return m_iDeleted; }
		}
		
		/// <summary>
		/// No format check or normalization, so separators and spaces are kept and "1 2" and "12"
		/// are distinct values.
		/// </summary>
		public String strTelefonHaupt
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strTelefonHaupt.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strTelefonHaupt = str;
			}
			get { return m_strTelefonHaupt; }
		}

		public String strTelefonNeben
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strTelefonNeben.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strTelefonNeben = str;
			}
			get { return m_strTelefonNeben; }
		}

		/// <summary>
		/// Indexer name "STRUNQID", distinct from "STRUNIQUEID"; an upper-cased lookup matches only
		/// its own whole name.
		/// </summary>
		public String strUNQID
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strUNQID.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strUNQID = str;
			}
			get { return m_strUNQID; }
		}

		/// <summary>
		/// Not generated by this class. It holds whatever was last set or copied, and an empty
		/// string is a valid stored value.
		/// </summary>
		public String strUniqueID
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strUniqueID.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strUniqueID = str;
			}
			get { return m_strUniqueID; }
		}

		public String strBerufEng
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strBerufEng.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strBerufEng = str;
			}
			get { return m_strBerufEng; }
		}

		/// <summary>
		/// Plain text that is set like any other member; nothing here fills it or dtDateEdit
		/// automatically when another property changes.
		/// </summary>
		public String strUserEdit
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strUserEdit.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strUserEdit = str;
			}
			get { return m_strUserEdit; }
		}

		/// <summary>
		/// Paired in name with dtDateAdd, but neither is filled when the other is set.
		/// </summary>
		public String strUserAdd
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strUserAdd.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strUserAdd = str;
			}
			get { return m_strUserAdd; }
		}
		
		/// <summary>
		/// Not updated by the setters of other members; it changes only when assigned here or
		/// copied by vSetData.
		/// </summary>
		public DateTime dtDateEdit
		{
			set
			{
				if (!this.m_dtDateEdit.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtDateEdit = value;
			}
			get { return m_dtDateEdit; }
		}
		
		/// <summary>
		/// Copied by vSetData along with every other field, so a copy made with vSetData carries
		/// the source's value here too.
		/// </summary>
		public DateTime dtDateAdd
		{
			set
			{
				if (!this.m_dtDateAdd.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtDateAdd = value;
			}
			get { return m_dtDateAdd; }
		}
		
		/// <summary>
		/// Independent of iREKOFAFirmaID, strREKOFAFirma and strREKOFAFirmaText. Each has its own
		/// field and indexer branch, and none is set from another.
		/// </summary>
		public int iREKOFA
		{
			set
			{
				if (!this.m_iREKOFA.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iREKOFA = value;
			}
			get { return m_iREKOFA; }
		}
		
		public String strREKOFAFirma
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strREKOFAFirma.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strREKOFAFirma = str;
			}
			get { return m_strREKOFAFirma; }
		}

		public String strFirmenausweis
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strFirmenausweis.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strFirmenausweis = str;
			}
			get { return m_strFirmenausweis; }
		}
		
		public DateTime dtDatumFrei
		{
			set
			{
				if (!this.m_dtDatumFrei.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtDatumFrei = value;
			}
			get { return m_dtDatumFrei; }
		}
		
		/// <summary>
		/// Indexer name "ISPEZIALUEBER". The indexer turns "1" into 1 and null into 0 before this
		/// setter compares.
		/// </summary>
		public int iSpezialUeber
		{
			set
			{
				if (!this.m_iSpezialUeber.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iSpezialUeber = value;
			}
			get { return m_iSpezialUeber; }
		}
		
		public DateTime dtVSNFDBelehrung
		{
			set
			{
				if (!this.m_dtVSNFDBelehrung.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtVSNFDBelehrung = value;
			}
			get { return m_dtVSNFDBelehrung; }
		}
		
		/// <summary>
		/// Separate from strReiseBem, so a date change here and a text change there both raise the
		/// same single m_bModified flag.
		/// </summary>
		public DateTime dtReiseBelehrung
		{
			set
			{
				if (!this.m_dtReiseBelehrung.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtReiseBelehrung = value;
			}
			get { return m_dtReiseBelehrung; }
		}
		
		/// <summary>
		/// Indexer name "IKRYPTO". Empty text throws FormatException in Convert.ToInt32, unlike
		/// null, which converts to 0.
		/// </summary>
		public int iKrypto
		{
			set
			{
				if (!this.m_iKrypto.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iKrypto = value;
			}
			get { return m_iKrypto; }
		}
		
		/// <summary>
		/// Indexer name "STRZS24TYPE". The digits are part of the name and upper-casing leaves them
		/// as they are, so only the letters need to match.
		/// </summary>
		public String strZS24Type
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strZS24Type.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strZS24Type = str;
			}
			get { return m_strZS24Type; }
		}
		
		public int iBeantragtGGrad
		{
			set
			{
				if (!this.m_iBeantragtGGrad.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iBeantragtGGrad = value;
			}
			get { return m_iBeantragtGGrad; }
		}
		
		/// <summary>
		/// Separate from strChiasmusLizenzNo; the date and the text are set, copied and compared
		/// independently.
		/// </summary>
		public DateTime dtChiasmusLizenz
		{
			set
			{
				if (!this.m_dtChiasmusLizenz.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtChiasmusLizenz = value;
			}
			get { return m_dtChiasmusLizenz; }
		}
		
		public DateTime dtSonderBel
		{
			set
			{
				if (!this.m_dtSonderBel.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtSonderBel = value;
			}
			get { return m_dtSonderBel; }
		}
		
		public DateTime dtDatenschutz
		{
			set
			{
				if (!this.m_dtDatenschutz.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtDatenschutz = value;
			}
			get { return m_dtDatenschutz; }
		}
		
		public String strGebaeude
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strGebaeude.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strGebaeude = str;
			}
			get { return m_strGebaeude; }
		}

		/// <summary>
		/// Separate from dtDatumFrei; in this class the two share nothing besides the m_bModified
		/// flag.
		/// </summary>
		public String strTextFrei
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strTextFrei.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strTextFrei = str;
			}
			get { return m_strTextFrei; }
		}
		
		public int iUebernahmeID
		{
			set
			{
				if (!this.m_iUebernahmeID.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iUebernahmeID = value;
			}
			get { return m_iUebernahmeID; }
		}
		
		public String strReisePass2Nr
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strReisePass2Nr.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strReisePass2Nr = str;
			}
			get { return m_strReisePass2Nr; }
		}

		public String strReisePass2Ort
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strReisePass2Ort.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strReisePass2Ort = str;
			}
			get { return m_strReisePass2Ort; }
		}
		
		/// <summary>
		/// Readable by name only as "DTREISEPASS2GUELTIGBIS" through the indexer getter; writes
		/// must go through this property or vSetData.
		/// </summary>
		public DateTime dtReisePass2GueltigBis
		{
			set
			{
				if (!this.m_dtReisePass2GueltigBis.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtReisePass2GueltigBis = value;
			}
			get { return m_dtReisePass2GueltigBis; }
		}
		
		public DateTime dtReisePass2AusgestelltAm
		{
			set
			{
				if (!this.m_dtReisePass2AusgestelltAm.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtReisePass2AusgestelltAm = value;
			}
			get { return m_dtReisePass2AusgestelltAm; }
		}
		
		/// <summary>
		/// A text member next to the int iEinstufung. Nothing here converts between them or checks
		/// that they agree.
		/// </summary>
		public String strEinstufungOrigText
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strEinstufungOrigText.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strEinstufungOrigText = str;
			}
			get { return m_strEinstufungOrigText; }
		}

		/// <summary>
		/// Indexer name "IREKOFAFIRMAID". It is compared as a whole, so it is not confused with
		/// "IREKOFA", which is tested earlier in the chain.
		/// </summary>
		public int iREKOFAFirmaID
		{
			set
			{
				if (!this.m_iREKOFAFirmaID.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iREKOFAFirmaID = value;
			}
			get { return m_iREKOFAFirmaID; }
		}
		
		public DateTime dtErmBestaetigungSend
		{
			set
			{
				if (!this.m_dtErmBestaetigungSend.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtErmBestaetigungSend = value;
			}
			get { return m_dtErmBestaetigungSend; }
		}
		
		public String strModulText
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strModulText.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strModulText = str;
			}
			get { return m_strModulText; }
		}

		public String strREKOFAFirmaText
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strREKOFAFirmaText.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strREKOFAFirmaText = str;
			}
			get { return m_strREKOFAFirmaText; }
		}
		
		/// <summary>
		/// Any int is stored, because the class defines no allowed values. Any range check has to
		/// happen in the code that sets it.
		/// </summary>
		public int iEntpflichtungStatus
		{
			set
			{
				if (!this.m_iEntpflichtungStatus.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iEntpflichtungStatus = value;
			}
			get { return m_iEntpflichtungStatus; }
		}
		
		public String strStaatsangehoerigkeitOld
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strStaatsangehoerigkeitOld.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strStaatsangehoerigkeitOld = str;
			}
			get { return m_strStaatsangehoerigkeitOld; }
		}

		public DateTime dtVertragBis
		{
			set
			{
				if (!this.m_dtVertragBis.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtVertragBis = value;
			}
			get { return m_dtVertragBis; }
		}
		
		/// <summary>
		/// Paired in name with dtVersetztExport, but the two are stored and compared separately;
		/// setting one leaves the other as it was.
		/// </summary>
		public DateTime dtVersetztImport
		{
			set
			{
				if (!this.m_dtVersetztImport.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtVersetztImport = value;
			}
			get { return m_dtVersetztImport; }
		}
		
		public DateTime dtVersetztExport
		{
			set
			{
				if (!this.m_dtVersetztExport.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtVersetztExport = value;
			}
			get { return m_dtVersetztExport; }
		}
		
		/// <summary>
		/// Separate from strBemerkung and strKurzBemerkung; each of these members has its own
		/// field, indexer name and change check.
		/// </summary>
		public String strVersetztBemerkung
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strVersetztBemerkung.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strVersetztBemerkung = str;
			}
			get { return m_strVersetztBemerkung; }
		}

		public String strKurzBemerkung
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strKurzBemerkung.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strKurzBemerkung = str;
			}
			get { return m_strKurzBemerkung; }
		}
		
		/// <summary>
		/// Stored as given; setting it does not alter iDeleted or any other member.
		/// </summary>
		public int iArchiv
		{
			set
			{
				if (!this.m_iArchiv.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iArchiv = value;
			}
			get { return m_iArchiv; }
		}
		
		/// <summary>
		/// Not computed from strName or strVornamen. It holds exactly what was last set, so a
		/// caller that changes the name has to set this too if it should follow.
		/// </summary>
		public String strNameSort
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strNameSort.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strNameSort = str;
			}
			get { return m_strNameSort; }
		}

		public String strVorgesetzter
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strVorgesetzter.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strVorgesetzter = str;
			}
			get { return m_strVorgesetzter; }
		}

		/// <summary>
		/// Indexer name "STRBU"; short as it is, it is matched only as the whole name.
		/// </summary>
		public String strBU
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strBU.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strBU = str;
			}
			get { return m_strBU; }
		}

		public String strChiasmusLizenzNo
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strChiasmusLizenzNo.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strChiasmusLizenzNo = str;
			}
			get { return m_strChiasmusLizenzNo; }
		}
		
		public int iHauptErmaechtigung
		{
			set
			{
				if (!this.m_iHauptErmaechtigung.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iHauptErmaechtigung = value;
			}
			get { return m_iHauptErmaechtigung; }
		}
		
		public String strMobileNo
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strMobileNo.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strMobileNo = str;
			}
			get { return m_strMobileNo; }
		}
		
		public int iBKOPers
		{
			set
			{
				if (!this.m_iBKOPers.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iBKOPers = value;
			}
			get { return m_iBKOPers; }
		}
		
		public String strSozNr
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strSozNr.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strSozNr = str;
			}
			get { return m_strSozNr; }
		}

		public String strFaxNr
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strFaxNr.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strFaxNr = str;
			}
			get { return m_strFaxNr; }
		}

		/// <summary>
		/// The mixed case in the property name does not matter to the indexer, which compares
		/// against "STRKFZNR" after upper-casing the requested name.
		/// </summary>
		public String strKfZNr
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strKfZNr.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strKfZNr = str;
			}
			get { return m_strKfZNr; }
		}
		
		public int iFmAufkl
		{
			set
			{
				if (!this.m_iFmAufkl.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iFmAufkl = value;
			}
			get { return m_iFmAufkl; }
		}
		
		/// <summary>
		/// Independent of dtTeleArbeitDatum. An int change here and a date change there each raise
		/// the shared m_bModified flag on their own.
		/// </summary>
		public int iTeleArbeit
		{
			set
			{
				if (!this.m_iTeleArbeit.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iTeleArbeit = value;
			}
			get { return m_iTeleArbeit; }
		}
		
		public DateTime dtTeleArbeitDatum
		{
			set
			{
				if (!this.m_dtTeleArbeitDatum.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtTeleArbeitDatum = value;
			}
			get { return m_dtTeleArbeitDatum; }
		}
		
		public String strNTLogin
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strNTLogin.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strNTLogin = str;
			}
			get { return m_strNTLogin; }
		}

		/// <summary>
		/// A plain text member; the class does not interpret its content.
		/// </summary>
		public String strAccess
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strAccess.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strAccess = str;
			}
			get { return m_strAccess; }
		}

		public String strBKreis
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strBKreis.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strBKreis = str;
			}
			get { return m_strBKreis; }
		}
		
		public DateTime dtWohnsitzHauptSeit
		{
			set
			{
				if (!this.m_dtWohnsitzHauptSeit.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtWohnsitzHauptSeit = value;
			}
			get { return m_dtWohnsitzHauptSeit; }
		}
		
		public DateTime dtWohnsitzNebenSeit
		{
			set
			{
				if (!this.m_dtWohnsitzNebenSeit.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtWohnsitzNebenSeit = value;
			}
			get { return m_dtWohnsitzNebenSeit; }
		}
		
		/// <summary>
		/// Not combined with strName or strPrefixName here; strPrefixName and strPrefixNameSort are
		/// separate members, set only by their own setters.
		/// </summary>
		public String strNamePrefix
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strNamePrefix.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strNamePrefix = str;
			}
			get { return m_strNamePrefix; }
		}

		public String strNameZusatz
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strNameZusatz.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strNameZusatz = str;
			}
			get { return m_strNameZusatz; }
		}
		
		public int iNSAID
		{
			set
			{
				if (!this.m_iNSAID.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iNSAID = value;
			}
			get { return m_iNSAID; }
		}
		
		/// <summary>
		/// Separate from strNTLogin and strBenutzer; no member here is filled from another.
		/// </summary>
		public String strUserID
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strUserID.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strUserID = str;
			}
			get { return m_strUserID; }
		}

		public String strPrefixNameSort
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strPrefixNameSort.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strPrefixNameSort = str;
			}
			get { return m_strPrefixNameSort; }
		}

		public String strPrefixName
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strPrefixName.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strPrefixName = str;
			}
			get { return m_strPrefixName; }
		}
		
		public int iLastLocationID
		{
			set
			{
				if (!this.m_iLastLocationID.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iLastLocationID = value;
			}
			get { return m_iLastLocationID; }
		}
		
		public String strVornameShort
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strVornameShort.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strVornameShort = str;
			}
			get { return m_strVornameShort; }
		}
		
		public DateTime dtPSCCExpiryDate
		{
			set
			{
				if (!this.m_dtPSCCExpiryDate.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtPSCCExpiryDate = value;
			}
			get { return m_dtPSCCExpiryDate; }
		}
		
		/// <summary>
		/// Separate from iScreeningLevelRequestedID; no comparison or ordering between the two is
		/// enforced.
		/// </summary>
		public int iScreeningLevelID
		{
			set
			{
				if (!this.m_iScreeningLevelID.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iScreeningLevelID = value;
			}
			get { return m_iScreeningLevelID; }
		}
		
		public int iScreeningLevelRequestedID
		{
			set
			{
				if (!this.m_iScreeningLevelRequestedID.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iScreeningLevelRequestedID = value;
			}
			get { return m_iScreeningLevelRequestedID; }
		}
		
		/// <summary>
		/// The indexer converts decimal text only, so a value must arrive as "5", not as "0x5".
		/// </summary>
		public int iFlags
		{
			set
			{
				if (!this.m_iFlags.Equals(value)) 
				{
					m_bModified = true;
				}

				m_iFlags = value;
			}
			get { return m_iFlags; }
		}
		
		public String strClearanceRequired
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strClearanceRequired.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strClearanceRequired = str;
			}
			get { return m_strClearanceRequired; }
		}

		public String strPostNo
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strPostNo.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strPostNo = str;
			}
			get { return m_strPostNo; }
		}

		public String strRufname
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strRufname.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strRufname = str;
			}
			get { return m_strRufname; }
		}
		
		/// <summary>
		/// The last DateTime member. Like the others, it is listed in the indexer getter
		/// ("DTLASTVSK") and absent from the indexer setter.
		/// </summary>
		public DateTime dtLastVSK
		{
			set
			{
				if (!this.m_dtLastVSK.Equals(value)) 
				{
					m_bModified = true;
				}

				m_dtLastVSK = value;
			}
			get { return m_dtLastVSK; }
		}
		
		public String strDienstgrad
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strDienstgrad.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strDienstgrad = str;
			}
			get { return m_strDienstgrad; }
		}

		/// <summary>
		/// The last member in the property list and in both indexer chains, so a lookup of
		/// "STRREISEBEM" runs through every earlier comparison before it matches.
		/// </summary>
		public String strReiseBem
		{
			set
			{
				String str = value;
				if (str == null) str = "";
				if (!this.m_strReiseBem.Equals(str)) 
				{
					m_bModified = true;
				}

				m_strReiseBem = str;
			}
			get { return m_strReiseBem; }
		}
		#endregion

		#region Public Methods 
		
		/// <summary>
		/// Gives name-based access to the members as text. Both accessors upper-case the name, test
		/// it against one upper-cased property name after another, and fall back to the ExoBase
		/// indexer, with the upper-cased name, when nothing matches.
		/// </summary>
		public override String this[String fieldname]
		{
			set
			{
				// Upper-cases the name with the current culture, which makes "strName" and
				// "STRNAME" equivalent; a null name throws NullReferenceException here. Only the
				// local copy of fieldname changes.
				fieldname = fieldname.ToUpper();

				// Each branch assigns through the typed property and returns at once, so change
				// detection and the null rule apply to indexer writes too. The names are unique,
				// so the order of the tests affects only the time taken, not the result.
				if (fieldname.Equals("IMARKER"))
				{
					// Convert.ToInt32(string) runs before the property setter. Null gives 0, "12"
					// gives 12, "" or "1.5" throws FormatException, and an out-of-range number
					// throws OverflowException; on any throw, the member and m_bModified are left
					// unchanged.
					iMarker = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRBENUTZER"))
				{
					// String branches hand value over as it is, and the property turns null into
					// "", so indexer["STRBENUTZER"] = null leaves "" behind.
					strBenutzer = value;
					return;
				} 
				if (fieldname.Equals("STRBILD"))
				{
					strBild = value;
					return;
				} 
				if (fieldname.Equals("IIMPORTED"))
				{
					iImported = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRPERSONALNUMMER"))
				{
					strPersonalNummer = value;
					return;
				} 
				if (fieldname.Equals("STREMAIL"))
				{
					strEMail = value;
					return;
				} 
				if (fieldname.Equals("IFREMD"))
				{
					iFremd = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("IEINSTUFUNG"))
				{
					iEinstufung = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRZSNR"))
				{
					strZSNr = value;
					return;
				} 
				if (fieldname.Equals("STRSTANDORT"))
				{
					strStandort = value;
					return;
				} 
				// Only int and String members have setter branches. The DateTime members are
				// skipped here, so a name such as "DTEINSTELLDATUM" falls through to
				// base[fieldname] at the end.
				if (fieldname.Equals("STRABTEILUNG"))
				{
					strAbteilung = value;
					return;
				} 
				if (fieldname.Equals("STRDIENSTNR"))
				{
					strDienstnr = value;
					return;
				} 
				if (fieldname.Equals("STRPROJEKT"))
				{
					strProjekt = value;
					return;
				} 
				if (fieldname.Equals("STRTITEL"))
				{
					strTitel = value;
					return;
				} 
				if (fieldname.Equals("STRBEMERKUNG"))
				{
					strBemerkung = value;
					return;
				} 
				if (fieldname.Equals("IWIEDERHOLUNG"))
				{
					iWiederholung = System.Convert.ToInt32(value);
					return;
				} 
				// The test needs the full upper-cased name, so "IDATUMWUEANGEFORDERT" without
				// "CHECK" matches no branch here and is passed to the base indexer.
				if (fieldname.Equals("IDATUMWUEANGEFORDERTCHECK"))
				{
					iDatumWUEAngefordertCheck = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRJAHRAUFNAHME"))
				{
					strJahrAufnahme = value;
					return;
				} 
				if (fieldname.Equals("STRVERWENDUNG"))
				{
					strVerwendung = value;
					return;
				} 
				if (fieldname.Equals("STRANREDE"))
				{
					strAnrede = value;
					return;
				} 
				if (fieldname.Equals("STRNAME"))
				{
					strName = value;
					return;
				} 
				if (fieldname.Equals("STRVORNAMEN"))
				{
					strVornamen = value;
					return;
				} 
				if (fieldname.Equals("STRGEBURTSNAME"))
				{
					strGeburtsname = value;
					return;
				} 
				if (fieldname.Equals("STRSTRASSE"))
				{
					strStrasse = value;
					return;
				} 
				if (fieldname.Equals("STRORT"))
				{
					strOrt = value;
					return;
				} 
				if (fieldname.Equals("STRSTAATSANGEHOERIGKEIT"))
				{
					strStaatsangehoerigkeit = value;
					return;
				} 
				if (fieldname.Equals("ISTAATID"))
				{
					iStaatID = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("ISTAAT2ID"))
				{
					iStaat2ID = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRGEBURTSORT"))
				{
					strGeburtsort = value;
					return;
				} 
				if (fieldname.Equals("STRFAMILIENSTAND"))
				{
					strFamilienstand = value;
					return;
				} 
				if (fieldname.Equals("STRANZAHLKINDER"))
				{
					strAnzahlKinder = value;
					return;
				} 
				if (fieldname.Equals("STRPERSONR"))
				{
					strPersoNr = value;
					return;
				} 
				if (fieldname.Equals("STRPERSOORT"))
				{
					strPersoOrt = value;
					return;
				} 
				if (fieldname.Equals("STRREISEPASSNR"))
				{
					strReisePassNr = value;
					return;
				} 
				if (fieldname.Equals("STRREISEPASSORT"))
				{
					strReisePassOrt = value;
					return;
				} 
				if (fieldname.Equals("STRBERUF"))
				{
					strBeruf = value;
					return;
				} 
				if (fieldname.Equals("IARBEITGEBER"))
				{
					iArbeitgeber = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("IMEHRFACH"))
				{
					iMEHRFACH = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRMEHRFACHFIRMA"))
				{
					strMEHRFACHFIRMA = value;
					return;
				} 
				if (fieldname.Equals("ISTATUS"))
				{
					iStatus = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRSPERRVERMERK"))
				{
					strSperrvermerk = value;
					return;
				} 
				if (fieldname.Equals("STRGEBURTSLAND"))
				{
					strGeburtsland = value;
					return;
				} 
				if (fieldname.Equals("STRWZETEXT"))
				{
					strWZEText = value;
					return;
				} 
				if (fieldname.Equals("STRSTRASSENEBEN"))
				{
					strStrasseNeben = value;
					return;
				} 
				if (fieldname.Equals("STRORTNEBEN"))
				{
					strOrtNeben = value;
					return;
				} 
				if (fieldname.Equals("STRKOSTENSTELLE"))
				{
					strKostenstelle = value;
					return;
				} 
				if (fieldname.Equals("IWOHNORTCHECK"))
				{
					iWohnortCheck = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("IDELETED"))
				{
					iDeleted = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRTELEFONHAUPT"))
				{
					strTelefonHaupt = value;
					return;
				} 
				if (fieldname.Equals("STRTELEFONNEBEN"))
				{
					strTelefonNeben = value;
					return;
				} 
				if (fieldname.Equals("STRUNQID"))
				{
					strUNQID = value;
					return;
				} 
				// STRUNQID and STRUNIQUEID are tested as whole strings, so neither can be taken
				// for the other, although both start with "STRUN".
				if (fieldname.Equals("STRUNIQUEID"))
				{
					strUniqueID = value;
					return;
				} 
				if (fieldname.Equals("STRBERUFENG"))
				{
					strBerufEng = value;
					return;
				} 
				if (fieldname.Equals("STRUSEREDIT"))
				{
					strUserEdit = value;
					return;
				} 
				if (fieldname.Equals("STRUSERADD"))
				{
					strUserAdd = value;
					return;
				} 
				if (fieldname.Equals("IREKOFA"))
				{
					iREKOFA = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRREKOFAFIRMA"))
				{
					strREKOFAFirma = value;
					return;
				} 
				if (fieldname.Equals("STRFIRMENAUSWEIS"))
				{
					strFirmenausweis = value;
					return;
				} 
				if (fieldname.Equals("ISPEZIALUEBER"))
				{
					iSpezialUeber = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("IKRYPTO"))
				{
					iKrypto = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRZS24TYPE"))
				{
					strZS24Type = value;
					return;
				} 
				if (fieldname.Equals("IBEANTRAGTGGRAD"))
				{
					iBeantragtGGrad = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRGEBAEUDE"))
				{
					strGebaeude = value;
					return;
				} 
				if (fieldname.Equals("STRTEXTFREI"))
				{
					strTextFrei = value;
					return;
				} 
				if (fieldname.Equals("IUEBERNAHMEID"))
				{
					iUebernahmeID = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRREISEPASS2NR"))
				{
					strReisePass2Nr = value;
					return;
				} 
				if (fieldname.Equals("STRREISEPASS2ORT"))
				{
					strReisePass2Ort = value;
					return;
				} 
				if (fieldname.Equals("STREINSTUFUNGORIGTEXT"))
				{
					strEinstufungOrigText = value;
					return;
				} 
				if (fieldname.Equals("IREKOFAFIRMAID"))
				{
					iREKOFAFirmaID = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRMODULTEXT"))
				{
					strModulText = value;
					return;
				} 
				if (fieldname.Equals("STRREKOFAFIRMATEXT"))
				{
					strREKOFAFirmaText = value;
					return;
				} 
				if (fieldname.Equals("IENTPFLICHTUNGSTATUS"))
				{
					iEntpflichtungStatus = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRSTAATSANGEHOERIGKEITOLD"))
				{
					strStaatsangehoerigkeitOld = value;
					return;
				} 
				if (fieldname.Equals("STRVERSETZTBEMERKUNG"))
				{
					strVersetztBemerkung = value;
					return;
				} 
				if (fieldname.Equals("STRKURZBEMERKUNG"))
				{
					strKurzBemerkung = value;
					return;
				} 
				if (fieldname.Equals("IARCHIV"))
				{
					iArchiv = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRNAMESORT"))
				{
					strNameSort = value;
					return;
				} 
				if (fieldname.Equals("STRVORGESETZTER"))
				{
					strVorgesetzter = value;
					return;
				} 
				if (fieldname.Equals("STRBU"))
				{
					strBU = value;
					return;
				} 
				if (fieldname.Equals("STRCHIASMUSLIZENZNO"))
				{
					strChiasmusLizenzNo = value;
					return;
				} 
				if (fieldname.Equals("IHAUPTERMAECHTIGUNG"))
				{
					iHauptErmaechtigung = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRMOBILENO"))
				{
					strMobileNo = value;
					return;
				} 
				if (fieldname.Equals("IBKOPERS"))
				{
					iBKOPers = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRSOZNR"))
				{
					strSozNr = value;
					return;
				} 
				if (fieldname.Equals("STRFAXNR"))
				{
					strFaxNr = value;
					return;
				} 
				if (fieldname.Equals("STRKFZNR"))
				{
					strKfZNr = value;
					return;
				} 
				if (fieldname.Equals("IFMAUFKL"))
				{
					iFmAufkl = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("ITELEARBEIT"))
				{
					iTeleArbeit = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRNTLOGIN"))
				{
					strNTLogin = value;
					return;
				} 
				if (fieldname.Equals("STRACCESS"))
				{
					strAccess = value;
					return;
				} 
				if (fieldname.Equals("STRBKREIS"))
				{
					strBKreis = value;
					return;
				} 
				if (fieldname.Equals("STRNAMEPREFIX"))
				{
					strNamePrefix = value;
					return;
				} 
				if (fieldname.Equals("STRNAMEZUSATZ"))
				{
					strNameZusatz = value;
					return;
				} 
				if (fieldname.Equals("INSAID"))
				{
					iNSAID = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRUSERID"))
				{
					strUserID = value;
					return;
				} 
				if (fieldname.Equals("STRPREFIXNAMESORT"))
				{
					strPrefixNameSort = value;
					return;
				} 
				if (fieldname.Equals("STRPREFIXNAME"))
				{
					strPrefixName = value;
					return;
				} 
				if (fieldname.Equals("ILASTLOCATIONID"))
				{
					iLastLocationID = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRVORNAMESHORT"))
				{
					strVornameShort = value;
					return;
				} 
				if (fieldname.Equals("ISCREENINGLEVELID"))
				{
					iScreeningLevelID = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("ISCREENINGLEVELREQUESTEDID"))
				{
					iScreeningLevelRequestedID = System.Convert.ToInt32(value);
					return;
				} 
				// A value written here must be decimal text such as "6"; the conversion reads
				// neither hex nor a list of names.
				if (fieldname.Equals("IFLAGS"))
				{
					iFlags = System.Convert.ToInt32(value);
					return;
				} 
				if (fieldname.Equals("STRCLEARANCEREQUIRED"))
				{
					strClearanceRequired = value;
					return;
				} 
				if (fieldname.Equals("STRPOSTNO"))
				{
					strPostNo = value;
					return;
				} 
				if (fieldname.Equals("STRRUFNAME"))
				{
					strRufname = value;
					return;
				} 
				if (fieldname.Equals("STRDIENSTGRAD"))
				{
					strDienstgrad = value;
					return;
				} 
				if (fieldname.Equals("STRREISEBEM"))
				{
					strReiseBem = value;
					return;
				} 
				// Reached only when no branch above matched. The base indexer receives the
				// upper-cased name, so its own matching sees upper case too.
				base[fieldname] = value;
			}

			// Returns the member as text: strings as stored, ints through Int32.ToString and
			// DateTimes through ToShortDateString under the current culture, which drops the time
			// of day. Unmatched names go to the base getter.
			get
			{
				// Uses the same upper-casing as the setter, so reads and writes accept the same
				// spellings of a name.
				fieldname = fieldname.ToUpper();

				if (fieldname.Equals("IMARKER"))
				{
					// Int text round-trips: iMarker 42 reads as "42", and writing "42" back
					// through the setter stores 42 without raising m_bModified.
					return this.iMarker.ToString();
				} 
				if (fieldname.Equals("STRBENUTZER"))
				{
					// String.ToString returns the same string. It does not run on null, because
					// the String members are kept non-null by their setters and initializers.
					return this.strBenutzer.ToString();
				} 
				if (fieldname.Equals("STRBILD"))
				{
					return this.strBild.ToString();
				} 
				if (fieldname.Equals("IIMPORTED"))
				{
					return this.iImported.ToString();
				} 
				if (fieldname.Equals("STRPERSONALNUMMER"))
				{
					return this.strPersonalNummer.ToString();
				} 
				if (fieldname.Equals("STREMAIL"))
				{
					return this.strEMail.ToString();
				} 
				if (fieldname.Equals("IFREMD"))
				{
					return this.iFremd.ToString();
				} 
				if (fieldname.Equals("IEINSTUFUNG"))
				{
					return this.iEinstufung.ToString();
				} 
				if (fieldname.Equals("STRZSNR"))
				{
					return this.strZSNr.ToString();
				} 
				if (fieldname.Equals("STRSTANDORT"))
				{
					return this.strStandort.ToString();
				} 
				// The first DateTime branch, covering members that the setter skips. An unset date
				// prints as DateTime.MinValue in the culture's short pattern, not as an empty
				// string.
				if (fieldname.Equals("DTEINSTELLDATUM"))
				{
					return this.dtEinstellDatum.ToShortDateString();
				} 
				// A value at 23:59 and one at 00:00 on the same day return identical text here,
				// though the property setter treats them as different.
				if (fieldname.Equals("DTKUENDIGUNGDATUM"))
				{
					return this.dtKuendigungDatum.ToShortDateString();
				} 
				if (fieldname.Equals("DTENDEBLOCKARBEITSZEIT"))
				{
					return this.dtEndeBlockArbeitsZeit.ToShortDateString();
				} 
				if (fieldname.Equals("STRABTEILUNG"))
				{
					return this.strAbteilung.ToString();
				} 
				if (fieldname.Equals("STRDIENSTNR"))
				{
					return this.strDienstnr.ToString();
				} 
				if (fieldname.Equals("STRPROJEKT"))
				{
					return this.strProjekt.ToString();
				} 
				if (fieldname.Equals("STRTITEL"))
				{
					return this.strTitel.ToString();
				} 
				if (fieldname.Equals("STRBEMERKUNG"))
				{
					return this.strBemerkung.ToString();
				} 
				if (fieldname.Equals("DTANTRAGERTEILT"))
				{
					return this.dtAntragErteilt.ToShortDateString();
				} 
				if (fieldname.Equals("DTANTRAGBEISIBE"))
				{
					return this.dtAntragBeiSiBe.ToShortDateString();
				} 
				if (fieldname.Equals("DTANTRAGGESTELLT"))
				{
					return this.dtAntragGestellt.ToShortDateString();
				} 
				if (fieldname.Equals("DTANTRAGERTEILTSIBE"))
				{
					return this.dtAntragErteiltSiBe.ToShortDateString();
				} 
				if (fieldname.Equals("DTZIVILWEHRDIENSTBIS"))
				{
					return this.dtZivilWehrdienstBis.ToShortDateString();
				} 
				if (fieldname.Equals("DTERMAECHTIGUNGERLOSCHEN"))
				{
					return this.dtErmaechtigungErloschen.ToShortDateString();
				} 
				if (fieldname.Equals("IWIEDERHOLUNG"))
				{
					return this.iWiederholung.ToString();
				} 
				if (fieldname.Equals("DTDATUMWIEDERHOLUNG"))
				{
					return this.dtDatumWiederholung.ToShortDateString();
				} 
				if (fieldname.Equals("DTDATUMWIEDERHOLUNGINTERN"))
				{
					return this.dtDatumWiederholungIntern.ToShortDateString();
				} 
				if (fieldname.Equals("DTDATUMWUEZS7"))
				{
					return this.dtDatumWUEZS7.ToShortDateString();
				} 
				if (fieldname.Equals("DTDATUMWUEANGEFORDERT"))
				{
					return this.dtDatumWUEAngefordert.ToShortDateString();
				} 
				// These names belong to neighbouring members: "DTDATUMWUEANGEFORDERT" gives the
				// date and "IDATUMWUEANGEFORDERTCHECK" gives the int, and each needs its exact
				// full name.
				if (fieldname.Equals("IDATUMWUEANGEFORDERTCHECK"))
				{
					return this.iDatumWUEAngefordertCheck.ToString();
				} 
				if (fieldname.Equals("STRJAHRAUFNAHME"))
				{
					return this.strJahrAufnahme.ToString();
				} 
				if (fieldname.Equals("STRVERWENDUNG"))
				{
					return this.strVerwendung.ToString();
				} 
				if (fieldname.Equals("STRANREDE"))
				{
					return this.strAnrede.ToString();
				} 
				if (fieldname.Equals("STRNAME"))
				{
					return this.strName.ToString();
				} 
				if (fieldname.Equals("STRVORNAMEN"))
				{
					return this.strVornamen.ToString();
				} 
				if (fieldname.Equals("DTGEBURTSDATUM"))
				{
					return this.dtGeburtsdatum.ToShortDateString();
				} 
				if (fieldname.Equals("STRGEBURTSNAME"))
				{
					return this.strGeburtsname.ToString();
				} 
				if (fieldname.Equals("STRSTRASSE"))
				{
					return this.strStrasse.ToString();
				} 
				if (fieldname.Equals("STRORT"))
				{
					return this.strOrt.ToString();
				} 
				if (fieldname.Equals("STRSTAATSANGEHOERIGKEIT"))
				{
					return this.strStaatsangehoerigkeit.ToString();
				} 
				if (fieldname.Equals("ISTAATID"))
				{
					return this.iStaatID.ToString();
				} 
				if (fieldname.Equals("ISTAAT2ID"))
				{
					return this.iStaat2ID.ToString();
				} 
				if (fieldname.Equals("STRGEBURTSORT"))
				{
					return this.strGeburtsort.ToString();
				} 
				if (fieldname.Equals("STRFAMILIENSTAND"))
				{
					return this.strFamilienstand.ToString();
				} 
				if (fieldname.Equals("STRANZAHLKINDER"))
				{
					return this.strAnzahlKinder.ToString();
				} 
				if (fieldname.Equals("STRPERSONR"))
				{
					return this.strPersoNr.ToString();
				} 
				if (fieldname.Equals("STRPERSOORT"))
				{
					return this.strPersoOrt.ToString();
				} 
				if (fieldname.Equals("DTPERSOGUELTIGBIS"))
				{
					return this.dtPersoGueltigBis.ToShortDateString();
				} 
				if (fieldname.Equals("DTPERSOAUSGESTELLTAM"))
				{
					return this.dtPersoAusgestelltAm.ToShortDateString();
				} 
				if (fieldname.Equals("STRREISEPASSNR"))
				{
					return this.strReisePassNr.ToString();
				} 
				if (fieldname.Equals("STRREISEPASSORT"))
				{
					return this.strReisePassOrt.ToString();
				} 
				if (fieldname.Equals("DTREISEPASSGUELTIGBIS"))
				{
					return this.dtReisePassGueltigBis.ToShortDateString();
				} 
				if (fieldname.Equals("DTREISEPASSAUSGESTELLTAM"))
				{
					return this.dtReisePassAusgestelltAm.ToShortDateString();
				} 
				if (fieldname.Equals("STRBERUF"))
				{
					return this.strBeruf.ToString();
				} 
				if (fieldname.Equals("IARBEITGEBER"))
				{
					return this.iArbeitgeber.ToString();
				} 
				if (fieldname.Equals("IMEHRFACH"))
				{
					return this.iMEHRFACH.ToString();
				} 
				if (fieldname.Equals("STRMEHRFACHFIRMA"))
				{
					return this.strMEHRFACHFIRMA.ToString();
				} 
				if (fieldname.Equals("ISTATUS"))
				{
					return this.iStatus.ToString();
				} 
				if (fieldname.Equals("STRSPERRVERMERK"))
				{
					return this.strSperrvermerk.ToString();
				} 
				if (fieldname.Equals("STRGEBURTSLAND"))
				{
					return this.strGeburtsland.ToString();
				} 
				if (fieldname.Equals("STRWZETEXT"))
				{
					return this.strWZEText.ToString();
				} 
				if (fieldname.Equals("DTEXPIRYDATE"))
				{
					return this.dtExpiryDate.ToShortDateString();
				} 
				if (fieldname.Equals("STRSTRASSENEBEN"))
				{
					return this.strStrasseNeben.ToString();
				} 
				if (fieldname.Equals("STRORTNEBEN"))
				{
					return this.strOrtNeben.ToString();
				} 
				if (fieldname.Equals("STRKOSTENSTELLE"))
				{
					return this.strKostenstelle.ToString();
				} 
				if (fieldname.Equals("IWOHNORTCHECK"))
				{
					return this.iWohnortCheck.ToString();
				} 
				if (fieldname.Equals("IDELETED"))
				{
					return this.iDeleted.ToString();
				} 
				if (fieldname.Equals("STRTELEFONHAUPT"))
				{
					return this.strTelefonHaupt.ToString();
				} 
				if (fieldname.Equals("STRTELEFONNEBEN"))
				{
					return this.strTelefonNeben.ToString();
				} 
				if (fieldname.Equals("STRUNQID"))
				{
					return this.strUNQID.ToString();
				} 
				if (fieldname.Equals("STRUNIQUEID"))
				{
					return this.strUniqueID.ToString();
				} 
				if (fieldname.Equals("STRBERUFENG"))
				{
					return this.strBerufEng.ToString();
				} 
				if (fieldname.Equals("STRUSEREDIT"))
				{
					return this.strUserEdit.ToString();
				} 
				if (fieldname.Equals("STRUSERADD"))
				{
					return this.strUserAdd.ToString();
				} 
				// Text from this branch cannot be written back under the same name at this level,
				// because the setter has no "DTDATEEDIT" branch; such a write reaches the base
				// indexer.
				if (fieldname.Equals("DTDATEEDIT"))
				{
					return this.dtDateEdit.ToShortDateString();
				} 
				if (fieldname.Equals("DTDATEADD"))
				{
					return this.dtDateAdd.ToShortDateString();
				} 
				if (fieldname.Equals("IREKOFA"))
				{
					return this.iREKOFA.ToString();
				} 
				if (fieldname.Equals("STRREKOFAFIRMA"))
				{
					return this.strREKOFAFirma.ToString();
				} 
				if (fieldname.Equals("STRFIRMENAUSWEIS"))
				{
					return this.strFirmenausweis.ToString();
				} 
				if (fieldname.Equals("DTDATUMFREI"))
				{
					return this.dtDatumFrei.ToShortDateString();
				} 
				if (fieldname.Equals("ISPEZIALUEBER"))
				{
					return this.iSpezialUeber.ToString();
				} 
				if (fieldname.Equals("DTVSNFDBELEHRUNG"))
				{
					return this.dtVSNFDBelehrung.ToShortDateString();
				} 
				if (fieldname.Equals("DTREISEBELEHRUNG"))
				{
					return this.dtReiseBelehrung.ToShortDateString();
				} 
				if (fieldname.Equals("IKRYPTO"))
				{
					return this.iKrypto.ToString();
				} 
				if (fieldname.Equals("STRZS24TYPE"))
				{
					return this.strZS24Type.ToString();
				} 
				if (fieldname.Equals("IBEANTRAGTGGRAD"))
				{
					return this.iBeantragtGGrad.ToString();
				} 
				if (fieldname.Equals("DTCHIASMUSLIZENZ"))
				{
					return this.dtChiasmusLizenz.ToShortDateString();
				} 
				if (fieldname.Equals("DTSONDERBEL"))
				{
					return this.dtSonderBel.ToShortDateString();
				} 
				if (fieldname.Equals("DTDATENSCHUTZ"))
				{
					return this.dtDatenschutz.ToShortDateString();
				} 
				if (fieldname.Equals("STRGEBAEUDE"))
				{
					return this.strGebaeude.ToString();
				} 
				if (fieldname.Equals("STRTEXTFREI"))
				{
					return this.strTextFrei.ToString();
				} 
				if (fieldname.Equals("IUEBERNAHMEID"))
				{
					return this.iUebernahmeID.ToString();
				} 
				if (fieldname.Equals("STRREISEPASS2NR"))
				{
					return this.strReisePass2Nr.ToString();
				} 
				if (fieldname.Equals("STRREISEPASS2ORT"))
				{
					return this.strReisePass2Ort.ToString();
				} 
				if (fieldname.Equals("DTREISEPASS2GUELTIGBIS"))
				{
					return this.dtReisePass2GueltigBis.ToShortDateString();
				} 
				if (fieldname.Equals("DTREISEPASS2AUSGESTELLTAM"))
				{
					return this.dtReisePass2AusgestelltAm.ToShortDateString();
				} 
				if (fieldname.Equals("STREINSTUFUNGORIGTEXT"))
				{
					return this.strEinstufungOrigText.ToString();
				} 
				if (fieldname.Equals("IREKOFAFIRMAID"))
				{
					return this.iREKOFAFirmaID.ToString();
				} 
				if (fieldname.Equals("DTERMBESTAETIGUNGSEND"))
				{
					return this.dtErmBestaetigungSend.ToShortDateString();
				} 
				if (fieldname.Equals("STRMODULTEXT"))
				{
					return this.strModulText.ToString();
				} 
				if (fieldname.Equals("STRREKOFAFIRMATEXT"))
				{
					return this.strREKOFAFirmaText.ToString();
				} 
				if (fieldname.Equals("IENTPFLICHTUNGSTATUS"))
				{
					return this.iEntpflichtungStatus.ToString();
				} 
				if (fieldname.Equals("STRSTAATSANGEHOERIGKEITOLD"))
				{
					return this.strStaatsangehoerigkeitOld.ToString();
				} 
				if (fieldname.Equals("DTVERTRAGBIS"))
				{
					return this.dtVertragBis.ToShortDateString();
				} 
				if (fieldname.Equals("DTVERSETZTIMPORT"))
				{
					return this.dtVersetztImport.ToShortDateString();
				} 
				if (fieldname.Equals("DTVERSETZTEXPORT"))
				{
					return this.dtVersetztExport.ToShortDateString();
				} 
				if (fieldname.Equals("STRVERSETZTBEMERKUNG"))
				{
					return this.strVersetztBemerkung.ToString();
				} 
				if (fieldname.Equals("STRKURZBEMERKUNG"))
				{
					return this.strKurzBemerkung.ToString();
				} 
				if (fieldname.Equals("IARCHIV"))
				{
					return this.iArchiv.ToString();
				} 
				if (fieldname.Equals("STRNAMESORT"))
				{
					return this.strNameSort.ToString();
				} 
				if (fieldname.Equals("STRVORGESETZTER"))
				{
					return this.strVorgesetzter.ToString();
				} 
				if (fieldname.Equals("STRBU"))
				{
					return this.strBU.ToString();
				} 
				if (fieldname.Equals("STRCHIASMUSLIZENZNO"))
				{
					return this.strChiasmusLizenzNo.ToString();
				} 
				if (fieldname.Equals("IHAUPTERMAECHTIGUNG"))
				{
					return this.iHauptErmaechtigung.ToString();
				} 
				if (fieldname.Equals("STRMOBILENO"))
				{
					return this.strMobileNo.ToString();
				} 
				if (fieldname.Equals("IBKOPERS"))
				{
					return this.iBKOPers.ToString();
				} 
				if (fieldname.Equals("STRSOZNR"))
				{
					return this.strSozNr.ToString();
				} 
				if (fieldname.Equals("STRFAXNR"))
				{
					return this.strFaxNr.ToString();
				} 
				if (fieldname.Equals("STRKFZNR"))
				{
					return this.strKfZNr.ToString();
				} 
				if (fieldname.Equals("IFMAUFKL"))
				{
					return this.iFmAufkl.ToString();
				} 
				if (fieldname.Equals("ITELEARBEIT"))
				{
					return this.iTeleArbeit.ToString();
				} 
				if (fieldname.Equals("DTTELEARBEITDATUM"))
				{
					return this.dtTeleArbeitDatum.ToShortDateString();
				} 
				if (fieldname.Equals("STRNTLOGIN"))
				{
					return this.strNTLogin.ToString();
				} 
				if (fieldname.Equals("STRACCESS"))
				{
					return this.strAccess.ToString();
				} 
				if (fieldname.Equals("STRBKREIS"))
				{
					return this.strBKreis.ToString();
				} 
				// ToShortDateString follows CultureInfo.CurrentCulture, so the same stored date
				// may come back with different separators and field order under different regional
				// settings.
				if (fieldname.Equals("DTWOHNSITZHAUPTSEIT"))
				{
					return this.dtWohnsitzHauptSeit.ToShortDateString();
				} 
				if (fieldname.Equals("DTWOHNSITZNEBENSEIT"))
				{
					return this.dtWohnsitzNebenSeit.ToShortDateString();
				} 
				if (fieldname.Equals("STRNAMEPREFIX"))
				{
					return this.strNamePrefix.ToString();
				} 
				if (fieldname.Equals("STRNAMEZUSATZ"))
				{
					return this.strNameZusatz.ToString();
				} 
				if (fieldname.Equals("INSAID"))
				{
					return this.iNSAID.ToString();
				} 
				if (fieldname.Equals("STRUSERID"))
				{
					return this.strUserID.ToString();
				} 
				if (fieldname.Equals("STRPREFIXNAMESORT"))
				{
					return this.strPrefixNameSort.ToString();
				} 
				if (fieldname.Equals("STRPREFIXNAME"))
				{
					return this.strPrefixName.ToString();
				} 
				if (fieldname.Equals("ILASTLOCATIONID"))
				{
					return this.iLastLocationID.ToString();
				} 
				if (fieldname.Equals("STRVORNAMESHORT"))
				{
					return this.strVornameShort.ToString();
				} 
				if (fieldname.Equals("DTPSCCEXPIRYDATE"))
				{
					return this.dtPSCCExpiryDate.ToShortDateString();
				} 
				if (fieldname.Equals("ISCREENINGLEVELID"))
				{
					return this.iScreeningLevelID.ToString();
				} 
				if (fieldname.Equals("ISCREENINGLEVELREQUESTEDID"))
				{
					return this.iScreeningLevelRequestedID.ToString();
				} 
				if (fieldname.Equals("IFLAGS"))
				{
					return this.iFlags.ToString();
				} 
				if (fieldname.Equals("STRCLEARANCEREQUIRED"))
				{
					return this.strClearanceRequired.ToString();
				} 
				if (fieldname.Equals("STRPOSTNO"))
				{
					return this.strPostNo.ToString();
				} 
				if (fieldname.Equals("STRRUFNAME"))
				{
					return this.strRufname.ToString();
				} 
				if (fieldname.Equals("DTLASTVSK"))
				{
					return this.dtLastVSK.ToShortDateString();
				} 
				if (fieldname.Equals("STRDIENSTGRAD"))
				{
					return this.strDienstgrad.ToString();
				} 
				if (fieldname.Equals("STRREISEBEM"))
				{
					return this.strReiseBem.ToString();
				} 
				// Reached only when no name above matched, with the upper-cased name, so an
				// unknown name gets whatever result the ExoBase indexer gives.
				return base[fieldname];
			}
		}
		#endregion
	}
}
