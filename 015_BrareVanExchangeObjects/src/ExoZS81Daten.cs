/*
 * Holds one record for the "ZS81Daten" table name as a serializable ExoBase subtype. Its integer,
 * string and DateTime values sit in private fields, and each is exposed through a typed property
 * whose setter raises the inherited m_bModified flag only when the new value differs. vSetData
 * runs the base copy and then copies every field from another ExoZS81Daten straight into this one;
 * pGetEmpty returns a fresh default instance of the same type. The string indexer gives access by
 * name: it upper-cases the key and matches it against the property names. Reads format the value
 * as text, writes convert text for integer and string fields, and unmatched keys go to the base
 * indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
  /// <summary>
  /// The attribute lets .NET runtime serializers write every instance field of this class, private
  /// ones included, because none is marked NonSerialized.
  /// </summary>
  [Serializable()]
  public class ExoZS81Daten : ExoBase
  {
    /// <summary>
    /// Integer fields start at 0. They take any int the properties or the indexer store, since no
    /// range or allowed-value check is made anywhere in this class.
    /// </summary>
    private int m_iZS81PersonalID;
    private int m_iPVSErmaechtigt;
    /// <summary>
    /// String fields start as the empty string, and every string setter maps null to "" before
    /// storing. Values that come through the initializers, the setters or vSetData from an instance
    /// kept the same way therefore stay non-null. The setters' Equals call on the old value and the
    /// indexer's ToString call both depend on that.
    /// </summary>
    private string m_strPZS81Anlage = "";
    private int m_iPZugang;
    private string m_strPBeschaeftigt = "";
    /// <summary>
    /// DateTime fields have no initializer, so they start at default(DateTime), which is
    /// DateTime.MinValue. The indexer getter reports that as a formatted short date, not as an
    /// empty string, so a caller cannot tell an unset date from one set to MinValue.
    /// </summary>
    private DateTime m_dtPNichtBeschaeftigtDatum;
    private DateTime m_dtPVerstorbenDatum;
    private DateTime m_dtPAbgemeldet;
    private string m_strPAbgemeldetGrund = "";
    private int m_iPAntragAktWieder;
    private DateTime m_dtPAntragAktWiederDatum;
    private int m_iPAnschreibenBei;
    private string m_strPIBAVom = "";
    private string m_strPIBADauer = "";
    private string m_strPIBAProjekt = "";
    private string m_strPIBAUnternehmen = "";
    private string m_strPIBALand = "";
    private int m_iPZS24Angefuegt;
    private int m_iPAndereStaatsang;
    private int m_iPNeuerName;
    private int m_iPNeuerVorname;
    private int m_iPNeuerWohnsitz;
    private string m_strPNeueAngaben = "";
    private string m_strPZS81Memo = "";
    private DateTime m_dtPZS81Datum;
    private string m_strEGNeueAngaben = "";
    private int m_iEGNeuerName;
    private int m_iPUANATO;
    private string m_strPELOKAName = "";
    private DateTime m_dtPELOKAVerpfl;
    private DateTime m_dtPELOKABelehrung;
    private int m_iPELOKAFrei;
    private DateTime m_dtPZS81ErstAntrag;
    private DateTime m_dtPZS81ErmDatumErloschen;
    private DateTime m_dtPZS81AntragErteilt;
    private DateTime m_dtPZS81AntragWUE;
    private string m_strPELOKAPruefnummer = "";
    private DateTime m_dtPELOKAFreiDatum;
    private string m_strPZS81Familienstand = "";
    private int m_iPUALfV;
    private string m_strPFunktion = "";
    private int m_iPELOKAVorl;
    private DateTime m_dtPELOKAVorlDatum;
    private DateTime m_dtPELOKAEntpfl;
    private string m_strPZS81UNQID = "";
    private string m_strPELOKAVerpflOrt = "";
    private DateTime m_dtPKRYPTOBelehrung;
    private int m_iPUAChange;
    private string m_strPBesErmaechtigung = "";
    private int m_iPSicherheitsrisiko;
    private int m_iPReiseEinschraenkung;
    private string m_strPErmGrund = "";
    private int m_iPVorlErmaechtigung;
    private DateTime m_dtPNATOBriefing;
    private int m_iPUAEU;
    private int m_iPUAWEU;
    private int m_iPUAESA;
    private int m_iPUAEC;
    private DateTime m_dtPDeBriefing;
    private string m_strPCIPCode = "";
    private DateTime m_dtPReminderSendDateFirst;
    private DateTime m_dtPReminderSendDateReval;
    private DateTime m_dtPNoClearanceEndDate;
    private DateTime m_dtPHDEncrypt;
    private string m_strPHDEncryptRemarks = "";

    /// <summary>
    /// Field initializers run before this body, so an instance from this constructor already has
    /// empty strings, zero integers and MinValue dates when m_strTable is set. pGetEmpty goes
    /// through this constructor, so blanks created there carry the same m_strTable value.
    /// </summary>
    public ExoZS81Daten()
    {
      m_strTable = "ZS81Daten";
    }

    /// <summary>
    /// Copies the state of data into this instance: first base.vSetData runs, then every field
    /// declared in this class is overwritten from the source. The copy goes field to field, so the
    /// property setters and their m_bModified checks are skipped for these values. Strings are
    /// shared by reference, which is harmless because they are immutable; int and DateTime are
    /// copied by value.
    /// </summary>
    public override void vSetData(ExoBase data)
    {
      // Whatever base.vSetData does has already happened when the cast below runs. If data is an
      // ExoBase of another type, the cast then throws InvalidCastException and none of this
      // class's fields change.
      base.vSetData(data);
      ExoZS81Daten temp = (ExoZS81Daten)data;
      // The order of these assignments has no effect, because each line writes a different field
      // and reads only from temp.
      m_iZS81PersonalID = temp.m_iZS81PersonalID;
      m_iPVSErmaechtigt = temp.m_iPVSErmaechtigt;
      m_strPZS81Anlage = temp.m_strPZS81Anlage;
      m_iPZugang = temp.m_iPZugang;
      m_strPBeschaeftigt = temp.m_strPBeschaeftigt;
      m_dtPNichtBeschaeftigtDatum = temp.m_dtPNichtBeschaeftigtDatum;
      m_dtPVerstorbenDatum = temp.m_dtPVerstorbenDatum;
      m_dtPAbgemeldet = temp.m_dtPAbgemeldet;
      m_strPAbgemeldetGrund = temp.m_strPAbgemeldetGrund;
      m_iPAntragAktWieder = temp.m_iPAntragAktWieder;
      m_dtPAntragAktWiederDatum = temp.m_dtPAntragAktWiederDatum;
      m_iPAnschreibenBei = temp.m_iPAnschreibenBei;
      m_strPIBAVom = temp.m_strPIBAVom;
      m_strPIBADauer = temp.m_strPIBADauer;
      m_strPIBAProjekt = temp.m_strPIBAProjekt;
      m_strPIBAUnternehmen = temp.m_strPIBAUnternehmen;
      m_strPIBALand = temp.m_strPIBALand;
      m_iPZS24Angefuegt = temp.m_iPZS24Angefuegt;
      m_iPAndereStaatsang = temp.m_iPAndereStaatsang;
      m_iPNeuerName = temp.m_iPNeuerName;
      m_iPNeuerVorname = temp.m_iPNeuerVorname;
      m_iPNeuerWohnsitz = temp.m_iPNeuerWohnsitz;
      m_strPNeueAngaben = temp.m_strPNeueAngaben;
      m_strPZS81Memo = temp.m_strPZS81Memo;
      m_dtPZS81Datum = temp.m_dtPZS81Datum;
      m_strEGNeueAngaben = temp.m_strEGNeueAngaben;
      m_iEGNeuerName = temp.m_iEGNeuerName;
      m_iPUANATO = temp.m_iPUANATO;
      m_strPELOKAName = temp.m_strPELOKAName;
      m_dtPELOKAVerpfl = temp.m_dtPELOKAVerpfl;
      m_dtPELOKABelehrung = temp.m_dtPELOKABelehrung;
      m_iPELOKAFrei = temp.m_iPELOKAFrei;
      m_dtPZS81ErstAntrag = temp.m_dtPZS81ErstAntrag;
      m_dtPZS81ErmDatumErloschen = temp.m_dtPZS81ErmDatumErloschen;
      m_dtPZS81AntragErteilt = temp.m_dtPZS81AntragErteilt;
      m_dtPZS81AntragWUE = temp.m_dtPZS81AntragWUE;
      m_strPELOKAPruefnummer = temp.m_strPELOKAPruefnummer;
      m_dtPELOKAFreiDatum = temp.m_dtPELOKAFreiDatum;
      m_strPZS81Familienstand = temp.m_strPZS81Familienstand;
      m_iPUALfV = temp.m_iPUALfV;
      m_strPFunktion = temp.m_strPFunktion;
      m_iPELOKAVorl = temp.m_iPELOKAVorl;
      m_dtPELOKAVorlDatum = temp.m_dtPELOKAVorlDatum;
      m_dtPELOKAEntpfl = temp.m_dtPELOKAEntpfl;
      m_strPZS81UNQID = temp.m_strPZS81UNQID;
      m_strPELOKAVerpflOrt = temp.m_strPELOKAVerpflOrt;
      m_dtPKRYPTOBelehrung = temp.m_dtPKRYPTOBelehrung;
      m_iPUAChange = temp.m_iPUAChange;
      m_strPBesErmaechtigung = temp.m_strPBesErmaechtigung;
      m_iPSicherheitsrisiko = temp.m_iPSicherheitsrisiko;
      m_iPReiseEinschraenkung = temp.m_iPReiseEinschraenkung;
      m_strPErmGrund = temp.m_strPErmGrund;
      m_iPVorlErmaechtigung = temp.m_iPVorlErmaechtigung;
      m_dtPNATOBriefing = temp.m_dtPNATOBriefing;
      m_iPUAEU = temp.m_iPUAEU;
      m_iPUAWEU = temp.m_iPUAWEU;
      m_iPUAESA = temp.m_iPUAESA;
      m_iPUAEC = temp.m_iPUAEC;
      m_dtPDeBriefing = temp.m_dtPDeBriefing;
      m_dtPReminderSendDateFirst = temp.m_dtPReminderSendDateFirst;
      m_dtPReminderSendDateReval = temp.m_dtPReminderSendDateReval;
      m_strPCIPCode = temp.m_strPCIPCode;
      m_dtPNoClearanceEndDate = temp.m_dtPNoClearanceEndDate;
      m_dtPHDEncrypt = temp.m_dtPHDEncrypt;
      // A field added to this class also needs a line in this list, or an instance filled through
      // vSetData keeps its own old value for that field.
      m_strPHDEncryptRemarks = temp.m_strPHDEncryptRemarks;
    }

    /// <summary>
    /// Returns a new instance of this same type with default values: strings empty, integers 0 and
    /// dates MinValue. Code that holds only an ExoBase can get a matching blank this way. That
    /// blank can then be passed to vSetData without failing its cast.
    /// </summary>
    public override ExoBase pGetEmpty()
    {
      return new ExoZS81Daten();
    }

    /// <summary>
    /// The getter returns the field. The setter raises m_bModified only when Equals finds a
    /// difference, then stores the value either way; every property in this class uses this
    /// pattern. The flag is never cleared in this class. On a fresh object, setting 0 leaves it
    /// untouched and setting 5 raises it; setting 0 again afterwards keeps it raised.
    /// </summary>
    public int iZS81PersonalID
    {
      get
      { return m_iZS81PersonalID; }
      set
      {
        // For an int the comparison is plain value equality, so writing the value the field
        // already holds is not counted as a change.
        if (!m_iZS81PersonalID.Equals(value))
          m_bModified = true;
        m_iZS81PersonalID = value;
      }
    }

    public int iPVSErmaechtigt
    {
      get
      { return m_iPVSErmaechtigt; }
      set
      {
        if (!m_iPVSErmaechtigt.Equals(value))
          m_bModified = true;
        m_iPVSErmaechtigt = value;
      }
    }

    /// <summary>
    /// The string setters first map null to "". So assigning null to a property that already holds
    /// "" neither changes the field nor raises m_bModified. The comparison is String.Equals, which
    /// is ordinal and case-sensitive, so changing "abc" to "ABC" does raise the flag.
    /// </summary>
    public string strPZS81Anlage
    {
      get
      { return m_strPZS81Anlage; }
      set
      {
        // Replacing null here keeps the field non-null. The next assignment's Equals call on the
        // old value and the indexer getter's ToString call both need that.
        string tmpString = value ?? "";
        if (!m_strPZS81Anlage.Equals(tmpString))
          m_bModified = true;
        m_strPZS81Anlage = tmpString;
      }
    }

    public int iPZugang
    {
      get
      { return m_iPZugang; }
      set
      {
        if (!m_iPZugang.Equals(value))
          m_bModified = true;
        m_iPZugang = value;
      }
    }

    public string strPBeschaeftigt
    {
      get
      { return m_strPBeschaeftigt; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPBeschaeftigt.Equals(tmpString))
          m_bModified = true;
        m_strPBeschaeftigt = tmpString;
      }
    }

    /// <summary>
    /// DateTime.Equals compares only the tick count and ignores Kind. Assigning the same instant
    /// with another DateTimeKind therefore leaves m_bModified as it was, but the line below still
    /// stores the new value, Kind included.
    /// </summary>
    public DateTime dtPNichtBeschaeftigtDatum
    {
      get
      { return m_dtPNichtBeschaeftigtDatum; }
      set
      {
        if (!m_dtPNichtBeschaeftigtDatum.Equals(value))
          m_bModified = true;
        m_dtPNichtBeschaeftigtDatum = value;
      }
    }

    /// <summary>
    /// The time of day takes part in the comparison, though the indexer getter shows only the date
    /// part. Changing 08:00 to 09:00 on the same day raises m_bModified while the text read through
    /// the indexer stays the same.
    /// </summary>
    public DateTime dtPVerstorbenDatum
    {
      get
      { return m_dtPVerstorbenDatum; }
      set
      {
        if (!m_dtPVerstorbenDatum.Equals(value))
          m_bModified = true;
        m_dtPVerstorbenDatum = value;
      }
    }

    /// <summary>
    /// No date property checks its value against any other date in this class. Any DateTime is
    /// accepted here, MinValue included, in any order relative to the other dates.
    /// </summary>
    public DateTime dtPAbgemeldet
    {
      get
      { return m_dtPAbgemeldet; }
      set
      {
        if (!m_dtPAbgemeldet.Equals(value))
          m_bModified = true;
        m_dtPAbgemeldet = value;
      }
    }

    public string strPAbgemeldetGrund
    {
      get
      { return m_strPAbgemeldetGrund; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPAbgemeldetGrund.Equals(tmpString))
          m_bModified = true;
        m_strPAbgemeldetGrund = tmpString;
      }
    }

    public int iPAntragAktWieder
    {
      get
      { return m_iPAntragAktWieder; }
      set
      {
        if (!m_iPAntragAktWieder.Equals(value))
          m_bModified = true;
        m_iPAntragAktWieder = value;
      }
    }

    /// <summary>
    /// This date and iPAntragAktWieder are separate fields with separate setters; setting one never
    /// touches the other. The same holds for iPELOKAFrei with dtPELOKAFreiDatum and for iPELOKAVorl
    /// with dtPELOKAVorlDatum.
    /// </summary>
    public DateTime dtPAntragAktWiederDatum
    {
      get
      { return m_dtPAntragAktWiederDatum; }
      set
      {
        if (!m_dtPAntragAktWiederDatum.Equals(value))
          m_bModified = true;
        m_dtPAntragAktWiederDatum = value;
      }
    }

    public int iPAnschreibenBei
    {
      get
      { return m_iPAnschreibenBei; }
      set
      {
        if (!m_iPAnschreibenBei.Equals(value))
          m_bModified = true;
        m_iPAnschreibenBei = value;
      }
    }

    /// <summary>
    /// Held as free text. Neither this setter nor the indexer parses or checks its format, so any
    /// string, empty included, is stored as given.
    /// </summary>
    public string strPIBAVom
    {
      get
      { return m_strPIBAVom; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPIBAVom.Equals(tmpString))
          m_bModified = true;
        m_strPIBAVom = tmpString;
      }
    }

    public string strPIBADauer
    {
      get
      { return m_strPIBADauer; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPIBADauer.Equals(tmpString))
          m_bModified = true;
        m_strPIBADauer = tmpString;
      }
    }

    public string strPIBAProjekt
    {
      get
      { return m_strPIBAProjekt; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPIBAProjekt.Equals(tmpString))
          m_bModified = true;
        m_strPIBAProjekt = tmpString;
      }
    }

    public string strPIBAUnternehmen
    {
      get
      { return m_strPIBAUnternehmen; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPIBAUnternehmen.Equals(tmpString))
          m_bModified = true;
        m_strPIBAUnternehmen = tmpString;
      }
    }

    public string strPIBALand
    {
      get
      { return m_strPIBALand; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPIBALand.Equals(tmpString))
          m_bModified = true;
        m_strPIBALand = tmpString;
      }
    }

    public int iPZS24Angefuegt
    {
      get
      { return m_iPZS24Angefuegt; }
      set
      {
        if (!m_iPZS24Angefuegt.Equals(value))
          m_bModified = true;
        m_iPZS24Angefuegt = value;
      }
    }

    public int iPAndereStaatsang
    {
      get
      { return m_iPAndereStaatsang; }
      set
      {
        if (!m_iPAndereStaatsang.Equals(value))
          m_bModified = true;
        m_iPAndereStaatsang = value;
      }
    }

    public int iPNeuerName
    {
      get
      { return m_iPNeuerName; }
      set
      {
        if (!m_iPNeuerName.Equals(value))
          m_bModified = true;
        m_iPNeuerName = value;
      }
    }

    public int iPNeuerVorname
    {
      get
      { return m_iPNeuerVorname; }
      set
      {
        if (!m_iPNeuerVorname.Equals(value))
          m_bModified = true;
        m_iPNeuerVorname = value;
      }
    }

    public int iPNeuerWohnsitz
    {
      get
      { return m_iPNeuerWohnsitz; }
      set
      {
        if (!m_iPNeuerWohnsitz.Equals(value))
          m_bModified = true;
        m_iPNeuerWohnsitz = value;
      }
    }

    public string strPNeueAngaben
    {
      get
      { return m_strPNeueAngaben; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPNeueAngaben.Equals(tmpString))
          m_bModified = true;
        m_strPNeueAngaben = tmpString;
      }
    }

    public string strPZS81Memo
    {
      get
      { return m_strPZS81Memo; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPZS81Memo.Equals(tmpString))
          m_bModified = true;
        m_strPZS81Memo = tmpString;
      }
    }

    public DateTime dtPZS81Datum
    {
      get
      { return m_dtPZS81Datum; }
      set
      {
        if (!m_dtPZS81Datum.Equals(value))
          m_bModified = true;
        m_dtPZS81Datum = value;
      }
    }

    public string strEGNeueAngaben
    {
      get
      { return m_strEGNeueAngaben; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strEGNeueAngaben.Equals(tmpString))
          m_bModified = true;
        m_strEGNeueAngaben = tmpString;
      }
    }

    public int iEGNeuerName
    {
      get
      { return m_iEGNeuerName; }
      set
      {
        if (!m_iEGNeuerName.Equals(value))
          m_bModified = true;
        m_iEGNeuerName = value;
      }
    }

    public int iPUANATO
    {
      get
      { return m_iPUANATO; }
      set
      {
        if (!m_iPUANATO.Equals(value))
          m_bModified = true;
        m_iPUANATO = value;
      }
    }

    public string strPELOKAName
    {
      get
      { return m_strPELOKAName; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPELOKAName.Equals(tmpString))
          m_bModified = true;
        m_strPELOKAName = tmpString;
      }
    }

    public DateTime dtPELOKAVerpfl
    {
      get
      { return m_dtPELOKAVerpfl; }
      set
      {
        if (!m_dtPELOKAVerpfl.Equals(value))
          m_bModified = true;
        m_dtPELOKAVerpfl = value;
      }
    }

    public DateTime dtPELOKABelehrung
    {
      get
      { return m_dtPELOKABelehrung; }
      set
      {
        if (!m_dtPELOKABelehrung.Equals(value))
          m_bModified = true;
        m_dtPELOKABelehrung = value;
      }
    }

    public int iPELOKAFrei
    {
      get
      { return m_iPELOKAFrei; }
      set
      {
        if (!m_iPELOKAFrei.Equals(value))
          m_bModified = true;
        m_iPELOKAFrei = value;
      }
    }

    public DateTime dtPZS81ErstAntrag
    {
      get
      { return m_dtPZS81ErstAntrag; }
      set
      {
        if (!m_dtPZS81ErstAntrag.Equals(value))
          m_bModified = true;
        m_dtPZS81ErstAntrag = value;
      }
    }

    public DateTime dtPZS81ErmDatumErloschen
    {
      get
      { return m_dtPZS81ErmDatumErloschen; }
      set
      {
        if (!m_dtPZS81ErmDatumErloschen.Equals(value))
          m_bModified = true;
        m_dtPZS81ErmDatumErloschen = value;
      }
    }

    public DateTime dtPZS81AntragErteilt
    {
      get
      { return m_dtPZS81AntragErteilt; }
      set
      {
        if (!m_dtPZS81AntragErteilt.Equals(value))
          m_bModified = true;
        m_dtPZS81AntragErteilt = value;
      }
    }

    public DateTime dtPZS81AntragWUE
    {
      get
      { return m_dtPZS81AntragWUE; }
      set
      {
        if (!m_dtPZS81AntragWUE.Equals(value))
          m_bModified = true;
        m_dtPZS81AntragWUE = value;
      }
    }

    public string strPELOKAPruefnummer
    {
      get
      { return m_strPELOKAPruefnummer; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPELOKAPruefnummer.Equals(tmpString))
          m_bModified = true;
        m_strPELOKAPruefnummer = tmpString;
      }
    }

    public DateTime dtPELOKAFreiDatum
    {
      get
      { return m_dtPELOKAFreiDatum; }
      set
      {
        if (!m_dtPELOKAFreiDatum.Equals(value))
          m_bModified = true;
        m_dtPELOKAFreiDatum = value;
      }
    }

    public string strPZS81Familienstand
    {
      get
      { return m_strPZS81Familienstand; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPZS81Familienstand.Equals(tmpString))
          m_bModified = true;
        m_strPZS81Familienstand = tmpString;
      }
    }

    public int iPUALfV
    {
      get
      { return m_iPUALfV; }
      set
      {
        if (!m_iPUALfV.Equals(value))
          m_bModified = true;
        m_iPUALfV = value;
      }
    }

    public string strPFunktion
    {
      get
      { return m_strPFunktion; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPFunktion.Equals(tmpString))
          m_bModified = true;
        m_strPFunktion = tmpString;
      }
    }

    public int iPELOKAVorl
    {
      get
      { return m_iPELOKAVorl; }
      set
      {
        if (!m_iPELOKAVorl.Equals(value))
          m_bModified = true;
        m_iPELOKAVorl = value;
      }
    }

    public DateTime dtPELOKAVorlDatum
    {
      get
      { return m_dtPELOKAVorlDatum; }
      set
      {
        if (!m_dtPELOKAVorlDatum.Equals(value))
          m_bModified = true;
        m_dtPELOKAVorlDatum = value;
      }
    }

    public DateTime dtPELOKAEntpfl
    {
      get
      { return m_dtPELOKAEntpfl; }
      set
      {
        if (!m_dtPELOKAEntpfl.Equals(value))
          m_bModified = true;
        m_dtPELOKAEntpfl = value;
      }
    }

    public string strPZS81UNQID
    {
      get
      { return m_strPZS81UNQID; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPZS81UNQID.Equals(tmpString))
          m_bModified = true;
        m_strPZS81UNQID = tmpString;
      }
    }

    public string strPELOKAVerpflOrt
    {
      get
      { return m_strPELOKAVerpflOrt; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPELOKAVerpflOrt.Equals(tmpString))
          m_bModified = true;
        m_strPELOKAVerpflOrt = tmpString;
      }
    }

    public DateTime dtPKRYPTOBelehrung
    {
      get
      { return m_dtPKRYPTOBelehrung; }
      set
      {
        if (!m_dtPKRYPTOBelehrung.Equals(value))
          m_bModified = true;
        m_dtPKRYPTOBelehrung = value;
      }
    }

    public int iPUAChange
    {
      get
      { return m_iPUAChange; }
      set
      {
        if (!m_iPUAChange.Equals(value))
          m_bModified = true;
        m_iPUAChange = value;
      }
    }

    public string strPBesErmaechtigung
    {
      get
      { return m_strPBesErmaechtigung; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPBesErmaechtigung.Equals(tmpString))
          m_bModified = true;
        m_strPBesErmaechtigung = tmpString;
      }
    }

    public int iPSicherheitsrisiko
    {
      get
      { return m_iPSicherheitsrisiko; }
      set
      {
        if (!m_iPSicherheitsrisiko.Equals(value))
          m_bModified = true;
        m_iPSicherheitsrisiko = value;
      }
    }

    public int iPReiseEinschraenkung
    {
      get
      { return m_iPReiseEinschraenkung; }
      set
      {
        if (!m_iPReiseEinschraenkung.Equals(value))
          m_bModified = true;
        m_iPReiseEinschraenkung = value;
      }
    }

    public string strPErmGrund
    {
      get
      { return m_strPErmGrund; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPErmGrund.Equals(tmpString))
          m_bModified = true;
        m_strPErmGrund = tmpString;
      }
    }

    public int iPVorlErmaechtigung
    {
      get
      { return m_iPVorlErmaechtigung; }
      set
      {
        if (!m_iPVorlErmaechtigung.Equals(value))
          m_bModified = true;
        m_iPVorlErmaechtigung = value;
      }
    }

    public DateTime dtPNATOBriefing
    {
      get
      { return m_dtPNATOBriefing; }
      set
      {
        if (!m_dtPNATOBriefing.Equals(value))
          m_bModified = true;
        m_dtPNATOBriefing = value;
      }
    }

    /// <summary>
    /// This property and the three after it accept any int. Nothing in this class limits them to
    /// particular values, whether they are set directly or as text through the indexer.
    /// </summary>
    public int iPUAEU
    {
      get
      { return m_iPUAEU; }
      set
      {
        if (!m_iPUAEU.Equals(value))
          m_bModified = true;
        m_iPUAEU = value;
      }
    }

    public int iPUAWEU
    {
      get
      { return m_iPUAWEU; }
      set
      {
        if (!m_iPUAWEU.Equals(value))
          m_bModified = true;
        m_iPUAWEU = value;
      }
    }

    public int iPUAESA
    {
      get
      { return m_iPUAESA; }
      set
      {
        if (!m_iPUAESA.Equals(value))
          m_bModified = true;
        m_iPUAESA = value;
      }
    }

    public int iPUAEC
    {
      get
      { return m_iPUAEC; }
      set
      {
        if (!m_iPUAEC.Equals(value))
          m_bModified = true;
        m_iPUAEC = value;
      }
    }

    public DateTime dtPDeBriefing
    {
      get
      { return m_dtPDeBriefing; }
      set
      {
        if (!m_dtPDeBriefing.Equals(value))
          m_bModified = true;
        m_dtPDeBriefing = value;
      }
    }

    public DateTime dtPReminderSendDateFirst
    {
      get
      { return m_dtPReminderSendDateFirst; }
      set
      {
        if (!m_dtPReminderSendDateFirst.Equals(value))
          m_bModified = true;
        m_dtPReminderSendDateFirst = value;
      }
    }

    public DateTime dtPReminderSendDateReval
    {
      get
      { return m_dtPReminderSendDateReval; }
      set
      {
        if (!m_dtPReminderSendDateReval.Equals(value))
          m_bModified = true;
        m_dtPReminderSendDateReval = value;
      }
    }

    public string strPCIPCode
    {
      get
      { return m_strPCIPCode; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPCIPCode.Equals(tmpString))
          m_bModified = true;
        m_strPCIPCode = tmpString;
      }
    }

    public DateTime dtPNoClearanceEndDate
    {
      get
      { return m_dtPNoClearanceEndDate; }
      set
      {
        if (!m_dtPNoClearanceEndDate.Equals(value))
          m_bModified = true;
        m_dtPNoClearanceEndDate = value;
      }
    }

    public DateTime dtPHDEncrypt
    {
      get
      { return m_dtPHDEncrypt; }
      set
      {
        if (!m_dtPHDEncrypt.Equals(value))
          m_bModified = true;
        m_dtPHDEncrypt = value;
      }
    }

    /// <summary>
    /// Its key is the last explicit check in both indexer accessors, so a lookup for it runs
    /// through every earlier comparison first.
    /// </summary>
    public string strPHDEncryptRemarks
    {
      get
      { return m_strPHDEncryptRemarks; }
      set
      {
        string tmpString = value ?? "";
        if (!m_strPHDEncryptRemarks.Equals(tmpString))
          m_bModified = true;
        m_strPHDEncryptRemarks = tmpString;
      }
    }

    /// <summary>
    /// Gives access by name to the same values as the typed properties. The key is upper-cased and
    /// compared with the upper-cased property name, so "dtPZS81Datum" and "DTPZS81DATUM" find the
    /// same field. A null key throws NullReferenceException at the ToUpper call in either accessor.
    /// </summary>
    public override string this[string fieldname]
    {
      get
      {
        // Every check below uses the upper-cased key. The base indexer also receives this
        // upper-cased form when nothing here matches.
        fieldname = fieldname.ToUpper();
        // Integers are returned through Int32.ToString, so a fresh object yields "0" rather than
        // an empty string.
        if (fieldname.Equals("IZS81PERSONALID")) return iZS81PersonalID.ToString();
        if (fieldname.Equals("IPVSERMAECHTIGT")) return iPVSErmaechtigt.ToString();
        // String values come back as they are: ToString on a string returns the same instance, and
        // under the setter rule the field is non-null.
        if (fieldname.Equals("STRPZS81ANLAGE")) return strPZS81Anlage.ToString();
        if (fieldname.Equals("IPZUGANG")) return iPZugang.ToString();
        if (fieldname.Equals("STRPBESCHAEFTIGT")) return strPBeschaeftigt.ToString();
        // Dates come back through ToShortDateString, which drops the time of day and uses the
        // current culture's short date pattern. The text for the same value can therefore differ
        // between cultures.
        if (fieldname.Equals("DTPNICHTBESCHAEFTIGTDATUM")) return dtPNichtBeschaeftigtDatum.ToShortDateString();
        if (fieldname.Equals("DTPVERSTORBENDATUM")) return dtPVerstorbenDatum.ToShortDateString();
        if (fieldname.Equals("DTPABGEMELDET")) return dtPAbgemeldet.ToShortDateString();
        if (fieldname.Equals("STRPABGEMELDETGRUND")) return strPAbgemeldetGrund.ToString();
        if (fieldname.Equals("IPANTRAGAKTWIEDER")) return iPAntragAktWieder.ToString();
        if (fieldname.Equals("DTPANTRAGAKTWIEDERDATUM")) return dtPAntragAktWiederDatum.ToShortDateString();
        if (fieldname.Equals("IPANSCHREIBENBEI")) return iPAnschreibenBei.ToString();
        if (fieldname.Equals("STRPIBAVOM")) return strPIBAVom.ToString();
        if (fieldname.Equals("STRPIBADAUER")) return strPIBADauer.ToString();
        if (fieldname.Equals("STRPIBAPROJEKT")) return strPIBAProjekt.ToString();
        if (fieldname.Equals("STRPIBAUNTERNEHMEN")) return strPIBAUnternehmen.ToString();
        if (fieldname.Equals("STRPIBALAND")) return strPIBALand.ToString();
        if (fieldname.Equals("IPZS24ANGEFUEGT")) return iPZS24Angefuegt.ToString();
        if (fieldname.Equals("IPANDERESTAATSANG")) return iPAndereStaatsang.ToString();
        if (fieldname.Equals("IPNEUERNAME")) return iPNeuerName.ToString();
        if (fieldname.Equals("IPNEUERVORNAME")) return iPNeuerVorname.ToString();
        if (fieldname.Equals("IPNEUERWOHNSITZ")) return iPNeuerWohnsitz.ToString();
        if (fieldname.Equals("STRPNEUEANGABEN")) return strPNeueAngaben.ToString();
        if (fieldname.Equals("STRPZS81MEMO")) return strPZS81Memo.ToString();
        if (fieldname.Equals("DTPZS81DATUM")) return dtPZS81Datum.ToShortDateString();
        if (fieldname.Equals("STREGNEUEANGABEN")) return strEGNeueAngaben.ToString();
        if (fieldname.Equals("IEGNEUERNAME")) return iEGNeuerName.ToString();
        if (fieldname.Equals("IPUANATO")) return iPUANATO.ToString();
        if (fieldname.Equals("STRPELOKANAME")) return strPELOKAName.ToString();
        if (fieldname.Equals("DTPELOKAVERPFL")) return dtPELOKAVerpfl.ToShortDateString();
        if (fieldname.Equals("DTPELOKABELEHRUNG")) return dtPELOKABelehrung.ToShortDateString();
        if (fieldname.Equals("IPELOKAFREI")) return iPELOKAFrei.ToString();
        if (fieldname.Equals("DTPZS81ERSTANTRAG")) return dtPZS81ErstAntrag.ToShortDateString();
        if (fieldname.Equals("DTPZS81ERMDATUMERLOSCHEN")) return dtPZS81ErmDatumErloschen.ToShortDateString();
        if (fieldname.Equals("DTPZS81ANTRAGERTEILT")) return dtPZS81AntragErteilt.ToShortDateString();
        if (fieldname.Equals("DTPZS81ANTRAGWUE")) return dtPZS81AntragWUE.ToShortDateString();
        if (fieldname.Equals("STRPELOKAPRUEFNUMMER")) return strPELOKAPruefnummer.ToString();
        if (fieldname.Equals("DTPELOKAFREIDATUM")) return dtPELOKAFreiDatum.ToShortDateString();
        if (fieldname.Equals("STRPZS81FAMILIENSTAND")) return strPZS81Familienstand.ToString();
        if (fieldname.Equals("IPUALFV")) return iPUALfV.ToString();
        if (fieldname.Equals("STRPFUNKTION")) return strPFunktion.ToString();
        if (fieldname.Equals("IPELOKAVORL")) return iPELOKAVorl.ToString();
        if (fieldname.Equals("DTPELOKAVORLDATUM")) return dtPELOKAVorlDatum.ToShortDateString();
        if (fieldname.Equals("DTPELOKAENTPFL")) return dtPELOKAEntpfl.ToShortDateString();
        if (fieldname.Equals("STRPZS81UNQID")) return strPZS81UNQID.ToString();
        if (fieldname.Equals("STRPELOKAVERPFLORT")) return strPELOKAVerpflOrt.ToString();
        if (fieldname.Equals("DTPKRYPTOBELEHRUNG")) return dtPKRYPTOBelehrung.ToShortDateString();
        if (fieldname.Equals("IPUACHANGE")) return iPUAChange.ToString();
        if (fieldname.Equals("STRPBESERMAECHTIGUNG")) return strPBesErmaechtigung.ToString();
        if (fieldname.Equals("IPSICHERHEITSRISIKO")) return iPSicherheitsrisiko.ToString();
        if (fieldname.Equals("IPREISEEINSCHRAENKUNG")) return iPReiseEinschraenkung.ToString();
        if (fieldname.Equals("STRPERMGRUND")) return strPErmGrund.ToString();
        if (fieldname.Equals("IPVORLERMAECHTIGUNG")) return iPVorlErmaechtigung.ToString();
        if (fieldname.Equals("DTPNATOBRIEFING")) return dtPNATOBriefing.ToShortDateString();
        if (fieldname.Equals("IPUAEU")) return iPUAEU.ToString();
        if (fieldname.Equals("IPUAWEU")) return iPUAWEU.ToString();
        if (fieldname.Equals("IPUAESA")) return iPUAESA.ToString();
        if (fieldname.Equals("IPUAEC")) return iPUAEC.ToString();
        if (fieldname.Equals("DTPDEBRIEFING")) return dtPDeBriefing.ToShortDateString();
        if (fieldname.Equals("DTPREMINDERSENDDATEFIRST")) return dtPReminderSendDateFirst.ToShortDateString();
        if (fieldname.Equals("DTPREMINDERSENDDATEREVAL")) return dtPReminderSendDateReval.ToShortDateString();
        if (fieldname.Equals("STRPCIPCODE")) return strPCIPCode.ToString();
        if (fieldname.Equals("DTPNOCLEARANCEENDDATE")) return dtPNoClearanceEndDate.ToShortDateString();
        if (fieldname.Equals("DTPHDENCRYPT")) return dtPHDEncrypt.ToShortDateString();
        // Each match above returns at once. So although this else belongs only to the last if,
        // control reaches base[fieldname] exactly when no listed key matched.
        if (fieldname.Equals("STRPHDENCRYPTREMARKS")) return strPHDEncryptRemarks.ToString();
        else
          return base[fieldname];
      }
      // Writes go through the typed properties, so m_bModified and the null-to-empty rule apply as
      // with direct property use. Integer keys parse text with Convert.ToInt32(string). A value
      // that fails to parse throws before the property is called, and the field keeps its old
      // value.
      set
      {
        // The key is upper-cased as in the getter. Date keys are not part of the chain below, so
        // writing a key such as "DTPZS81DATUM" goes to the base indexer. In this class, dates
        // change only through their properties or vSetData.
        fieldname = fieldname.ToUpper();
        // Worked cases for Convert.ToInt32: "42" stores 42, null stores 0, and " 7 " is accepted
        // despite the surrounding spaces. "4.5" and "abc" throw FormatException, and "3000000000"
        // throws OverflowException.
        if (fieldname.Equals("IZS81PERSONALID")) iZS81PersonalID = Convert.ToInt32(value);
        else if (fieldname.Equals("IPVSERMAECHTIGT")) iPVSErmaechtigt = Convert.ToInt32(value);
        else if (fieldname.Equals("STRPZS81ANLAGE")) strPZS81Anlage = value;
        else if (fieldname.Equals("IPZUGANG")) iPZugang = Convert.ToInt32(value);
        else if (fieldname.Equals("STRPBESCHAEFTIGT")) strPBeschaeftigt = value;
        else if (fieldname.Equals("STRPABGEMELDETGRUND")) strPAbgemeldetGrund = value;
        else if (fieldname.Equals("IPANTRAGAKTWIEDER")) iPAntragAktWieder = Convert.ToInt32(value);
        else if (fieldname.Equals("IPANSCHREIBENBEI")) iPAnschreibenBei = Convert.ToInt32(value);
        else if (fieldname.Equals("STRPIBAVOM")) strPIBAVom = value;
        else if (fieldname.Equals("STRPIBADAUER")) strPIBADauer = value;
        else if (fieldname.Equals("STRPIBAPROJEKT")) strPIBAProjekt = value;
        else if (fieldname.Equals("STRPIBAUNTERNEHMEN")) strPIBAUnternehmen = value;
        else if (fieldname.Equals("STRPIBALAND")) strPIBALand = value;
        else if (fieldname.Equals("IPZS24ANGEFUEGT")) iPZS24Angefuegt = Convert.ToInt32(value);
        else if (fieldname.Equals("IPANDERESTAATSANG")) iPAndereStaatsang = Convert.ToInt32(value);
        else if (fieldname.Equals("IPNEUERNAME")) iPNeuerName = Convert.ToInt32(value);
        else if (fieldname.Equals("IPNEUERVORNAME")) iPNeuerVorname = Convert.ToInt32(value);
        else if (fieldname.Equals("IPNEUERWOHNSITZ")) iPNeuerWohnsitz = Convert.ToInt32(value);
        else if (fieldname.Equals("STRPNEUEANGABEN")) strPNeueAngaben = value;
        else if (fieldname.Equals("STRPZS81MEMO")) strPZS81Memo = value;
        else if (fieldname.Equals("STREGNEUEANGABEN")) strEGNeueAngaben = value;
        else if (fieldname.Equals("IEGNEUERNAME")) iEGNeuerName = Convert.ToInt32(value);
        else if (fieldname.Equals("IPUANATO")) iPUANATO = Convert.ToInt32(value);
        else if (fieldname.Equals("STRPELOKANAME")) strPELOKAName = value;
        else if (fieldname.Equals("IPELOKAFREI")) iPELOKAFrei = Convert.ToInt32(value);
        else if (fieldname.Equals("STRPELOKAPRUEFNUMMER")) strPELOKAPruefnummer = value;
        else if (fieldname.Equals("STRPZS81FAMILIENSTAND")) strPZS81Familienstand = value;
        else if (fieldname.Equals("IPUALFV")) iPUALfV = Convert.ToInt32(value);
        else if (fieldname.Equals("STRPFUNKTION")) strPFunktion = value;
        else if (fieldname.Equals("IPELOKAVORL")) iPELOKAVorl = Convert.ToInt32(value);
        else if (fieldname.Equals("STRPZS81UNQID")) strPZS81UNQID = value;
        else if (fieldname.Equals("STRPELOKAVERPFLORT")) strPELOKAVerpflOrt = value;
        else if (fieldname.Equals("IPUACHANGE")) iPUAChange = Convert.ToInt32(value);
        else if (fieldname.Equals("STRPBESERMAECHTIGUNG")) strPBesErmaechtigung = value;
        else if (fieldname.Equals("IPSICHERHEITSRISIKO")) iPSicherheitsrisiko = Convert.ToInt32(value);
        else if (fieldname.Equals("IPREISEEINSCHRAENKUNG")) iPReiseEinschraenkung = Convert.ToInt32(value);
        else if (fieldname.Equals("STRPERMGRUND")) strPErmGrund = value;
        else if (fieldname.Equals("IPVORLERMAECHTIGUNG")) iPVorlErmaechtigung = Convert.ToInt32(value);
        else if (fieldname.Equals("IPUAEU")) iPUAEU = Convert.ToInt32(value);
        else if (fieldname.Equals("IPUAWEU")) iPUAWEU = Convert.ToInt32(value);
        else if (fieldname.Equals("IPUAESA")) iPUAESA = Convert.ToInt32(value);
        else if (fieldname.Equals("IPUAEC")) iPUAEC = Convert.ToInt32(value);
        else if (fieldname.Equals("STRPCIPCODE")) strPCIPCode = value;
        else if (fieldname.Equals("STRPHDENCRYPTREMARKS")) strPHDEncryptRemarks = value;
        else
          base[fieldname] = value;
      }
    }
  }
}
