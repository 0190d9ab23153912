/*
 * Holds one record of the ZS30Daten table as typed fields, and exposes each field through a typed
 * property and through a string indexer keyed by field name. Callers either use the properties
 * directly or read and write by name through the indexer. The indexer converts ints with ToString
 * and Convert.ToInt32, shows dates with ToShortDateString, and passes any name it does not know to
 * ExoBase. Every property setter compares the old and new value and sets the inherited m_bModified
 * flag only on a real change. String setters turn null into empty text. vSetData copies a whole
 * record from another instance straight into the fields, and pGetEmpty creates a blank instance of
 * the same type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Marked serializable so the runtime serializer can write the instance fields declared here;
	/// the field types int, string and DateTime are all serializable themselves.
	/// </summary>
	[Serializable]
	public class ExoZS30Daten : ExoBase
	{
		/// <summary>
		/// Backing fields for the properties below. Each is read and written by one property and
		/// copied in vSetData, so a new field needs a property, indexer branches and a vSetData
		/// line to take part in all three paths.
		/// </summary>
		int m_iProID=0;
		/// <summary>
		/// String fields start as empty text and the setters keep them non-null, so the setters can
		/// call Equals on the old value and the indexer can call ToString on it without a null
		/// check.
		/// </summary>
		string m_strBetreff="";
		string m_strBezug="";
		string m_strAnlage="";
		string m_strWert="";
		/// <summary>
		/// DateTime fields have no initializer, so a fresh object holds DateTime.MinValue (year 1)
		/// in each of them until one is set; the indexer then reports that value as a short date
		/// string.
		/// </summary>
		DateTime m_dtDatumVSEinstufung;
		int m_iVSEinstufungZusatz=0;
		string m_strVSEinstufungZusatzText="";
		int m_iFolgeAuftrag=0;
		string m_strFolgeAuftragVonNummer="";
		int m_iFolgeAuftragVonUeber=0;
		int m_iFolgeAuftragVonAbg=0;
		DateTime m_dtDatumStartVS;
		DateTime m_dtDatumEndeVS;
		int m_iGenugPersonal=0;
		/// <summary>
		/// Unlike its neighbours this int has no explicit initializer, but as a field it still
		/// starts at 0.
		/// </summary>
		int m_iPersonalNurAuftragnehmer;
		string m_strVSAG="";
		string m_strVSVorhanden="";
		string m_strVSBeiDurchfTyp="";
		string m_strVSBeiDurch="";
		string m_strVSWeitergTyp="";
		string m_strVSWeiterg="";
		string m_strVSTransport="";
		string m_strVSAufbewTyp="";
		string m_strVSAufbew="";
		string m_strVSZusatzSchrank="";
		string m_strVSZusatzAktens="";
		string m_strVSBanksafe="";
		string m_strVSInSperrz="";
		string m_strVSNeuSperrz="";
		int m_iASArbeitsplatz=0;
		int m_iASKontrollzone=0;
		int m_iASSperrzone=0;
		string m_strASSperrzoneNr="";
		int m_iADV=0;
		int m_iADVGrossRechner=0;
		string m_strADVGrossRechnerTyp="";
		int m_iADVGrossRechnerGen=0;
		DateTime m_dtADVGrossRechnerGenDatum;
		int m_iADVPC=0;
		string m_strADVPCTyp="";
		int m_iADVPCGen=0;
		DateTime m_dtADVPCGenDatum;
		int m_iADVSonst=0;
		string m_strADVSonstTyp="";
		int m_iADVSonstGen=0;
		DateTime m_dtADVSonstGenDatum;
		int m_iMikroVS=0;
		int m_iMikroVSGen=0;
		DateTime m_dtMikroVSGenDatum;
		int m_iVSUnter=0;
		int m_iVSUnterEinstufungsl=0;
		string m_strBemerkung="";
		/// <summary>
		/// Nothing in this class fills the add and edit stamps automatically; they change only
		/// through their properties, vSetData, or the indexer, which handles the user names but not
		/// the dates.
		/// </summary>
		DateTime m_dtAddDate;
		string m_strAddUser="";
		DateTime m_dtEditDate;
		string m_strEditUser="";
		string m_strASKontrollzoneNr="";
		int m_iASSonstiges=0;
		string m_strASSonstigesNr="";
		string m_strADVPC2Typ="";
		int m_iADVPC2Gen=0;
		DateTime m_dtADVPC2GenDatum;
		string m_strEDVSIBE="";
		/// <summary>
		/// These two follow-up fields are the last pair declared and the last pair copied in
		/// vSetData.
		/// </summary>
		string m_strFolgeAuftragVonName="";
		DateTime m_dtFolgeAuftragVonDatum;
		/// <summary>
		/// Sets the inherited m_strTable to the table this record maps to; pGetEmpty goes through
		/// this constructor, so every blank instance carries the same table name.
		/// </summary>
		public ExoZS30Daten()
		{
			m_strTable = "ZS30Daten";
		}

		/// <summary>
		/// Ruft die einzelnen Eigenschaften des Objektes ab oder legt sie fest.
		/// </summary>
		/// <param name="fieldname">Name der Einstellung</param>
		/// <returns>Inhalt der Einstellung</returns>
		public override string this[string fieldname]
		{
			// Returns every value as text, so a caller can treat all fields alike by name
			// regardless of their type.
			get
			{
				// Upper-casing makes the lookup case-insensitive: "strBetreff" and "STRBETREFF"
				// reach the same branch. ToUpper follows the current culture, and the upper-cased
				// name is also what the base indexer receives.
				fieldname = fieldname.ToUpper();
				// Names are tested one after another and the first match returns. Every key here
				// is distinct, so the order only affects how many comparisons a lookup takes.
				if (fieldname.Equals("IPROID"))
					return iProID.ToString();
				if (fieldname.Equals("STRBETREFF"))
					return strBetreff.ToString();
				if (fieldname.Equals("STRBEZUG"))
					return strBezug.ToString();
				if (fieldname.Equals("STRANLAGE"))
					return strAnlage.ToString();
				if (fieldname.Equals("STRWERT"))
					return strWert.ToString();
				if (fieldname.Equals("DTDATUMVSEINSTUFUNG"))
					return dtDatumVSEinstufung.ToShortDateString();
				if (fieldname.Equals("IVSEINSTUFUNGZUSATZ"))
					return iVSEinstufungZusatz.ToString();
				if (fieldname.Equals("STRVSEINSTUFUNGZUSATZTEXT"))
					return strVSEinstufungZusatzText.ToString();
				if (fieldname.Equals("IFOLGEAUFTRAG"))
					return iFolgeAuftrag.ToString();
				if (fieldname.Equals("STRFOLGEAUFTRAGVONNUMMER"))
					return strFolgeAuftragVonNummer.ToString();
				if (fieldname.Equals("IFOLGEAUFTRAGVONUEBER"))
					return iFolgeAuftragVonUeber.ToString();
				if (fieldname.Equals("IFOLGEAUFTRAGVONABG"))
					return iFolgeAuftragVonAbg.ToString();
				if (fieldname.Equals("DTDATUMSTARTVS"))
					return dtDatumStartVS.ToShortDateString();
				if (fieldname.Equals("DTDATUMENDEVS"))
					return dtDatumEndeVS.ToShortDateString();
				if (fieldname.Equals("IGENUGPERSONAL"))
					return iGenugPersonal.ToString();
				if (fieldname.Equals("IPERSONALNURAUFTRAGNEHMER"))
					return iPersonalNurAuftragnehmer.ToString();
				if (fieldname.Equals("STRVSAG"))
					return strVSAG.ToString();
				if (fieldname.Equals("STRVSVORHANDEN"))
					return strVSVorhanden.ToString();
				if (fieldname.Equals("STRVSBEIDURCHFTYP"))
					return strVSBeiDurchfTyp.ToString();
				if (fieldname.Equals("STRVSBEIDURCH"))
					return strVSBeiDurch.ToString();
				if (fieldname.Equals("STRVSWEITERGTYP"))
					return strVSWeitergTyp.ToString();
				if (fieldname.Equals("STRVSWEITERG"))
					return strVSWeiterg.ToString();
				if (fieldname.Equals("STRVSTRANSPORT"))
					return strVSTransport.ToString();
				if (fieldname.Equals("STRVSAUFBEWTYP"))
					return strVSAufbewTyp.ToString();
				if (fieldname.Equals("STRVSAUFBEW"))
					return strVSAufbew.ToString();
				if (fieldname.Equals("STRVSZUSATZSCHRANK"))
					return strVSZusatzSchrank.ToString();
				if (fieldname.Equals("STRVSZUSATZAKTENS"))
					return strVSZusatzAktens.ToString();
				if (fieldname.Equals("STRVSBANKSAFE"))
					return strVSBanksafe.ToString();
				if (fieldname.Equals("STRVSINSPERRZ"))
					return strVSInSperrz.ToString();
				if (fieldname.Equals("STRVSNEUSPERRZ"))
					return strVSNeuSperrz.ToString();
				if (fieldname.Equals("IASARBEITSPLATZ"))
					return iASArbeitsplatz.ToString();
				if (fieldname.Equals("IASKONTROLLZONE"))
					return iASKontrollzone.ToString();
				if (fieldname.Equals("IASSPERRZONE"))
					return iASSperrzone.ToString();
				if (fieldname.Equals("STRASSPERRZONENR"))
					return strASSperrzoneNr.ToString();
				// The ADV group repeats one shape for each kind of machine: a flag, a type text, a
				// second flag and a date, all read by name in this getter.
				if (fieldname.Equals("IADV"))
					return iADV.ToString();
				if (fieldname.Equals("IADVGROSSRECHNER"))
					return iADVGrossRechner.ToString();
				if (fieldname.Equals("STRADVGROSSRECHNERTYP"))
					return strADVGrossRechnerTyp.ToString();
				if (fieldname.Equals("IADVGROSSRECHNERGEN"))
					return iADVGrossRechnerGen.ToString();
				if (fieldname.Equals("DTADVGROSSRECHNERGENDATUM"))
					return dtADVGrossRechnerGenDatum.ToShortDateString();
				if (fieldname.Equals("IADVPC"))
					return iADVPC.ToString();
				if (fieldname.Equals("STRADVPCTYP"))
					return strADVPCTyp.ToString();
				if (fieldname.Equals("IADVPCGEN"))
					return iADVPCGen.ToString();
				if (fieldname.Equals("DTADVPCGENDATUM"))
					return dtADVPCGenDatum.ToShortDateString();
				if (fieldname.Equals("IADVSONST"))
					return iADVSonst.ToString();
				if (fieldname.Equals("STRADVSONSTTYP"))
					return strADVSonstTyp.ToString();
				if (fieldname.Equals("IADVSONSTGEN"))
					return iADVSonstGen.ToString();
				if (fieldname.Equals("DTADVSONSTGENDATUM"))
					return dtADVSonstGenDatum.ToShortDateString();
				if (fieldname.Equals("IMIKROVS"))
					return iMikroVS.ToString();
				if (fieldname.Equals("IMIKROVSGEN"))
					return iMikroVSGen.ToString();
				if (fieldname.Equals("DTMIKROVSGENDATUM"))
					return dtMikroVSGenDatum.ToShortDateString();
				if (fieldname.Equals("IVSUNTER"))
					return iVSUnter.ToString();
				if (fieldname.Equals("IVSUNTEREINSTUFUNGSL"))
					return iVSUnterEinstufungsl.ToString();
				if (fieldname.Equals("STRBEMERKUNG"))
					return strBemerkung.ToString();
				// Audit dates are readable by name like the other dates, but the setter below has
				// no branch for them.
				if (fieldname.Equals("DTADDDATE"))
					return dtAddDate.ToShortDateString();
				if (fieldname.Equals("STRADDUSER"))
					return strAddUser.ToString();
				if (fieldname.Equals("DTEDITDATE"))
					return dtEditDate.ToShortDateString();
				if (fieldname.Equals("STREDITUSER"))
					return strEditUser.ToString();
				if (fieldname.Equals("STRASKONTROLLZONENR"))
					return strASKontrollzoneNr.ToString();
				if (fieldname.Equals("IASSONSTIGES"))
					return iASSonstiges.ToString();
				if (fieldname.Equals("STRASSONSTIGESNR"))
					return strASSonstigesNr.ToString();
				if (fieldname.Equals("STRADVPC2TYP"))
					return strADVPC2Typ.ToString();
				if (fieldname.Equals("IADVPC2GEN"))
					return iADVPC2Gen.ToString();
				if (fieldname.Equals("DTADVPC2GENDATUM"))
					return dtADVPC2GenDatum.ToShortDateString();
				if (fieldname.Equals("STREDVSIBE"))
					return strEDVSIBE.ToString();
				if (fieldname.Equals("STRFOLGEAUFTRAGVONNAME"))
					return strFolgeAuftragVonName.ToString();
				if (fieldname.Equals("DTFOLGEAUFTRAGVONDATUM"))
					return dtFolgeAuftragVonDatum.ToShortDateString();
				// Any name not listed above, including keys known only to ExoBase, is passed to
				// the base indexer with the already upper-cased name.
				return base[fieldname];
			}
			// Accepts text for every key and converts it to the field's type before storing it.
			set
			{
				// The setter normalizes the key the same way as the getter, so both accept the
				// same spellings.
				fieldname = fieldname.ToUpper();
				if (fieldname.Equals("IPROID"))
				{
					// Convert.ToInt32 on a string treats null as 0, throws FormatException for
					// text that is not an integer, and throws OverflowException outside the int
					// range. For example, "7" stores 7, while "" throws before anything is stored.
					iProID = Convert.ToInt32(value);
					// Each branch returns right after assigning, so a matched key never falls
					// through to the base setter.
					return;
				}
				if (fieldname.Equals("STRBETREFF"))
				{
					// Assignments go through the properties, not the fields, so null becomes empty
					// text and m_bModified is raised only when the value actually changes.
					strBetreff = value;
					return;
				}
				if (fieldname.Equals("STRBEZUG"))
				{
					strBezug = value;
					return;
				}
				if (fieldname.Equals("STRANLAGE"))
				{
					strAnlage = value;
					return;
				}
				if (fieldname.Equals("STRWERT"))
				{
					strWert = value;
					return;
				}
				// No branch exists for DTDATUMVSEINSTUFUNG or any other date key, so such names
				// reach the base setter instead of a field of this class, even though the getter
				// reads them.
				if (fieldname.Equals("IVSEINSTUFUNGZUSATZ"))
				{
					iVSEinstufungZusatz = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRVSEINSTUFUNGZUSATZTEXT"))
				{
					strVSEinstufungZusatzText = value;
					return;
				}
				if (fieldname.Equals("IFOLGEAUFTRAG"))
				{
					iFolgeAuftrag = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRFOLGEAUFTRAGVONNUMMER"))
				{
					strFolgeAuftragVonNummer = value;
					return;
				}
				if (fieldname.Equals("IFOLGEAUFTRAGVONUEBER"))
				{
					iFolgeAuftragVonUeber = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IFOLGEAUFTRAGVONABG"))
				{
					iFolgeAuftragVonAbg = Convert.ToInt32(value);
					return;
				}
				// The start and end dates of the VS period sit between these keys in the getter
				// but have no branch here, like every other date.
				if (fieldname.Equals("IGENUGPERSONAL"))
				{
					iGenugPersonal = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IPERSONALNURAUFTRAGNEHMER"))
				{
					iPersonalNurAuftragnehmer = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRVSAG"))
				{
					strVSAG = value;
					return;
				}
				if (fieldname.Equals("STRVSVORHANDEN"))
				{
					strVSVorhanden = value;
					return;
				}
				if (fieldname.Equals("STRVSBEIDURCHFTYP"))
				{
					strVSBeiDurchfTyp = value;
					return;
				}
				if (fieldname.Equals("STRVSBEIDURCH"))
				{
					strVSBeiDurch = value;
					return;
				}
				if (fieldname.Equals("STRVSWEITERGTYP"))
				{
					strVSWeitergTyp = value;
					return;
				}
				if (fieldname.Equals("STRVSWEITERG"))
				{
					strVSWeiterg = value;
					return;
				}
				if (fieldname.Equals("STRVSTRANSPORT"))
				{
					strVSTransport = value;
					return;
				}
				if (fieldname.Equals("STRVSAUFBEWTYP"))
				{
					strVSAufbewTyp = value;
					return;
				}
				if (fieldname.Equals("STRVSAUFBEW"))
				{
					strVSAufbew = value;
					return;
				}
				if (fieldname.Equals("STRVSZUSATZSCHRANK"))
				{
					strVSZusatzSchrank = value;
					return;
				}
				if (fieldname.Equals("STRVSZUSATZAKTENS"))
				{
					strVSZusatzAktens = value;
					return;
				}
				if (fieldname.Equals("STRVSBANKSAFE"))
				{
					strVSBanksafe = value;
					return;
				}
				if (fieldname.Equals("STRVSINSPERRZ"))
				{
					strVSInSperrz = value;
					return;
				}
				if (fieldname.Equals("STRVSNEUSPERRZ"))
				{
					strVSNeuSperrz = value;
					return;
				}
				if (fieldname.Equals("IASARBEITSPLATZ"))
				{
					iASArbeitsplatz = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IASKONTROLLZONE"))
				{
					iASKontrollzone = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IASSPERRZONE"))
				{
					iASSperrzone = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRASSPERRZONENR"))
				{
					strASSperrzoneNr = value;
					return;
				}
				if (fieldname.Equals("IADV"))
				{
					iADV = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IADVGROSSRECHNER"))
				{
					iADVGrossRechner = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRADVGROSSRECHNERTYP"))
				{
					strADVGrossRechnerTyp = value;
					return;
				}
				// After the Gen flag comes IADVPC directly; the matching DTADVGROSSRECHNERGENDATUM
				// key has no branch in this setter.
				if (fieldname.Equals("IADVGROSSRECHNERGEN"))
				{
					iADVGrossRechnerGen = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IADVPC"))
				{
					iADVPC = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRADVPCTYP"))
				{
					strADVPCTyp = value;
					return;
				}
				if (fieldname.Equals("IADVPCGEN"))
				{
					iADVPCGen = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IADVSONST"))
				{
					iADVSonst = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRADVSONSTTYP"))
				{
					strADVSonstTyp = value;
					return;
				}
				if (fieldname.Equals("IADVSONSTGEN"))
				{
					iADVSonstGen = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IMIKROVS"))
				{
					iMikroVS = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IMIKROVSGEN"))
				{
					iMikroVSGen = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IVSUNTER"))
				{
					iVSUnter = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("IVSUNTEREINSTUFUNGSL"))
				{
					iVSUnterEinstufungsl = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRBEMERKUNG"))
				{
					strBemerkung = value;
					return;
				}
				// Only the user half of each add/edit audit pair can be written by name; DTADDDATE
				// and DTEDITDATE fall through to the base setter.
				if (fieldname.Equals("STRADDUSER"))
				{
					strAddUser = value;
					return;
				}
				if (fieldname.Equals("STREDITUSER"))
				{
					strEditUser = value;
					return;
				}
				if (fieldname.Equals("STRASKONTROLLZONENR"))
				{
					strASKontrollzoneNr = value;
					return;
				}
				if (fieldname.Equals("IASSONSTIGES"))
				{
					iASSonstiges = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STRASSONSTIGESNR"))
				{
					strASSonstigesNr = value;
					return;
				}
				if (fieldname.Equals("STRADVPC2TYP"))
				{
					strADVPC2Typ = value;
					return;
				}
				if (fieldname.Equals("IADVPC2GEN"))
				{
					iADVPC2Gen = Convert.ToInt32(value);
					return;
				}
				if (fieldname.Equals("STREDVSIBE"))
				{
					strEDVSIBE = value;
					return;
				}
				// This is the last key handled here. Its companion DTFOLGEAUFTRAGVONDATUM is
				// readable by name but not writable in this setter.
				if (fieldname.Equals("STRFOLGEAUFTRAGVONNAME"))
				{
					strFolgeAuftragVonName = value;
					return;
				}
				// Unmatched names go to ExoBase with the upper-cased key, and the base class
				// decides what happens to a name neither class knows.
				base[fieldname] = value;
			}
		}
		/// <summary>
		/// Übernimmt die Werte aus einem anderen Objekt in dieses hinein
		/// </summary>
		/// <param name="data">diese Werte werden übernommen</param>
		public override void vSetData(ExoBase data)
		{
			// The base data is copied first, so the inherited part of the record is taken over
			// before this class's own fields.
			base.vSetData (data);
			// The cast throws InvalidCastException when data is some other ExoBase subtype. That
			// happens after the base part has already been copied, so callers must pass an
			// ExoZS30Daten.
			ExoZS30Daten mteData = (ExoZS30Daten) data;
			// Fields are assigned directly, bypassing the property setters, so these lines neither
			// normalize null nor touch m_bModified. Strings and DateTimes are immutable, so later
			// changes to the source cannot alter this object through them.
			m_iProID = mteData.m_iProID;
			m_strBetreff = mteData.m_strBetreff;
			m_strBezug = mteData.m_strBezug;
			m_strAnlage = mteData.m_strAnlage;
			m_strWert = mteData.m_strWert;
			// The date is copied with its full ticks, including any time part that the indexer
			// does not show.
			m_dtDatumVSEinstufung = mteData.m_dtDatumVSEinstufung;
			m_iVSEinstufungZusatz = mteData.m_iVSEinstufungZusatz;
			m_strVSEinstufungZusatzText = mteData.m_strVSEinstufungZusatzText;
			m_iFolgeAuftrag = mteData.m_iFolgeAuftrag;
			m_strFolgeAuftragVonNummer = mteData.m_strFolgeAuftragVonNummer;
			m_iFolgeAuftragVonUeber = mteData.m_iFolgeAuftragVonUeber;
			m_iFolgeAuftragVonAbg = mteData.m_iFolgeAuftragVonAbg;
			m_dtDatumStartVS = mteData.m_dtDatumStartVS;
			m_dtDatumEndeVS = mteData.m_dtDatumEndeVS;
			m_iGenugPersonal = mteData.m_iGenugPersonal;
			m_iPersonalNurAuftragnehmer = mteData.m_iPersonalNurAuftragnehmer;
			m_strVSAG = mteData.m_strVSAG;
			m_strVSVorhanden = mteData.m_strVSVorhanden;
			m_strVSBeiDurchfTyp = mteData.m_strVSBeiDurchfTyp;
			m_strVSBeiDurch = mteData.m_strVSBeiDurch;
			m_strVSWeitergTyp = mteData.m_strVSWeitergTyp;
			m_strVSWeiterg = mteData.m_strVSWeiterg;
			m_strVSTransport = mteData.m_strVSTransport;
			m_strVSAufbewTyp = mteData.m_strVSAufbewTyp;
			m_strVSAufbew = mteData.m_strVSAufbew;
			m_strVSZusatzSchrank = mteData.m_strVSZusatzSchrank;
			m_strVSZusatzAktens = mteData.m_strVSZusatzAktens;
			m_strVSBanksafe = mteData.m_strVSBanksafe;
			m_strVSInSperrz = mteData.m_strVSInSperrz;
			m_strVSNeuSperrz = mteData.m_strVSNeuSperrz;
			// The AS flags and their number texts are copied in declaration order, not grouped by
			// flag and number.
			m_iASArbeitsplatz = mteData.m_iASArbeitsplatz;
			m_iASKontrollzone = mteData.m_iASKontrollzone;
			m_iASSperrzone = mteData.m_iASSperrzone;
			m_strASSperrzoneNr = mteData.m_strASSperrzoneNr;
			m_iADV = mteData.m_iADV;
			m_iADVGrossRechner = mteData.m_iADVGrossRechner;
			m_strADVGrossRechnerTyp = mteData.m_strADVGrossRechnerTyp;
			m_iADVGrossRechnerGen = mteData.m_iADVGrossRechnerGen;
			m_dtADVGrossRechnerGenDatum = mteData.m_dtADVGrossRechnerGenDatum;
			m_iADVPC = mteData.m_iADVPC;
			m_strADVPCTyp = mteData.m_strADVPCTyp;
			m_iADVPCGen = mteData.m_iADVPCGen;
			m_dtADVPCGenDatum = mteData.m_dtADVPCGenDatum;
			m_iADVSonst = mteData.m_iADVSonst;
			m_strADVSonstTyp = mteData.m_strADVSonstTyp;
			m_iADVSonstGen = mteData.m_iADVSonstGen;
			m_dtADVSonstGenDatum = mteData.m_dtADVSonstGenDatum;
			m_iMikroVS = mteData.m_iMikroVS;
			m_iMikroVSGen = mteData.m_iMikroVSGen;
			m_dtMikroVSGenDatum = mteData.m_dtMikroVSGenDatum;
			m_iVSUnter = mteData.m_iVSUnter;
			m_iVSUnterEinstufungsl = mteData.m_iVSUnterEinstufungsl;
			m_strBemerkung = mteData.m_strBemerkung;
			// Audit stamps are copied too, so the target ends up with the source's creation and
			// edit user names and dates.
			m_dtAddDate = mteData.m_dtAddDate;
			m_strAddUser = mteData.m_strAddUser;
			m_dtEditDate = mteData.m_dtEditDate;
			m_strEditUser = mteData.m_strEditUser;
			m_strASKontrollzoneNr = mteData.m_strASKontrollzoneNr;
			m_iASSonstiges = mteData.m_iASSonstiges;
			m_strASSonstigesNr = mteData.m_strASSonstigesNr;
			m_strADVPC2Typ = mteData.m_strADVPC2Typ;
			m_iADVPC2Gen = mteData.m_iADVPC2Gen;
			m_dtADVPC2GenDatum = mteData.m_dtADVPC2GenDatum;
			m_strEDVSIBE = mteData.m_strEDVSIBE;
			m_strFolgeAuftragVonName = mteData.m_strFolgeAuftragVonName;
			// Each field declared above has a line here; a field added without one would keep its
			// previous value after vSetData.
			m_dtFolgeAuftragVonDatum = mteData.m_dtFolgeAuftragVonDatum;
		}
		/// <summary>
		/// erstellt ein neues leeres Objekt mit der gleichen Abstammung
		/// </summary>
		/// <returns>leeres Objekt</returns>
		public override ExoBase pGetEmpty()
		{
			// Returns a fresh instance with 0, empty text and DateTime.MinValue in its fields and
			// the table name from the constructor. A caller can pair it with vSetData to build a
			// copy of the same type.
			return new ExoZS30Daten();
		}
		/// <summary>
		/// The int properties share one pattern: Equals compares the old and new value, and a
		/// difference sets m_bModified. Nothing in this class resets the flag, so it stays true
		/// until code elsewhere clears it.
		/// </summary>
		public int iProID
		{
			set
			{
				// For example, setting 5 over 5 leaves the flag as it was, while setting 6 over 5
				// sets it.
				if (!m_iProID.Equals(value))
					m_bModified = true;
				m_iProID = value;
			}
			get
			{
				return m_iProID;
			}
		}
		/// <summary>
		/// The string properties first replace null with empty text and then compare, so assigning
		/// null to a field holding "" counts as no change.
		/// </summary>
		public string strBetreff
		{
			set
			{
				string _strBetreff = value;
				if (_strBetreff == null)
					_strBetreff = "";
				// String.Equals here is ordinal and case-sensitive, so "abc" written over "ABC"
				// marks the object modified.
				if (!m_strBetreff.Equals(_strBetreff))
					m_bModified = true;
				m_strBetreff = _strBetreff;
			}
			get
			{
				return m_strBetreff;
			}
		}
		public string strBezug
		{
			set
			{
				string _strBezug = value;
				if (_strBezug == null)
					_strBezug = "";
				if (!m_strBezug.Equals(_strBezug))
					m_bModified = true;
				m_strBezug = _strBezug;
			}
			get
			{
				return m_strBezug;
			}
		}
		/// <summary>
		/// The indexer writes this field by the key STRANLAGE through this setter.
		/// </summary>
		public string strAnlage
		{
			set
			{
				string _strAnlage = value;
				if (_strAnlage == null)
					_strAnlage = "";
				if (!m_strAnlage.Equals(_strAnlage))
					m_bModified = true;
				m_strAnlage = _strAnlage;
			}
			get
			{
				return m_strAnlage;
			}
		}
		public string strWert
		{
			set
			{
				string _strWert = value;
				if (_strWert == null)
					_strWert = "";
				if (!m_strWert.Equals(_strWert))
					m_bModified = true;
				m_strWert = _strWert;
			}
			get
			{
				return m_strWert;
			}
		}
		/// <summary>
		/// DateTime.Equals compares ticks only, so two values with the same ticks but a different
		/// Kind count as equal and do not set the flag.
		/// </summary>
		public DateTime dtDatumVSEinstufung
		{
			set
			{
				if (!m_dtDatumVSEinstufung.Equals(value))
					m_bModified = true;
				m_dtDatumVSEinstufung = value;
			}
			get
			{
				return m_dtDatumVSEinstufung;
			}
		}
		/// <summary>
		/// Reached by name as IVSEINSTUFUNGZUSATZ, where the text passes through Convert.ToInt32
		/// before arriving here.
		/// </summary>
		public int iVSEinstufungZusatz
		{
			set
			{
				if (!m_iVSEinstufungZusatz.Equals(value))
					m_bModified = true;
				m_iVSEinstufungZusatz = value;
			}
			get
			{
				return m_iVSEinstufungZusatz;
			}
		}
		public string strVSEinstufungZusatzText
		{
			set
			{
				string _strVSEinstufungZusatzText = value;
				if (_strVSEinstufungZusatzText == null)
					_strVSEinstufungZusatzText = "";
				if (!m_strVSEinstufungZusatzText.Equals(_strVSEinstufungZusatzText))
					m_bModified = true;
				m_strVSEinstufungZusatzText = _strVSEinstufungZusatzText;
			}
			get
			{
				return m_strVSEinstufungZusatzText;
			}
		}
		/// <summary>
		/// Writable by name as IFOLGEAUFTRAG; any int is accepted, as no range is checked.
		/// </summary>
		public int iFolgeAuftrag
		{
			set
			{
				if (!m_iFolgeAuftrag.Equals(value))
					m_bModified = true;
				m_iFolgeAuftrag = value;
			}
			get
			{
				return m_iFolgeAuftrag;
			}
		}
		public string strFolgeAuftragVonNummer
		{
			set
			{
				string _strFolgeAuftragVonNummer = value;
				if (_strFolgeAuftragVonNummer == null)
					_strFolgeAuftragVonNummer = "";
				if (!m_strFolgeAuftragVonNummer.Equals(_strFolgeAuftragVonNummer))
					m_bModified = true;
				m_strFolgeAuftragVonNummer = _strFolgeAuftragVonNummer;
			}
			get
			{
				return m_strFolgeAuftragVonNummer;
			}
		}
		public int iFolgeAuftragVonUeber
		{
			set
			{
				if (!m_iFolgeAuftragVonUeber.Equals(value))
					m_bModified = true;
				m_iFolgeAuftragVonUeber = value;
			}
			get
			{
				return m_iFolgeAuftragVonUeber;
			}
		}
		public int iFolgeAuftragVonAbg
		{
			set
			{
				if (!m_iFolgeAuftragVonAbg.Equals(value))
					m_bModified = true;
				m_iFolgeAuftragVonAbg = value;
			}
			get
			{
				return m_iFolgeAuftragVonAbg;
			}
		}
		/// <summary>
		/// Only this property and vSetData can change this date; the indexer only reads it.
		/// </summary>
		public DateTime dtDatumStartVS
		{
			set
			{
				if (!m_dtDatumStartVS.Equals(value))
					m_bModified = true;
				m_dtDatumStartVS = value;
			}
			get
			{
				return m_dtDatumStartVS;
			}
		}
		/// <summary>
		/// The end date is stored on its own, with no comparison against dtDatumStartVS.
		/// </summary>
		public DateTime dtDatumEndeVS
		{
			set
			{
				if (!m_dtDatumEndeVS.Equals(value))
					m_bModified = true;
				m_dtDatumEndeVS = value;
			}
			get
			{
				return m_dtDatumEndeVS;
			}
		}
		public int iGenugPersonal
		{
			set
			{
				if (!m_iGenugPersonal.Equals(value))
					m_bModified = true;
				m_iGenugPersonal = value;
			}
			get
			{
				return m_iGenugPersonal;
			}
		}
		/// <summary>
		/// Writable by name as IPERSONALNURAUFTRAGNEHMER; the text is parsed with Convert.ToInt32
		/// first.
		/// </summary>
		public int iPersonalNurAuftragnehmer
		{
			set
			{
				if (!m_iPersonalNurAuftragnehmer.Equals(value))
					m_bModified = true;
				m_iPersonalNurAuftragnehmer = value;
			}
			get
			{
				return m_iPersonalNurAuftragnehmer;
			}
		}
		public string strVSAG
		{
			set
			{
				string _strVSAG = value;
				if (_strVSAG == null)
					_strVSAG = "";
				if (!m_strVSAG.Equals(_strVSAG))
					m_bModified = true;
				m_strVSAG = _strVSAG;
			}
			get
			{
				return m_strVSAG;
			}
		}
		public string strVSVorhanden
		{
			set
			{
				string _strVSVorhanden = value;
				if (_strVSVorhanden == null)
					_strVSVorhanden = "";
				if (!m_strVSVorhanden.Equals(_strVSVorhanden))
					m_bModified = true;
				m_strVSVorhanden = _strVSVorhanden;
			}
			get
			{
				return m_strVSVorhanden;
			}
		}
		/// <summary>
		/// The VS string properties from here to strVSNeuSperrz are all writable by name under
		/// their STR-prefixed upper-case keys.
		/// </summary>
		public string strVSBeiDurchfTyp
		{
			set
			{
				string _strVSBeiDurchfTyp = value;
				if (_strVSBeiDurchfTyp == null)
					_strVSBeiDurchfTyp = "";
				if (!m_strVSBeiDurchfTyp.Equals(_strVSBeiDurchfTyp))
					m_bModified = true;
				m_strVSBeiDurchfTyp = _strVSBeiDurchfTyp;
			}
			get
			{
				return m_strVSBeiDurchfTyp;
			}
		}
		public string strVSBeiDurch
		{
			set
			{
				string _strVSBeiDurch = value;
				if (_strVSBeiDurch == null)
					_strVSBeiDurch = "";
				if (!m_strVSBeiDurch.Equals(_strVSBeiDurch))
					m_bModified = true;
				m_strVSBeiDurch = _strVSBeiDurch;
			}
			get
			{
				return m_strVSBeiDurch;
			}
		}
		public string strVSWeitergTyp
		{
			set
			{
				string _strVSWeitergTyp = value;
				if (_strVSWeitergTyp == null)
					_strVSWeitergTyp = "";
				if (!m_strVSWeitergTyp.Equals(_strVSWeitergTyp))
					m_bModified = true;
				m_strVSWeitergTyp = _strVSWeitergTyp;
			}
			get
			{
				return m_strVSWeitergTyp;
			}
		}
		public string strVSWeiterg
		{
			set
			{
				string _strVSWeiterg = value;
				if (_strVSWeiterg == null)
					_strVSWeiterg = "";
				if (!m_strVSWeiterg.Equals(_strVSWeiterg))
					m_bModified = true;
				m_strVSWeiterg = _strVSWeiterg;
			}
			get
			{
				return m_strVSWeiterg;
			}
		}
		public string strVSTransport
		{
			set
			{
				string _strVSTransport = value;
				if (_strVSTransport == null)
					_strVSTransport = "";
				if (!m_strVSTransport.Equals(_strVSTransport))
					m_bModified = true;
				m_strVSTransport = _strVSTransport;
			}
			get
			{
				return m_strVSTransport;
			}
		}
		public string strVSAufbewTyp
		{
			set
			{
				string _strVSAufbewTyp = value;
				if (_strVSAufbewTyp == null)
					_strVSAufbewTyp = "";
				if (!m_strVSAufbewTyp.Equals(_strVSAufbewTyp))
					m_bModified = true;
				m_strVSAufbewTyp = _strVSAufbewTyp;
			}
			get
			{
				return m_strVSAufbewTyp;
			}
		}
		public string strVSAufbew
		{
			set
			{
				string _strVSAufbew = value;
				if (_strVSAufbew == null)
					_strVSAufbew = "";
				if (!m_strVSAufbew.Equals(_strVSAufbew))
					m_bModified = true;
				m_strVSAufbew = _strVSAufbew;
			}
			get
			{
				return m_strVSAufbew;
			}
		}
		public string strVSZusatzSchrank
		{
			set
			{
				string _strVSZusatzSchrank = value;
				if (_strVSZusatzSchrank == null)
					_strVSZusatzSchrank = "";
				if (!m_strVSZusatzSchrank.Equals(_strVSZusatzSchrank))
					m_bModified = true;
				m_strVSZusatzSchrank = _strVSZusatzSchrank;
			}
			get
			{
				return m_strVSZusatzSchrank;
			}
		}
		public string strVSZusatzAktens
		{
			set
			{
				string _strVSZusatzAktens = value;
				if (_strVSZusatzAktens == null)
					_strVSZusatzAktens = "";
				if (!m_strVSZusatzAktens.Equals(_strVSZusatzAktens))
					m_bModified = true;
				m_strVSZusatzAktens = _strVSZusatzAktens;
			}
			get
			{
				return m_strVSZusatzAktens;
			}
		}
		public string strVSBanksafe
		{
			set
			{
				string _strVSBanksafe = value;
				if (_strVSBanksafe == null)
					_strVSBanksafe = "";
				if (!m_strVSBanksafe.Equals(_strVSBanksafe))
					m_bModified = true;
				m_strVSBanksafe = _strVSBanksafe;
			}
			get
			{
				return m_strVSBanksafe;
			}
		}
		public string strVSInSperrz
		{
			set
			{
				string _strVSInSperrz = value;
				if (_strVSInSperrz == null)
					_strVSInSperrz = "";
				if (!m_strVSInSperrz.Equals(_strVSInSperrz))
					m_bModified = true;
				m_strVSInSperrz = _strVSInSperrz;
			}
			get
			{
				return m_strVSInSperrz;
			}
		}
		public string strVSNeuSperrz
		{
			set
			{
				string _strVSNeuSperrz = value;
				if (_strVSNeuSperrz == null)
					_strVSNeuSperrz = "";
				if (!m_strVSNeuSperrz.Equals(_strVSNeuSperrz))
					m_bModified = true;
				m_strVSNeuSperrz = _strVSNeuSperrz;
			}
			get
			{
				return m_strVSNeuSperrz;
			}
		}
		/// <summary>
		/// The AS ints are each paired with a number text, such as iASSperrzone with
		/// strASSperrzoneNr, but the setters keep the two independent.
		/// </summary>
		public int iASArbeitsplatz
		{
			set
			{
				if (!m_iASArbeitsplatz.Equals(value))
					m_bModified = true;
				m_iASArbeitsplatz = value;
			}
			get
			{
				return m_iASArbeitsplatz;
			}
		}
		public int iASKontrollzone
		{
			set
			{
				if (!m_iASKontrollzone.Equals(value))
					m_bModified = true;
				m_iASKontrollzone = value;
			}
			get
			{
				return m_iASKontrollzone;
			}
		}
		public int iASSperrzone
		{
			set
			{
				if (!m_iASSperrzone.Equals(value))
					m_bModified = true;
				m_iASSperrzone = value;
			}
			get
			{
				return m_iASSperrzone;
			}
		}
		public string strASSperrzoneNr
		{
			set
			{
				string _strASSperrzoneNr = value;
				if (_strASSperrzoneNr == null)
					_strASSperrzoneNr = "";
				if (!m_strASSperrzoneNr.Equals(_strASSperrzoneNr))
					m_bModified = true;
				m_strASSperrzoneNr = _strASSperrzoneNr;
			}
			get
			{
				return m_strASSperrzoneNr;
			}
		}
		/// <summary>
		/// Stores any int as given; the indexer writes it under IADV.
		/// </summary>
		public int iADV
		{
			set
			{
				if (!m_iADV.Equals(value))
					m_bModified = true;
				m_iADV = value;
			}
			get
			{
				return m_iADV;
			}
		}
		public int iADVGrossRechner
		{
			set
			{
				if (!m_iADVGrossRechner.Equals(value))
					m_bModified = true;
				m_iADVGrossRechner = value;
			}
			get
			{
				return m_iADVGrossRechner;
			}
		}
		public string strADVGrossRechnerTyp
		{
			set
			{
				string _strADVGrossRechnerTyp = value;
				if (_strADVGrossRechnerTyp == null)
					_strADVGrossRechnerTyp = "";
				if (!m_strADVGrossRechnerTyp.Equals(_strADVGrossRechnerTyp))
					m_bModified = true;
				m_strADVGrossRechnerTyp = _strADVGrossRechnerTyp;
			}
			get
			{
				return m_strADVGrossRechnerTyp;
			}
		}
		public int iADVGrossRechnerGen
		{
			set
			{
				if (!m_iADVGrossRechnerGen.Equals(value))
					m_bModified = true;
				m_iADVGrossRechnerGen = value;
			}
			get
			{
				return m_iADVGrossRechnerGen;
			}
		}
		/// <summary>
		/// Settable only through this property or vSetData; the indexer shows it but does not write
		/// it.
		/// </summary>
		public DateTime dtADVGrossRechnerGenDatum
		{
			set
			{
				if (!m_dtADVGrossRechnerGenDatum.Equals(value))
					m_bModified = true;
				m_dtADVGrossRechnerGenDatum = value;
			}
			get
			{
				return m_dtADVGrossRechnerGenDatum;
			}
		}
		public int iADVPC
		{
			set
			{
				if (!m_iADVPC.Equals(value))
					m_bModified = true;
				m_iADVPC = value;
			}
			get
			{
				return m_iADVPC;
			}
		}
		public string strADVPCTyp
		{
			set
			{
				string _strADVPCTyp = value;
				if (_strADVPCTyp == null)
					_strADVPCTyp = "";
				if (!m_strADVPCTyp.Equals(_strADVPCTyp))
					m_bModified = true;
				m_strADVPCTyp = _strADVPCTyp;
			}
			get
			{
				return m_strADVPCTyp;
			}
		}
		public int iADVPCGen
		{
			set
			{
				if (!m_iADVPCGen.Equals(value))
					m_bModified = true;
				m_iADVPCGen = value;
			}
			get
			{
				return m_iADVPCGen;
			}
		}
		/// <summary>
		/// Like the other ADV dates, it is read-only through the indexer.
		/// </summary>
		public DateTime dtADVPCGenDatum
		{
			set
			{
				if (!m_dtADVPCGenDatum.Equals(value))
					m_bModified = true;
				m_dtADVPCGenDatum = value;
			}
			get
			{
				return m_dtADVPCGenDatum;
			}
		}
		public int iADVSonst
		{
			set
			{
				if (!m_iADVSonst.Equals(value))
					m_bModified = true;
				m_iADVSonst = value;
			}
			get
			{
				return m_iADVSonst;
			}
		}
		public string strADVSonstTyp
		{
			set
			{
				string _strADVSonstTyp = value;
				if (_strADVSonstTyp == null)
					_strADVSonstTyp = "";
				if (!m_strADVSonstTyp.Equals(_strADVSonstTyp))
					m_bModified = true;
				m_strADVSonstTyp = _strADVSonstTyp;
			}
			get
			{
				return m_strADVSonstTyp;
			}
		}
		public int iADVSonstGen
		{
			set
			{
				if (!m_iADVSonstGen.Equals(value))
					m_bModified = true;
				m_iADVSonstGen = value;
			}
			get
			{
				return m_iADVSonstGen;
			}
		}
		/// <summary>
		/// It changes only by direct assignment or vSetData; a time part set here is kept but not
		/// shown by the indexer.
		/// </summary>
		public DateTime dtADVSonstGenDatum
		{
			set
			{
				if (!m_dtADVSonstGenDatum.Equals(value))
					m_bModified = true;
				m_dtADVSonstGenDatum = value;
			}
			get
			{
				return m_dtADVSonstGenDatum;
			}
		}
		public int iMikroVS
		{
			set
			{
				if (!m_iMikroVS.Equals(value))
					m_bModified = true;
				m_iMikroVS = value;
			}
			get
			{
				return m_iMikroVS;
			}
		}
		public int iMikroVSGen
		{
			set
			{
				if (!m_iMikroVSGen.Equals(value))
					m_bModified = true;
				m_iMikroVSGen = value;
			}
			get
			{
				return m_iMikroVSGen;
			}
		}
		/// <summary>
		/// The same date handling as the ADV dates applies to this MikroVS date.
		/// </summary>
		public DateTime dtMikroVSGenDatum
		{
			set
			{
				if (!m_dtMikroVSGenDatum.Equals(value))
					m_bModified = true;
				m_dtMikroVSGenDatum = value;
			}
			get
			{
				return m_dtMikroVSGenDatum;
			}
		}
		public int iVSUnter
		{
			set
			{
				if (!m_iVSUnter.Equals(value))
					m_bModified = true;
				m_iVSUnter = value;
			}
			get
			{
				return m_iVSUnter;
			}
		}
		public int iVSUnterEinstufungsl
		{
			set
			{
				if (!m_iVSUnterEinstufungsl.Equals(value))
					m_bModified = true;
				m_iVSUnterEinstufungsl = value;
			}
			get
			{
				return m_iVSUnterEinstufungsl;
			}
		}
		/// <summary>
		/// Free text; the setter only normalizes null, and the length is not limited in this class.
		/// </summary>
		public string strBemerkung
		{
			set
			{
				string _strBemerkung = value;
				if (_strBemerkung == null)
					_strBemerkung = "";
				if (!m_strBemerkung.Equals(_strBemerkung))
					m_bModified = true;
				m_strBemerkung = _strBemerkung;
			}
			get
			{
				return m_strBemerkung;
			}
		}
		/// <summary>
		/// Settable only here or through vSetData. Setting it counts as a change like any other
		/// field, so it raises m_bModified.
		/// </summary>
		public DateTime dtAddDate
		{
			set
			{
				if (!m_dtAddDate.Equals(value))
					m_bModified = true;
				m_dtAddDate = value;
			}
			get
			{
				return m_dtAddDate;
			}
		}
		public string strAddUser
		{
			set
			{
				string _strAddUser = value;
				if (_strAddUser == null)
					_strAddUser = "";
				if (!m_strAddUser.Equals(_strAddUser))
					m_bModified = true;
				m_strAddUser = _strAddUser;
			}
			get
			{
				return m_strAddUser;
			}
		}
		/// <summary>
		/// Like dtAddDate, this is a plain field; nothing here updates it when other properties
		/// change.
		/// </summary>
		public DateTime dtEditDate
		{
			set
			{
				if (!m_dtEditDate.Equals(value))
					m_bModified = true;
				m_dtEditDate = value;
			}
			get
			{
				return m_dtEditDate;
			}
		}
		public string strEditUser
		{
			set
			{
				string _strEditUser = value;
				if (_strEditUser == null)
					_strEditUser = "";
				if (!m_strEditUser.Equals(_strEditUser))
					m_bModified = true;
				m_strEditUser = _strEditUser;
			}
			get
			{
				return m_strEditUser;
			}
		}
		/// <summary>
		/// Handled after the audit fields in the indexer, with the same null-to-empty rule as the
		/// other strings.
		/// </summary>
		public string strASKontrollzoneNr
		{
			set
			{
				string _strASKontrollzoneNr = value;
				if (_strASKontrollzoneNr == null)
					_strASKontrollzoneNr = "";
				if (!m_strASKontrollzoneNr.Equals(_strASKontrollzoneNr))
					m_bModified = true;
				m_strASKontrollzoneNr = _strASKontrollzoneNr;
			}
			get
			{
				return m_strASKontrollzoneNr;
			}
		}
		public int iASSonstiges
		{
			set
			{
				if (!m_iASSonstiges.Equals(value))
					m_bModified = true;
				m_iASSonstiges = value;
			}
			get
			{
				return m_iASSonstiges;
			}
		}
		public string strASSonstigesNr
		{
			set
			{
				string _strASSonstigesNr = value;
				if (_strASSonstigesNr == null)
					_strASSonstigesNr = "";
				if (!m_strASSonstigesNr.Equals(_strASSonstigesNr))
					m_bModified = true;
				m_strASSonstigesNr = _strASSonstigesNr;
			}
			get
			{
				return m_strASSonstigesNr;
			}
		}
		public string strADVPC2Typ
		{
			set
			{
				string _strADVPC2Typ = value;
				if (_strADVPC2Typ == null)
					_strADVPC2Typ = "";
				if (!m_strADVPC2Typ.Equals(_strADVPC2Typ))
					m_bModified = true;
				m_strADVPC2Typ = _strADVPC2Typ;
			}
			get
			{
				return m_strADVPC2Typ;
			}
		}
		public int iADVPC2Gen
		{
			set
			{
				if (!m_iADVPC2Gen.Equals(value))
					m_bModified = true;
				m_iADVPC2Gen = value;
			}
			get
			{
				return m_iADVPC2Gen;
			}
		}
		/// <summary>
		/// Read-only through the indexer like the other ADV dates.
		/// </summary>
		public DateTime dtADVPC2GenDatum
		{
			set
			{
				if (!m_dtADVPC2GenDatum.Equals(value))
					m_bModified = true;
				m_dtADVPC2GenDatum = value;
			}
			get
			{
				return m_dtADVPC2GenDatum;
			}
		}
		/// <summary>
		/// Written by name as STREDVSIBE; null becomes empty text.
		/// </summary>
		public string strEDVSIBE
		{
			set
			{
				string _strEDVSIBE = value;
				if (_strEDVSIBE == null)
					_strEDVSIBE = "";
				if (!m_strEDVSIBE.Equals(_strEDVSIBE))
					m_bModified = true;
				m_strEDVSIBE = _strEDVSIBE;
			}
			get
			{
				return m_strEDVSIBE;
			}
		}
		/// <summary>
		/// The last string property; the indexer writes it under STRFOLGEAUFTRAGVONNAME.
		/// </summary>
		public string strFolgeAuftragVonName
		{
			set
			{
				string _strFolgeAuftragVonName = value;
				if (_strFolgeAuftragVonName == null)
					_strFolgeAuftragVonName = "";
				if (!m_strFolgeAuftragVonName.Equals(_strFolgeAuftragVonName))
					m_bModified = true;
				m_strFolgeAuftragVonName = _strFolgeAuftragVonName;
			}
			get
			{
				return m_strFolgeAuftragVonName;
			}
		}
		/// <summary>
		/// The last date property; only this setter and vSetData change it, and the indexer reads
		/// it as DTFOLGEAUFTRAGVONDATUM.
		/// </summary>
		public DateTime dtFolgeAuftragVonDatum
		{
			set
			{
				if (!m_dtFolgeAuftragVonDatum.Equals(value))
					m_bModified = true;
				m_dtFolgeAuftragVonDatum = value;
			}
			get
			{
				return m_dtFolgeAuftragVonDatum;
			}
		}
	}
}
