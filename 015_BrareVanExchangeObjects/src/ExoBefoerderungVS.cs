/*
 * Holds one BefoerderungVS record as typed fields, tracks whether it has been changed, and lets
 * callers read and write fields by name as strings. Each property setter compares the new value
 * with the stored one and sets the inherited m_bModified flag only when the value really changes.
 * String setters turn null into "" before they compare. vSetData copies each field declared here
 * from another instance straight into the backing fields, and pGetEmpty returns a blank instance
 * for the same table. The string indexer maps upper-cased field names to the properties, formats
 * dates as short dates when reading and parses Int32 values when writing. Any other name goes to
 * the ExoBase indexer.
 */
using System;


namespace BrareVan.ExchangeObjects
{
  /// <summary>
  /// Marks the type for .NET runtime serialization, which works on fields rather than on
  /// properties, so renaming or retyping a private field here changes what serialized copies
  /// contain.
  /// </summary>
  [Serializable()]
  public class ExoBefoerderungVS : ExoBase
  {
    /// <summary>
    /// Field initializers run before this body, so a new instance starts with every string field at
    /// "", every Int32 at 0 and every DateTime at DateTime.MinValue, and no property setter has run
    /// yet.
    /// </summary>
    public ExoBefoerderungVS()
    {
      // Stores the table name in the inherited m_strTable. pGetEmpty creates its instances through
      // this constructor, so blank instances carry the same name.
      m_strTable = "BefoerderungVS";
    }

    /// <summary>
    /// Overwrites this object's state with a copy of another record of the same type: the base part
    /// first, then each field declared in this class.
    /// </summary>
    public override void vSetData(ExoBase data)
    {
      // base.vSetData runs before the cast below, so if data is some other ExoBase subclass, the
      // inherited part may already have changed by the time the cast throws.
      base.vSetData(data);

      ExoBefoerderungVS tmp;
      // This is a direct cast, so data of another ExoBase type throws InvalidCastException. A null
      // data passes the cast but throws NullReferenceException at the first field read below,
      // unless base.vSetData has already thrown.
      tmp = (ExoBefoerderungVS)data;

      // These lines assign the backing fields directly and skip the property setters, so none of
      // the copies sets m_bModified. Strings are copied as references, which is harmless because
      // strings are immutable.
      this.m_iFolder = tmp.m_iFolder;
      this.m_strFolderText = tmp.m_strFolderText;
      this.m_iPersonalID = tmp.m_iPersonalID;
      this.m_strAusweisNr = tmp.m_strAusweisNr;
      this.m_strRouteVon = tmp.m_strRouteVon;
      this.m_strRouteNach = tmp.m_strRouteNach;
      this.m_strRouteDurch = tmp.m_strRouteDurch;
      this.m_strZwischenstationen = tmp.m_strZwischenstationen;
      this.m_dtReiseBegin = tmp.m_dtReiseBegin;
      this.m_dtReiseEnde = tmp.m_dtReiseEnde;
      this.m_strSendeText = tmp.m_strSendeText;
      this.m_iZurueck = tmp.m_iZurueck;
      this.m_strUser = tmp.m_strUser;
      this.m_iCopy = tmp.m_iCopy;
      this.m_strUNQID = tmp.m_strUNQID;
      this.m_strProjekt = tmp.m_strProjekt;
      this.m_strAOBF = tmp.m_strAOBF;
      this.m_strFirmaID = tmp.m_strFirmaID;
      this.m_strUserEdit = tmp.m_strUserEdit;
      this.m_strUserAdd = tmp.m_strUserAdd;
      this.m_dtDateEdit = tmp.m_dtDateEdit;
      this.m_dtDateAdd = tmp.m_dtDateAdd;
      this.m_strKurierMittel = tmp.m_strKurierMittel;
      this.m_dtVernichtetAm = tmp.m_dtVernichtetAm;
      this.m_strTgbNr = tmp.m_strTgbNr;
      this.m_strESNr = tmp.m_strESNr;
      this.m_iInternational = tmp.m_iInternational;
      this.m_dtBMWAGen = tmp.m_dtBMWAGen;
      this.m_iLfdNr = tmp.m_iLfdNr;
      this.m_iJahr = tmp.m_iJahr;
      this.m_iFlags = tmp.m_iFlags;
    }

