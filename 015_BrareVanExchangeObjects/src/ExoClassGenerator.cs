/*
 * Maps a table name given as text to a new, empty object of the matching ExoBase subclass, so a
 * caller that knows only the name can get the right record type. pGet uppercases the name once and
 * tests it against one uppercase key after another with exact string equality. The first match
 * constructs and returns a fresh instance, and a name with no key yields null. Nothing is cached
 * between calls: each call allocates its own object, and the class holds no state.
 */
using System;

namespace BrareVan.ExchangeObjects
{
  /// <summary>
  /// Declares only the static pGet, so it is used without creating an instance.
  /// </summary>
  public class ExoClassGenerator
  {
    /// <summary>
    /// Returns a new object for the given table name, or null when the name matches none of the
    /// keys below, so callers must check the result. For example, pGet("CalTyp", cs) and
    /// pGet("caltyp", cs) both return a new ExoCalTyp.
    /// </summary>
    public static ExoBase pGet(string tablename, string connectionString) 
    {
      // Uppercasing once here makes every comparison below case-insensitive. It follows the
      // current culture's casing rules. A null tablename throws NullReferenceException on this
      // line instead of returning null.
      tablename = tablename.ToUpper();
      // Each key is written in uppercase because it is compared with the already uppercased name,
      // so a key with a lowercase letter could never match. The tests run top to bottom, and a hit
      // returns at once, so later lines are not evaluated for that name.
      if (tablename.Equals("ABLAGE")) return new ExoAblage();
      if (tablename.Equals("ALTBESTAND")) return new ExoAltbestand();
      // Matching compares whole strings, not prefixes. "ALTBESTAND" selects ExoAltbestand on the
      // line above, and only the exact "ALTBESTAND_MANUELL", underscore included, reaches this
      // line. The same holds for FOLDER and FOLDER2 or VSIT and VSIT_ITGA further down.
      if (tablename.Equals("ALTBESTAND_MANUELL")) return new ExoAltbestand_Manuell();
      if (tablename.Equals("ANLAGEN")) return new ExoAnlagen();
      if (tablename.Equals("ANSCHREIBEN")) return new ExoAnschreiben();
      if (tablename.Equals("APPOINTMENTS")) return new ExoAppointments();
      if (tablename.Equals("AUSFERTIGUNGEN")) return new ExoAusfertigungen();
      if (tablename.Equals("AUSFERTIGUNGENDETAILS")) return new ExoAusfertigungenDetails();
      if (tablename.Equals("AUSFERTIGUNGENDETAILSBUCHUNGEN")) return new ExoAusfertigungenDetailsBuchungen();
      if (tablename.Equals("AUSFERTIGUNGENDETAILSORIG")) return new ExoAusfertigungenDetailsOrig();
      if (tablename.Equals("AUSFTGDETAILSBEGLEITMATERIAL")) return new ExoAusftgDetailsBegleitmaterial();
      if (tablename.Equals("AUSFTGDETAILSBUCHENAUFTEILUNG")) return new ExoAusftgDetailsBuchenAufteilung();
      if (tablename.Equals("AUSLEIHE")) return new ExoAusleihe();
      if (tablename.Equals("AUSWEIS")) return new ExoAusweis();
      if (tablename.Equals("AUSWEISETYP")) return new ExoAusweiseTyp();
      if (tablename.Equals("AUSWEISNODEPERSONAL")) return new ExoAusweisNodePersonal();
      if (tablename.Equals("BEFOERDERUNGVS")) return new ExoBefoerderungVS();
      if (tablename.Equals("BERECHNUNGSBLATT")) return new ExoBerechnungsblatt();
      if (tablename.Equals("BERICHTE")) return new ExoBerichte();
      if (tablename.Equals("BERICHTIGUNGSNACHWEIS")) return new ExoBerichtigungsnachweis();
      if (tablename.Equals("BERUFE")) return new ExoBerufe();
      if (tablename.Equals("BESTAND")) return new ExoBestand();
      if (tablename.Equals("BESUCHSGRUENDE")) return new ExoBesuchsgruende();
      if (tablename.Equals("BILDAUFZEICHNUNG")) return new ExoBildaufzeichnung();
      if (tablename.Equals("BILDAUFZEICHNUNG_PERS_NODE")) return new ExoBildaufzeichnung_Pers_Node();
      if (tablename.Equals("BILDAUFZEICHNUNGGERAET")) return new ExoBildaufzeichnungGeraet();
      if (tablename.Equals("BKVONLINE")) return new ExoBKVOnline();
      if (tablename.Equals("BKVPERSONAL")) return new ExoBKVPersonal();
      if (tablename.Equals("BUCHENBESCHREIBUNG")) return new ExoBuchenBeschreibung();
      // This key equals the table name that the ExoCalTyp constructor stores in m_strTable,
      // uppercased. The same pairing holds for ExoDatabaseVersion and ExoDepeschenNachweis, so
      // feeding one of these records' own table name back into pGet yields a fresh object of the
      // same class.
      if (tablename.Equals("CALTYP")) return new ExoCalTyp();
      if (tablename.Equals("DATABASEVERSION")) return new ExoDatabaseVersion();
      if (tablename.Equals("DEPESCHENNACHWEIS")) return new ExoDepeschenNachweis();
      if (tablename.Equals("DEPESCHENNACHWEISESCHEIN")) return new ExoDepeschenNachweisESchein();
      if (tablename.Equals("DETAILSNODEDETAILS")) return new ExoDetailsNodeDetails();
      if (tablename.Equals("DIENSTREISE")) return new ExoDienstreise();
      if (tablename.Equals("DIENSTREISEDETAILS")) return new ExoDienstreiseDetails();
      if (tablename.Equals("EHEGATTE")) return new ExoEhegatte();
      if (tablename.Equals("EINSTELLUNGEN")) return new ExoEinstellungen();
      if (tablename.Equals("EINSTUFUNGTEXT")) return new ExoEinstufungText();
      if (tablename.Equals("ELEKTRVERSAND")) return new ExoElektrVersand();
      if (tablename.Equals("ELEKVSJOB")) return new ExoElekVSJob();
      if (tablename.Equals("ELEKVSREFERENZ")) return new ExoElekVSReferenz();
      if (tablename.Equals("ELTERN")) return new ExoEltern();
      if (tablename.Equals("ESCHEIN")) return new ExoESchein();
      if (tablename.Equals("ESCHEINAUSTAUSCH")) return new ExoEScheinAustausch();
      if (tablename.Equals("FACHKONTROLLE")) return new ExoFachkontrolle();
      // Digits are part of the key. "Files2" uppercases to "FILES2" and matches here, while
      // "Files" matches no line and yields null.
      if (tablename.Equals("FILES2")) return new ExoFiles2();
      if (tablename.Equals("FIRMABESCHEID")) return new ExoFirmaBescheid();
      if (tablename.Equals("FIRMAGRUPPEN")) return new ExoFirmaGruppen();
      if (tablename.Equals("FIRMANUMMERN")) return new ExoFirmaNummern();
      if (tablename.Equals("FIRMEN")) return new ExoFirmen();
      if (tablename.Equals("FIRMENFSCS")) return new ExoFirmenFSCs();
      if (tablename.Equals("FIRMENHISTORY")) return new ExoFirmenHistory();
      if (tablename.Equals("FIRMENSPEZIALUEB")) return new ExoFirmenSpezialUeb();
      if (tablename.Equals("FOLDER")) return new ExoFolder();
      if (tablename.Equals("FOLDER2")) return new ExoFolder2();
      if (tablename.Equals("FOLDERTREE")) return new ExoFolderTree();
      if (tablename.Equals("FOLDERTREENODE")) return new ExoFolderTreeNode();
      if (tablename.Equals("FOUREYEJOB")) return new ExoFourEyeJob();
      if (tablename.Equals("GEHEIMHALTUNGSGRAD")) return new ExoGeheimhaltungsGrad();
      if (tablename.Equals("GENNUMBERS")) return new ExoGenNumbers();
      if (tablename.Equals("GESPRPARTNER")) return new ExoGesprPartner();
      if (tablename.Equals("INFOTRAEGER")) return new ExoInfotraeger();
      if (tablename.Equals("INHALTSVERZEICHNISDV")) return new ExoInhaltsverzeichnisDV();
      if (tablename.Equals("KINDER")) return new ExoKinder();
      if (tablename.Equals("LABELDESIGN")) return new ExoLabelDesign();
      if (tablename.Equals("LOGON")) return new ExoLogon();
      if (tablename.Equals("MAIL")) return new ExoMail();
      if (tablename.Equals("MARKER")) return new ExoMarker();
      if (tablename.Equals("MARKERNODE")) return new ExoMarkerNode();
      if (tablename.Equals("MODULBESTAND")) return new ExoModulBestand();
      if (tablename.Equals("MODULBUCHUNG")) return new ExoModulBuchung();
      if (tablename.Equals("MODULE")) return new ExoModule();
      if (tablename.Equals("NACHWEISE_FENVIVANOLD")) return new ExoNachweise_FenviVanOld();
      if (tablename.Equals("NAMEADDON")) return new ExoNameAddOn();
      if (tablename.Equals("NSAS")) return new ExoNSAs();
      if (tablename.Equals("NUMBERFORMAT")) return new ExoNumberFormat();
      if (tablename.Equals("PASSWORDHISTORY")) return new ExoPasswordHistory();
      if (tablename.Equals("PERSONAL")) return new ExoPersonal();
      if (tablename.Equals("PERSONALHISTORY")) return new ExoPersonalHistory();
      if (tablename.Equals("PERSONALSPEZIALUEB")) return new ExoPersonalSpezialUeb();
      if (tablename.Equals("PERSONALSTATUS")) return new ExoPersonalStatus();
      if (tablename.Equals("PERSONALZEUGNIS")) return new ExoPersonalZeugnis();
      if (tablename.Equals("PLZ_GEM")) return new ExoPLZ_GEM();
      if (tablename.Equals("PRO_ITGA_NODE")) return new ExoPro_ITGA_Node();
      if (tablename.Equals("PRO_PERS_NODE")) return new ExoPro_Pers_Node();
      if (tablename.Equals("PRO_SKZONE_NODE")) return new ExoPro_SKZone_Node();
      if (tablename.Equals("PROGRAMME")) return new ExoProgramme();
      if (tablename.Equals("PROGRAMME_PERS_NODE")) return new ExoProgramme_Pers_Node();
      if (tablename.Equals("PROJEKTE")) return new ExoProjekte();
      if (tablename.Equals("PROTOKOLL")) return new ExoProtokoll();
      if (tablename.Equals("PRUEFUNGEN")) return new ExoPruefungen();
      if (tablename.Equals("PRUEFUNGENGESAMT")) return new ExoPruefungenGesamt();
      if (tablename.Equals("PRUEFUNGENNODEOBJEKT")) return new ExoPruefungenNodeObjekt();
      if (tablename.Equals("PRUEFUNGENTEAM")) return new ExoPruefungenTeam();
      // If a key were listed twice, only its first line could ever match. Otherwise line order
      // affects only how many comparisons a name costs, not which class it selects.
      if (tablename.Equals("PRUEFUNGENZYKLUS")) return new ExoPruefungenZyklus();
      if (tablename.Equals("REISEN")) return new ExoReisen();
      if (tablename.Equals("RIGHTSGROUPS")) return new ExoRightsGroups();
      if (tablename.Equals("RIGHTSROLE")) return new ExoRightsRole();
      if (tablename.Equals("ROLERIGHTS")) return new ExoRoleRights();
      if (tablename.Equals("ROLERIGHTSNODE")) return new ExoRoleRightsNode();
      if (tablename.Equals("RSAKEYCONTAINER")) return new ExoRSAKeyContainer();
      // Keys that contain underscores must be passed with them. "SAFE_Objects" matches here, but
      // "SAFEOBJECTS" matches no line.
      if (tablename.Equals("SAFE_OBJECTS")) return new ExoSAFE_Objects();
      if (tablename.Equals("SAFE_PLAN")) return new ExoSAFE_Plan();
      if (tablename.Equals("SAFE_SPEZOBJ")) return new ExoSAFE_SpezObj();
      if (tablename.Equals("SCREENINGLEVEL")) return new ExoScreeningLevel();
      if (tablename.Equals("SIBEBESCHEINIGUNG")) return new ExoSiBeBescheinigung();
      if (tablename.Equals("SIBEBESCHEINIGUNGFIRMEN")) return new ExoSiBeBescheinigungFirmen();
      if (tablename.Equals("SIBEBESCHEINIGUNGPERSONAL")) return new ExoSiBeBescheinigungPersonal();
      if (tablename.Equals("SIBEPROTOKOLL")) return new ExoSiBeProtokoll();
      if (tablename.Equals("SICHERHEITSBEREICHE")) return new ExoSicherheitsbereiche();
      if (tablename.Equals("SICHERHEITSBEREICHE_PERS_NODE")) return new ExoSicherheitsbereiche_Pers_Node();
      if (tablename.Equals("SKZONE")) return new ExoSKZone();
      if (tablename.Equals("SKZONE_ANWEISUNG")) return new ExoSKZone_Anweisung();
      if (tablename.Equals("SKZONE_PERS_NODE")) return new ExoSKZone_Pers_Node();
      if (tablename.Equals("SKZONEBEGEHUNG")) return new ExoSKZoneBegehung();
      if (tablename.Equals("SKZONESTATUS")) return new ExoSKZoneStatus();
      if (tablename.Equals("SOFTWARELICENSE")) return new ExoSoftwareLicense();
      if (tablename.Equals("SOFTWAREPERSONALNODE")) return new ExoSoftwarePersonalNode();
      if (tablename.Equals("SONDERABLAGE")) return new ExoSonderablage();
      if (tablename.Equals("SPERRTEXTE")) return new ExoSperrTexte();
      if (tablename.Equals("SPERRVERMERKE")) return new ExoSperrvermerke();
      if (tablename.Equals("SPERRVERMERKENODEBESTAND")) return new ExoSperrvermerkeNodeBestand();
      if (tablename.Equals("STAATEN")) return new ExoStaaten();
      if (tablename.Equals("STAATENGRUPPEN")) return new ExoStaatenGruppen();
      if (tablename.Equals("STAATENGRUPPENNODE")) return new ExoStaatenGruppenNode();
      if (tablename.Equals("STAMMDATEN")) return new ExoStammdaten();
      if (tablename.Equals("STANDARDTEXTE2")) return new ExoStandardtexte2();
      if (tablename.Equals("STATUSFORM")) return new ExoStatusForm();
      if (tablename.Equals("SUCHENPROTOKOLL")) return new ExoSuchenProtokoll();
      if (tablename.Equals("TAGEBUCH")) return new ExoTagebuch();
      if (tablename.Equals("TAGEBUCHFIRMEN")) return new ExoTagebuchFirmen();
      if (tablename.Equals("TAGEBUCHFIRMENUSERIDS")) return new ExoTagebuchFirmenUserIDs();
      if (tablename.Equals("TAGLINK")) return new ExoTagLink();
      if (tablename.Equals("UPDATE_FENVIVAN")) return new ExoUpdate_FenviVan();
      if (tablename.Equals("UPROJEKTE")) return new ExoUProjekte();
      if (tablename.Equals("USERIDS")) return new ExoUserIDs();
      if (tablename.Equals("USERLOG")) return new ExoUserLog();
      if (tablename.Equals("USERSETUP")) return new ExoUserSetup();
      if (tablename.Equals("VERBINDUNGSVERMERKE")) return new ExoVerbindungsvermerke();
      if (tablename.Equals("VERSANDTYPEN")) return new ExoVersandtypen();
      if (tablename.Equals("VERSETZUNG")) return new ExoVersetzung();
      if (tablename.Equals("VERSETZUNG_PERS_NODE")) return new ExoVersetzung_Pers_Node();
      if (tablename.Equals("VERTEILER")) return new ExoVerteiler();
      if (tablename.Equals("VERTEILERNODEAUSFTG")) return new ExoVerteilerNodeAusftg();
      if (tablename.Equals("VERVIELFAELTIGUNG")) return new ExoVervielfaeltigung();
      if (tablename.Equals("VERVIELFAELTIGUNGVERBLEIB")) return new ExoVervielfaeltigungVerbleib();
      // Short keys such as "VG" and "VV" also need an exact match. "VG" selects ExoVG here, while
      // "VG_PERS_NODE", "VGFACH" and "VGKEY" continue to their own lines.
      if (tablename.Equals("VG")) return new ExoVG();
      if (tablename.Equals("VG_PERS_NODE")) return new ExoVG_Pers_Node();
      if (tablename.Equals("VGFACH")) return new ExoVGFach();
      if (tablename.Equals("VGFACH_PERS_NODE")) return new ExoVGFach_Pers_Node();
      if (tablename.Equals("VGKEY")) return new ExoVGKey();
      if (tablename.Equals("VGKEY_PERS_NODE")) return new ExoVGKey_Pers_Node();
      if (tablename.Equals("VSIT")) return new ExoVSIT();
      if (tablename.Equals("VSIT_ITGA")) return new ExoVSIT_ITGA();
      if (tablename.Equals("VSIT_PERS_NODE")) return new ExoVSIT_Pers_Node();
      if (tablename.Equals("VSITKONTROLLEN")) return new ExoVSITKontrollen();
      if (tablename.Equals("VSKONTROLLE")) return new ExoVSKontrolle();
      if (tablename.Equals("VSKONTROLLE_DETAILS")) return new ExoVSKontrolle_Details();
      if (tablename.Equals("VV")) return new ExoVV();
      if (tablename.Equals("ZS17DATEN")) return new ExoZS17Daten();
      if (tablename.Equals("ZS24DATEN")) return new ExoZS24Daten();
      if (tablename.Equals("ZS30DATEN")) return new ExoZS30Daten();
      if (tablename.Equals("ZS53DATEN")) return new ExoZS53Daten();
      if (tablename.Equals("ZS81DATEN")) return new ExoZS81Daten();
      // A new table needs its own line here, with the uppercased name and its class. Without that
      // line, pGet returns null for the name.
      if (tablename.Equals("ZUSATZINFORMATIONEN")) return new ExoZusatzinformationen();
      // Reached only when no key matched, for example for "Unknown". The caller gets null rather
      // than an exception, so an unchecked result fails later, where it is first used.
      return null;
    }
  }
}