    /// <summary>
    /// Returns a new instance with default values rather than a copy of this one. A caller that
    /// also wants the data can follow this with vSetData.
    /// </summary>
    public override ExoBase pGetEmpty()
    {
      return new ExoBefoerderungVS();
    }

    /// <summary>
    /// All Int32 properties follow one pattern: compare with Equals, set m_bModified only on a real
    /// change, then store the value. Assigning the current value again leaves the flag as it was,
    /// and no setter ever clears it. For example, changing iFolder from 5 to 7 sets the flag, while
    /// setting 7 again does not.
    /// </summary>
    private Int32 m_iFolder;
    public Int32 iFolder
    {
      get { return m_iFolder; }
      set
      {
        if (!m_iFolder.Equals(value))
          m_bModified = true;
        m_iFolder = value;
      }
    }

    /// <summary>
    /// String fields start as "" and their setters replace null with "", so m_strFolderText.Equals
    /// in the setter is never called on a null field. A caller reading after any setter call gets
    /// "" instead of null.
    /// </summary>
    private string m_strFolderText = "";
    public string strFolderText
    {
      get { return m_strFolderText; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        // string.Equals is ordinal and case-sensitive, so changing "abc" to "ABC" marks the record
        // modified. Assigning null over "" does not, because null has already become "" on the
        // line above.
        if (!m_strFolderText.Equals(helper))
          m_bModified = true;
        m_strFolderText = helper;
      }
    }

    private Int32 m_iPersonalID;
    public Int32 iPersonalID
    {
      get { return m_iPersonalID; }
      set
      {
        if (!m_iPersonalID.Equals(value))
          m_bModified = true;
        m_iPersonalID = value;
      }
    }

    private string m_strAusweisNr = "";
    public string strAusweisNr
    {
      get { return m_strAusweisNr; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strAusweisNr.Equals(helper))
          m_bModified = true;
        m_strAusweisNr = helper;
      }
    }

    private string m_strRouteVon = "";
    public string strRouteVon
    {
      get { return m_strRouteVon; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strRouteVon.Equals(helper))
          m_bModified = true;
        m_strRouteVon = helper;
      }
    }

    private string m_strRouteNach = "";
    public string strRouteNach
    {
      get { return m_strRouteNach; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strRouteNach.Equals(helper))
          m_bModified = true;
        m_strRouteNach = helper;
      }
    }

    private string m_strRouteDurch = "";
    public string strRouteDurch
    {
      get { return m_strRouteDurch; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strRouteDurch.Equals(helper))
          m_bModified = true;
        m_strRouteDurch = helper;
      }
    }

    private string m_strZwischenstationen = "";
    public string strZwischenstationen
    {
      get { return m_strZwischenstationen; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strZwischenstationen.Equals(helper))
          m_bModified = true;
        m_strZwischenstationen = helper;
      }
    }

    /// <summary>
    /// DateTime.Equals compares ticks only, so a value that differs only in DateTimeKind counts as
    /// unchanged. It is still stored, but m_bModified is not set.
    /// </summary>
    private DateTime m_dtReiseBegin;
    public DateTime dtReiseBegin
    {
      get { return m_dtReiseBegin; }
      set
      {
        if (!m_dtReiseBegin.Equals(value))
          m_bModified = true;
        m_dtReiseBegin = value;
      }
    }

    private DateTime m_dtReiseEnde;
    public DateTime dtReiseEnde
    {
      get { return m_dtReiseEnde; }
      set
      {
        if (!m_dtReiseEnde.Equals(value))
          m_bModified = true;
        m_dtReiseEnde = value;
      }
    }

    private string m_strSendeText = "";
    public string strSendeText
    {
      get { return m_strSendeText; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strSendeText.Equals(helper))
          m_bModified = true;
        m_strSendeText = helper;
      }
    }

    private Int32 m_iZurueck;
    public Int32 iZurueck
    {
      get { return m_iZurueck; }
      set
      {
        if (!m_iZurueck.Equals(value))
          m_bModified = true;
        m_iZurueck = value;
      }
    }

    private string m_strUser = "";
    public string strUser
    {
      get { return m_strUser; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strUser.Equals(helper))
          m_bModified = true;
        m_strUser = helper;
      }
    }

    private Int32 m_iCopy;
    public Int32 iCopy
    {
      get { return m_iCopy; }
      set
      {
        if (!m_iCopy.Equals(value))
          m_bModified = true;
        m_iCopy = value;
      }
    }

    private string m_strUNQID = "";
    public string strUNQID
    {
      get { return m_strUNQID; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strUNQID.Equals(helper))
          m_bModified = true;
        m_strUNQID = helper;
      }
    }

    private string m_strProjekt = "";
    public string strProjekt
    {
      get { return m_strProjekt; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strProjekt.Equals(helper))
          m_bModified = true;
        m_strProjekt = helper;
      }
    }

    private string m_strAOBF = "";
    public string strAOBF
    {
      get { return m_strAOBF; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strAOBF.Equals(helper))
          m_bModified = true;
        m_strAOBF = helper;
      }
    }

    private string m_strFirmaID = "";
    public string strFirmaID
    {
      get { return m_strFirmaID; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strFirmaID.Equals(helper))
          m_bModified = true;
        m_strFirmaID = helper;
      }
    }

    private string m_strUserEdit = "";
    public string strUserEdit
    {
      get { return m_strUserEdit; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strUserEdit.Equals(helper))
          m_bModified = true;
        m_strUserEdit = helper;
      }
    }

    private string m_strUserAdd = "";
    public string strUserAdd
    {
      get { return m_strUserAdd; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strUserAdd.Equals(helper))
          m_bModified = true;
        m_strUserAdd = helper;
      }
    }

    private DateTime m_dtDateEdit;
    public DateTime dtDateEdit
    {
      get { return m_dtDateEdit; }
      set
      {
        if (!m_dtDateEdit.Equals(value))
          m_bModified = true;
        m_dtDateEdit = value;
      }
    }

    private DateTime m_dtDateAdd;
    public DateTime dtDateAdd
    {
      get { return m_dtDateAdd; }
      set
      {
        if (!m_dtDateAdd.Equals(value))
          m_bModified = true;
        m_dtDateAdd = value;
      }
    }

    private string m_strKurierMittel = "";
    public string strKurierMittel
    {
      get { return m_strKurierMittel; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strKurierMittel.Equals(helper))
          m_bModified = true;
        m_strKurierMittel = helper;
      }
    }

    private DateTime m_dtVernichtetAm;
    public DateTime dtVernichtetAm
    {
      get { return m_dtVernichtetAm; }
      set
      {
        if (!m_dtVernichtetAm.Equals(value))
          m_bModified = true;
        m_dtVernichtetAm = value;
      }
    }

    private string m_strTgbNr = "";
    public string strTgbNr
    {
      get { return m_strTgbNr; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strTgbNr.Equals(helper))
          m_bModified = true;
        m_strTgbNr = helper;
      }
    }

    private string m_strESNr = "";
    public string strESNr
    {
      get { return m_strESNr; }
      set
      {
        var helper = value;
        if (helper == null) { helper = ""; }
        if (!m_strESNr.Equals(helper))
          m_bModified = true;
        m_strESNr = helper;
      }
    }

    private Int32 m_iInternational;
    public Int32 iInternational
    {
      get { return m_iInternational; }
      set
      {
        if (!m_iInternational.Equals(value))
          m_bModified = true;
        m_iInternational = value;
      }
    }

    /// <summary>
    /// dtBMWAGen uses the same tick comparison as the other DateTime properties. Like them, it can
    /// be read through the indexer, but the indexer has no branch that writes it.
    /// </summary>
    private DateTime m_dtBMWAGen;
    public DateTime dtBMWAGen
    {
      get { return m_dtBMWAGen; }
      set
      {
        if (!m_dtBMWAGen.Equals(value))
          m_bModified = true;
        m_dtBMWAGen = value;
      }
    }

    private Int32 m_iLfdNr;
    public Int32 iLfdNr
    {
      get { return m_iLfdNr; }
      set
      {
        if (!m_iLfdNr.Equals(value))
          m_bModified = true;
        m_iLfdNr = value;
      }
    }

    private Int32 m_iJahr;
    public Int32 iJahr
    {
      get { return m_iJahr; }
      set
      {
        if (!m_iJahr.Equals(value))
          m_bModified = true;
        m_iJahr = value;
      }
    }

    /// <summary>
    /// This class applies no bit masks to iFlags. Any Int32 value, including negative ones, is
    /// stored and compared as a whole number.
    /// </summary>
    private Int32 m_iFlags;
    public Int32 iFlags
    {
      get { return m_iFlags; }
      set
      {
        if (!m_iFlags.Equals(value))
          m_bModified = true;
        m_iFlags = value;
      }
    }

    /// <summary>
    /// Reads and writes fields by name as strings. Names are matched after ToUpper, so
    /// "strRouteVon", "STRROUTEVON" and "strroutevon" all reach the same property. A null name
    /// throws NullReferenceException before any match is tried.
    /// </summary>
    public override string this[string fieldname]
    {
      get
      {
        // preprocessing
        fieldname = fieldname.ToUpper();
        // The chain is checked in order and returns on the first match. Int32 values come back
        // through ToString, so iLfdNr 17 gives "17". DateTime values use ToShortDateString, which
        // drops the time of day and follows the current culture, so an unset date returns the
        // short form of DateTime.MinValue rather than an empty string.
        if (fieldname.Equals("IFOLDER"))
          return iFolder.ToString();
        else if (fieldname.Equals("STRFOLDERTEXT"))
          return strFolderText.ToString();
        else if (fieldname.Equals("IPERSONALID"))
          return iPersonalID.ToString();
        else if (fieldname.Equals("STRAUSWEISNR"))
          return strAusweisNr.ToString();
        else if (fieldname.Equals("STRROUTEVON"))
          return strRouteVon.ToString();
        else if (fieldname.Equals("STRROUTENACH"))
          return strRouteNach.ToString();
        else if (fieldname.Equals("STRROUTEDURCH"))
          return strRouteDurch.ToString();
        else if (fieldname.Equals("STRZWISCHENSTATIONEN"))
          return strZwischenstationen.ToString();
        else if (fieldname.Equals("DTREISEBEGIN"))
          return dtReiseBegin.ToShortDateString();
        else if (fieldname.Equals("DTREISEENDE"))
          return dtReiseEnde.ToShortDateString();
        else if (fieldname.Equals("STRSENDETEXT"))
          return strSendeText.ToString();
        else if (fieldname.Equals("IZURUECK"))
          return iZurueck.ToString();
        else if (fieldname.Equals("STRUSER"))
          return strUser.ToString();
        else if (fieldname.Equals("ICOPY"))
          return iCopy.ToString();
        else if (fieldname.Equals("STRUNQID"))
          return strUNQID.ToString();
        else if (fieldname.Equals("STRPROJEKT"))
          return strProjekt.ToString();
        else if (fieldname.Equals("STRAOBF"))
          return strAOBF.ToString();
        else if (fieldname.Equals("STRFIRMAID"))
          return strFirmaID.ToString();
        else if (fieldname.Equals("STRUSEREDIT"))
          return strUserEdit.ToString();
        else if (fieldname.Equals("STRUSERADD"))
          return strUserAdd.ToString();
        else if (fieldname.Equals("DTDATEEDIT"))
          return dtDateEdit.ToShortDateString();
        else if (fieldname.Equals("DTDATEADD"))
          return dtDateAdd.ToShortDateString();
        else if (fieldname.Equals("STRKURIERMITTEL"))
          return strKurierMittel.ToString();
        else if (fieldname.Equals("DTVERNICHTETAM"))
          return dtVernichtetAm.ToShortDateString();
        else if (fieldname.Equals("STRTGBNR"))
          return strTgbNr.ToString();
        else if (fieldname.Equals("STRESNR"))
          return strESNr.ToString();
        else if (fieldname.Equals("IINTERNATIONAL"))
          return iInternational.ToString();
        else if (fieldname.Equals("DTBMWAGEN"))
          return dtBMWAGen.ToShortDateString();
        else if (fieldname.Equals("ILFDNR"))
          return iLfdNr.ToString();
        else if (fieldname.Equals("IJAHR"))
          return iJahr.ToString();
        else if (fieldname.Equals("IFLAGS"))
          return iFlags.ToString();
        // Any name not matched above is resolved by the base indexer, so the result for names that
        // belong to neither class depends on ExoBase.
        return base[fieldname];
      }
      // Writes go through the properties, so each successful write applies the null-to-"" rule and
      // the m_bModified check.
      set
      {
        fieldname = fieldname.ToUpper();
        // Int32 fields are parsed with Convert.ToInt32(string): null gives 0 and "42" gives 42.
        // Non-numeric text throws FormatException and values outside the Int32 range throw
        // OverflowException, and in both cases the field stays unchanged. The DateTime fields have
        // no branch here, so a name such as "DTREISEBEGIN" falls through to the base indexer
        // instead of setting the date.
        if (fieldname.Equals("IFOLDER"))
          iFolder = Convert.ToInt32(value);
        else if (fieldname.Equals("STRFOLDERTEXT"))
          strFolderText = value;
        else if (fieldname.Equals("IPERSONALID"))
          iPersonalID = Convert.ToInt32(value);
        else if (fieldname.Equals("STRAUSWEISNR"))
          strAusweisNr = value;
        else if (fieldname.Equals("STRROUTEVON"))
          strRouteVon = value;
        else if (fieldname.Equals("STRROUTENACH"))
          strRouteNach = value;
        else if (fieldname.Equals("STRROUTEDURCH"))
          strRouteDurch = value;
        else if (fieldname.Equals("STRZWISCHENSTATIONEN"))
          strZwischenstationen = value;
        else if (fieldname.Equals("STRSENDETEXT"))
          strSendeText = value;
        else if (fieldname.Equals("IZURUECK"))
          iZurueck = Convert.ToInt32(value);
        else if (fieldname.Equals("STRUSER"))
          strUser = value;
        else if (fieldname.Equals("ICOPY"))
          iCopy = Convert.ToInt32(value);
        else if (fieldname.Equals("STRUNQID"))
          strUNQID = value;
        else if (fieldname.Equals("STRPROJEKT"))
          strProjekt = value;
        else if (fieldname.Equals("STRAOBF"))
          strAOBF = value;
        else if (fieldname.Equals("STRFIRMAID"))
          strFirmaID = value;
        else if (fieldname.Equals("STRUSEREDIT"))
          strUserEdit = value;
        else if (fieldname.Equals("STRUSERADD"))
          strUserAdd = value;
        else if (fieldname.Equals("STRKURIERMITTEL"))
          strKurierMittel = value;
        else if (fieldname.Equals("STRTGBNR"))
          strTgbNr = value;
        else if (fieldname.Equals("STRESNR"))
          strESNr = value;
        else if (fieldname.Equals("IINTERNATIONAL"))
          iInternational = Convert.ToInt32(value);
        else if (fieldname.Equals("ILFDNR"))
          iLfdNr = Convert.ToInt32(value);
        else if (fieldname.Equals("IJAHR"))
          iJahr = Convert.ToInt32(value);
        else if (fieldname.Equals("IFLAGS"))
          iFlags = Convert.ToInt32(value);
        else
          base[fieldname] = value;
      }
    }
  }
}
