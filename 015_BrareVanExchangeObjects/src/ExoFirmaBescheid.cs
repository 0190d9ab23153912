/*
 * Represents one record of the table named "FirmaBescheid": a company id, a user name, a date and
 * twenty-four string fields whose names begin with Old. Each property setter turns null into an
 * empty string, compares the new value with the stored one and sets the inherited m_bModified flag
 * when they differ. No code here sets that flag back to false. The string indexer maps a property
 * name, in any letter case, onto these properties, converting values to and from strings, and
 * hands any other name to the base indexer. vSetData copies every field from another instance
 * after the base copy, and pGetEmpty yields a fresh instance with default values.
 */
using System;


namespace BrareVan.ExchangeObjects
{
  /// <summary>
  ///   Die Klasse ExoFirmaBescheid stellt eine Firma Bescheid dar.
  /// </summary>
  /// <remarks>
  ///   <newpara>
  ///     <b>Änderungshistorie:</b>
  ///     <table>
  ///       <item>
  ///         <term>Datum</term>
  ///         <description>Änderung</description>
  ///       </item>
  ///       <item>
  ///         <term>17.08.2012</term>
  ///         <description>STF_113876: Neue Klasse erstellt</description>
  ///       </item>
  ///     </table>
  ///   </newpara>
  /// </remarks>
  [Serializable()]
  public class ExoFirmaBescheid : ExoBase
  {

    #region Felder

    /// <summary>
    /// Zero until set; the indexer reads it back as its decimal string, so 0 gives "0".
    /// </summary>
    private int m_iFirmaID = 0;
    private String m_strUser = "";
    /// <summary>
    /// Has no initializer, so a new instance holds DateTime.MinValue (year 1) until dtDate is
    /// assigned, and the indexer then reports a short date of year 1.
    /// </summary>
    private DateTime m_dtDate;
    /// <summary>
    /// Like all Old fields below, starts as an empty string. Within this class the setters and
    /// vSetData only assign values that obey the same non-null rule, so the Equals call in each
    /// setter and the ToString call in the indexer can use these fields without a null check.
    /// </summary>
    private String m_strOldName = "";
    private String m_strOldZusatz = "";
    private String m_strOldPLZ = "";
    private String m_strOldStrasse = "";
    private String m_strOldOrt = "";
    private String m_strOldSiBe = "";
    private String m_strOldSvO = "";
    private String m_strOldVSVerwalter = "";
    private String m_strOldZSNr = "";
    private String m_strOldSaBe = "";
    private String m_strOldSaBeVorOrt = "";
    private String m_strOldZSNrVPS = "";
    private String m_strOldOBe = "";
    private String m_strOldOBeVorOrt = "";
    private String m_strOldZSNrSatDSiG = "";
    private String m_strOldSaBeSatDSiG = "";
    private String m_strOldSaBeVorOrtSatDSiG = "";
    private String m_strOldZSNrG10 = "";
    private String m_strOldSiBeG10 = "";
    private String m_strOldSiBeVorOrtG10 = "";
    private String m_strOldNameAusl = "";
    private String m_strOldKurz = "";
    private String m_strOldKryptoVerwalter = "";
    private String m_strOldFmAufklVerwalter = "";

    #endregion


    #region Methoden

    /// <summary>
    ///   Standard-Konstruktor
    /// </summary>
    /// <remarks>
    ///   <newpara>
    ///     <b>Versionshistorie</b>: 
    ///     <table>
    ///       <item>
    ///         <term>17.08.2012</term>
    ///         <description>STF_113876: Neue Methode</description>
    ///       </item>
    ///     </table>
    ///   </newpara>
    /// </remarks>
    public ExoFirmaBescheid () : base()
    {
      // Stores the table name in the inherited m_strTable field; since pGetEmpty goes through this
      // constructor, the empty instances it creates carry the same name.
      m_strTable = "FirmaBescheid";
    }


    /// <summary>
    ///   Setzt die Werte eines anderen Exchange-Objekts in diese Instanz.
    /// </summary>
    /// <param name="data">
    ///   Objekt, dessen Werte zugewiesen werden sollen.
    /// </param>
    /// <remarks>
    ///   <newpara>
    ///     <b>Versionshistorie</b>: 
    ///     <table>
    ///       <item>
    ///         <term>17.08.2012</term>
    ///         <description>STF_113876: Neue Methode</description>
    ///       </item>
    ///     </table>
    ///   </newpara>
    /// </remarks>
    public override void vSetData (ExoBase data)
    {

      // Lets the base class copy its own state first; the assignments below only cover the fields
      // declared in this class.
      base.vSetData (data);
      // The cast requires data to be an ExoFirmaBescheid or a subclass; any other ExoBase type
      // raises InvalidCastException here, after the base copy has already run.
      ExoFirmaBescheid _ExoFirmaBescheid = (ExoFirmaBescheid) data;

      // Fields are assigned directly, not through the properties, so the change test in the
      // setters does not run and these lines leave m_bModified untouched; strings are shared by
      // reference, and .NET strings are immutable.
      m_iFirmaID = _ExoFirmaBescheid.m_iFirmaID;
      m_strUser = _ExoFirmaBescheid.m_strUser;
      m_dtDate = _ExoFirmaBescheid.m_dtDate;
      // All twenty-seven fields of this class are copied here, so a field added to the class also
      // needs a line in this method besides its property and indexer branches.
      m_strOldName = _ExoFirmaBescheid.m_strOldName;
      m_strOldZusatz = _ExoFirmaBescheid.m_strOldZusatz;
      m_strOldPLZ = _ExoFirmaBescheid.m_strOldPLZ;
      m_strOldStrasse = _ExoFirmaBescheid.m_strOldStrasse;
      m_strOldOrt = _ExoFirmaBescheid.m_strOldOrt;
      m_strOldSiBe = _ExoFirmaBescheid.m_strOldSiBe;
      m_strOldSvO = _ExoFirmaBescheid.m_strOldSvO;
      m_strOldVSVerwalter = _ExoFirmaBescheid.m_strOldVSVerwalter;
      m_strOldZSNr = _ExoFirmaBescheid.m_strOldZSNr;
      m_strOldSaBe = _ExoFirmaBescheid.m_strOldSaBe;
      m_strOldSaBeVorOrt = _ExoFirmaBescheid.m_strOldSaBeVorOrt;
      m_strOldZSNrVPS = _ExoFirmaBescheid.m_strOldZSNrVPS;
      m_strOldOBe = _ExoFirmaBescheid.m_strOldOBe;
      m_strOldOBeVorOrt = _ExoFirmaBescheid.m_strOldOBeVorOrt;
      m_strOldZSNrSatDSiG = _ExoFirmaBescheid.m_strOldZSNrSatDSiG;
      m_strOldSaBeSatDSiG = _ExoFirmaBescheid.m_strOldSaBeSatDSiG;
      m_strOldSaBeVorOrtSatDSiG = _ExoFirmaBescheid.m_strOldSaBeVorOrtSatDSiG;
      m_strOldZSNrG10 = _ExoFirmaBescheid.m_strOldZSNrG10;
      m_strOldSiBeG10 = _ExoFirmaBescheid.m_strOldSiBeG10;
      m_strOldSiBeVorOrtG10 = _ExoFirmaBescheid.m_strOldSiBeVorOrtG10;
      m_strOldNameAusl = _ExoFirmaBescheid.m_strOldNameAusl;
      m_strOldKurz = _ExoFirmaBescheid.m_strOldKurz;
      m_strOldKryptoVerwalter = _ExoFirmaBescheid.m_strOldKryptoVerwalter;
      m_strOldFmAufklVerwalter = _ExoFirmaBescheid.m_strOldFmAufklVerwalter;

    }


    /// <summary>
    ///   Liefert eine leere ExoFirmaBescheid
    /// </summary>
    /// <returns>Die leere Instanz</returns>
    /// <remarks>
    ///   <newpara>
    ///     <b>Versionshistorie</b>: 
    ///     <table>
    ///       <item>
    ///         <term>17.08.2012</term>
    ///         <description>STF_113876: Neue Methode</description>
    ///       </item>
    ///     </table>
    ///   </newpara>
    /// </remarks>
    public override ExoBase pGetEmpty ()
    {

      // Returns a new instance built by the default constructor, so it has table name
      // "FirmaBescheid", id 0, empty strings and DateTime.MinValue as date, with nothing taken
      // from this instance.
      return new ExoFirmaBescheid ();

    }

    #endregion


    #region Eigenschaften

    /// <summary>
    /// Exposes m_iFirmaID; the indexer reads and writes it under the name IFIRMAID.
    /// </summary>
    public Int32 iFirmaID
    {

      get { return m_iFirmaID; }
      set
      {
        // Marks the object as modified only when the id really changes: setting 5 on an object
        // holding 5 leaves m_bModified as it was, setting 6 sets it to true; the value is stored
        // in both cases.
        if (m_iFirmaID.Equals (value) == false)
        {
          m_bModified = true;
        }
        m_iFirmaID = value;
      }

    }


    public String strUser
    {

      get { return m_strUser; }
      set
      {
        // Null is stored as an empty string, so assigning null to a field that holds "" counts as
        // no change and does not set m_bModified.
        String _strVal = (value == null) ? "" : value;
        // String.Equals compares ordinally and case-sensitively, so changing "abc" to "ABC" counts
        // as a change.
        if (m_strUser.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strUser = _strVal;
      }

    }

    /// <summary>
    /// DateTime is a value type, so this property needs no null handling; its default is
    /// DateTime.MinValue.
    /// </summary>
    public DateTime dtDate
    {

      get { return m_dtDate; }
      set
      {
        // DateTime.Equals compares ticks, so a value differing only in time of day still sets
        // m_bModified, even though the indexer shows only the date part.
        if (m_dtDate.Equals (value) == false)
        {
          m_bModified = true;
        }
        m_dtDate = value;
      }

    }

    public String strOldName
    {

      get { return m_strOldName; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldName.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldName = _strVal;
      }

    }

    public String strOldZusatz
    {

      get { return m_strOldZusatz; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldZusatz.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldZusatz = _strVal;
      }

    }

    public String strOldPLZ
    {

      get { return m_strOldPLZ; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldPLZ.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldPLZ = _strVal;
      }

    }

    public String strOldStrasse
    {

      get { return m_strOldStrasse; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldStrasse.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldStrasse = _strVal;
      }

    }

    public String strOldOrt
    {

      get { return m_strOldOrt; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldOrt.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldOrt = _strVal;
      }

    }

    public String strOldSiBe
    {

      get { return m_strOldSiBe; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldSiBe.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldSiBe = _strVal;
      }

    }

    public String strOldSvO
    {

      get { return m_strOldSvO; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldSvO.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldSvO = _strVal;
      }

    }

    public String strOldVSVerwalter
    {

      get { return m_strOldVSVerwalter; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldVSVerwalter.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldVSVerwalter = _strVal;
      }

    }

    public String strOldZSNr
    {

      get { return m_strOldZSNr; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldZSNr.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldZSNr = _strVal;
      }

    }

    public String strOldSaBe
    {

      get { return m_strOldSaBe; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldSaBe.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldSaBe = _strVal;
      }

    }

    public String strOldSaBeVorOrt
    {

      get { return m_strOldSaBeVorOrt; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldSaBeVorOrt.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldSaBeVorOrt = _strVal;
      }

    }

    public String strOldZSNrVPS
    {

      get { return m_strOldZSNrVPS; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldZSNrVPS.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldZSNrVPS = _strVal;
      }

    }

    public String strOldOBe
    {

      get { return m_strOldOBe; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldOBe.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldOBe = _strVal;
      }

    }

    public String strOldOBeVorOrt
    {

      get { return m_strOldOBeVorOrt; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldOBeVorOrt.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldOBeVorOrt = _strVal;
      }

    }

    public String strOldZSNrSatDSiG
    {

      get { return m_strOldZSNrSatDSiG; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldZSNrSatDSiG.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldZSNrSatDSiG = _strVal;
      }

    }

    public String strOldSaBeSatDSiG
    {

      get { return m_strOldSaBeSatDSiG; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldSaBeSatDSiG.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldSaBeSatDSiG = _strVal;
      }

    }

    public String strOldSaBeVorOrtSatDSiG
    {

      get { return m_strOldSaBeVorOrtSatDSiG; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldSaBeVorOrtSatDSiG.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldSaBeVorOrtSatDSiG = _strVal;
      }

    }

    public String strOldZSNrG10
    {

      get { return m_strOldZSNrG10; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldZSNrG10.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldZSNrG10 = _strVal;
      }

    }

    public String strOldSiBeG10
    {

      get { return m_strOldSiBeG10; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldSiBeG10.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldSiBeG10 = _strVal;
      }

    }

    public String strOldSiBeVorOrtG10
    {

      get { return m_strOldSiBeVorOrtG10; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldSiBeVorOrtG10.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldSiBeVorOrtG10 = _strVal;
      }

    }

    public String strOldNameAusl
    {

      get { return m_strOldNameAusl; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldNameAusl.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldNameAusl = _strVal;
      }

    }

    public String strOldKurz
    {

      get { return m_strOldKurz; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldKurz.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldKurz = _strVal;
      }

    }

    public String strOldKryptoVerwalter
    {

      get { return m_strOldKryptoVerwalter; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldKryptoVerwalter.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldKryptoVerwalter = _strVal;
      }

    }

    /// <summary>
    /// Follows the same null-to-empty and change-flag rules as the other Old properties; it is also
    /// the last name tested in both halves of the indexer.
    /// </summary>
    public String strOldFmAufklVerwalter
    {

      get { return m_strOldFmAufklVerwalter; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strOldFmAufklVerwalter.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strOldFmAufklVerwalter = _strVal;
      }

    }


    /// <summary>
    /// Gives string access to every property of this class by name; names are matched after
    /// upper-casing, so "strOldOrt", "STROLDORT" and "stroldort" reach the same property, and a
    /// name not listed here goes on to the base indexer.
    /// </summary>
    public override String this[String fieldname]
    {
      get
      {
        // A null fieldname makes this call throw NullReferenceException before any branch is
        // tried.
        fieldname = fieldname.ToUpper ();
        if (fieldname.Equals ("IFIRMAID"))
        {
          // Int32.ToString gives plain digits with no group separator, so 1234 becomes "1234".
          return iFirmaID.ToString ();
        }
        if (fieldname.Equals ("STRUSER"))
        {
          // ToString on a string returns that same string; it does not meet null here because the
          // setter stores "" instead.
          return strUser.ToString ();
        }
        if (fieldname.Equals ("DTDATE"))
        {
          // Only the date part is returned, formatted by the current culture's short date pattern,
          // so the time of day is lost and the text can differ between machines with different
          // culture settings.
          return dtDate.ToShortDateString ();
        }
        if (fieldname.Equals ("STROLDNAME"))
        {
          // Each Old branch returns the stored string as is; an Old field never set yields ""
          // rather than null.
          return strOldName.ToString ();
        }
        if (fieldname.Equals ("STROLDZUSATZ"))
        {
          return strOldZusatz.ToString ();
        }
        if (fieldname.Equals ("STROLDPLZ"))
        {
          return strOldPLZ.ToString ();
        }
        if (fieldname.Equals ("STROLDSTRASSE"))
        {
          return strOldStrasse.ToString ();
        }
        if (fieldname.Equals ("STROLDORT"))
        {
          return strOldOrt.ToString ();
        }
        if (fieldname.Equals ("STROLDSIBE"))
        {
          return strOldSiBe.ToString ();
        }
        if (fieldname.Equals ("STROLDSVO"))
        {
          return strOldSvO.ToString ();
        }
        if (fieldname.Equals ("STROLDVSVERWALTER"))
        {
          return strOldVSVerwalter.ToString ();
        }
        if (fieldname.Equals ("STROLDZSNR"))
        {
          return strOldZSNr.ToString ();
        }
        if (fieldname.Equals ("STROLDSABE"))
        {
          return strOldSaBe.ToString ();
        }
        if (fieldname.Equals ("STROLDSABEVORORT"))
        {
          return strOldSaBeVorOrt.ToString ();
        }
        if (fieldname.Equals ("STROLDZSNRVPS"))
        {
          return strOldZSNrVPS.ToString ();
        }
        if (fieldname.Equals ("STROLDOBE"))
        {
          return strOldOBe.ToString ();
        }
        if (fieldname.Equals ("STROLDOBEVORORT"))
        {
          return strOldOBeVorOrt.ToString ();
        }
        if (fieldname.Equals ("STROLDZSNRSATDSIG"))
        {
          return strOldZSNrSatDSiG.ToString ();
        }
        if (fieldname.Equals ("STROLDSABESATDSIG"))
        {
          return strOldSaBeSatDSiG.ToString ();
        }
        if (fieldname.Equals ("STROLDSABEVORORTSATDSIG"))
        {
          // Names must match in full after upper-casing; "STROLDSABE" alone does not reach
          // strOldSaBeVorOrtSatDSiG, because Equals compares the whole string.
          return strOldSaBeVorOrtSatDSiG.ToString ();
        }
        if (fieldname.Equals ("STROLDZSNRG10"))
        {
          return strOldZSNrG10.ToString ();
        }
        if (fieldname.Equals ("STROLDSIBEG10"))
        {
          return strOldSiBeG10.ToString ();
        }
        if (fieldname.Equals ("STROLDSIBEVORORTG10"))
        {
          return strOldSiBeVorOrtG10.ToString ();
        }
        if (fieldname.Equals ("STROLDNAMEAUSL"))
        {
          return strOldNameAusl.ToString ();
        }
        if (fieldname.Equals ("STROLDKURZ"))
        {
          return strOldKurz.ToString ();
        }
        if (fieldname.Equals ("STROLDKRYPTOVERWALTER"))
        {
          return strOldKryptoVerwalter.ToString ();
        }

        // Tests run in a fixed order and the first match returns; since every name is distinct,
        // the order does not change which property is read.
        if (fieldname.Equals("STROLDFMAUFKLVERWALTER"))
        {
            return strOldFmAufklVerwalter.ToString();
        }

        // Reached for every name not matched above; the base indexer receives the upper-cased
        // spelling, because fieldname was reassigned at the top.
        return base[fieldname];

      }
      set
      {

        // Upper-cased the same way as in the getter, so both halves accept the same spellings.
        fieldname = fieldname.ToUpper ();
        if (fieldname.Equals ("IFIRMAID"))
        {
          // Convert.ToInt32 on a string gives 0 for null and 42 for "42", and throws
          // FormatException for text like "4a" or OverflowException beyond the Int32 range; on an
          // exception iFirmaID keeps its old value.
          iFirmaID = System.Convert.ToInt32 (value);
          return;
        }
        if (fieldname.Equals ("STRUSER"))
        {
          // Assigns through the property, not the field, so null turns into "" and m_bModified is
          // set when the text changes, unlike the direct copies in vSetData.
          strUser = value;
          return;
        }
        // This setter has no DTDATE branch, so a write to "dtDate" by name falls through to the
        // base indexer and does not reach dtDate; the date changes only through the property or
        // vSetData.
        if (fieldname.Equals ("STROLDNAME"))
        {
          strOldName = value;
          return;
        }
        if (fieldname.Equals ("STROLDZUSATZ"))
        {
          strOldZusatz = value;
          return;
        }
        if (fieldname.Equals ("STROLDPLZ"))
        {
          strOldPLZ = value;
          return;
        }
        if (fieldname.Equals ("STROLDSTRASSE"))
        {
          strOldStrasse = value;
          return;
        }
        if (fieldname.Equals ("STROLDORT"))
        {
          strOldOrt = value;
          return;
        }
        if (fieldname.Equals ("STROLDSIBE"))
        {
          strOldSiBe = value;
          return;
        }
        if (fieldname.Equals ("STROLDSVO"))
        {
          strOldSvO = value;
          return;
        }
        if (fieldname.Equals ("STROLDVSVERWALTER"))
        {
          strOldVSVerwalter = value;
          return;
        }
        if (fieldname.Equals ("STROLDZSNR"))
        {
          strOldZSNr = value;
          return;
        }
        if (fieldname.Equals ("STROLDSABE"))
        {
          strOldSaBe = value;
          return;
        }
        if (fieldname.Equals ("STROLDSABEVORORT"))
        {
          strOldSaBeVorOrt = value;
          return;
        }
        if (fieldname.Equals ("STROLDZSNRVPS"))
        {
          strOldZSNrVPS = value;
          return;
        }
        if (fieldname.Equals ("STROLDOBE"))
        {
          strOldOBe = value;
          return;
        }
        if (fieldname.Equals ("STROLDOBEVORORT"))
        {
          strOldOBeVorOrt = value;
          return;
        }
        if (fieldname.Equals ("STROLDZSNRSATDSIG"))
        {
          strOldZSNrSatDSiG = value;
          return;
        }
        if (fieldname.Equals ("STROLDSABESATDSIG"))
        {
          strOldSaBeSatDSiG = value;
          return;
        }
        if (fieldname.Equals ("STROLDSABEVORORTSATDSIG"))
        {
          strOldSaBeVorOrtSatDSiG = value;
          return;
        }
        if (fieldname.Equals ("STROLDZSNRG10"))
        {
          strOldZSNrG10 = value;
          return;
        }
        if (fieldname.Equals ("STROLDSIBEG10"))
        {
          strOldSiBeG10 = value;
          return;
        }
        if (fieldname.Equals ("STROLDSIBEVORORTG10"))
        {
          strOldSiBeVorOrtG10 = value;
          return;
        }
        if (fieldname.Equals ("STROLDNAMEAUSL"))
        {
          strOldNameAusl = value;
          return;
        }
        if (fieldname.Equals ("STROLDKURZ"))
        {
          strOldKurz = value;
          return;
        }
        if (fieldname.Equals ("STROLDKRYPTOVERWALTER"))
        {
          strOldKryptoVerwalter = value;
          return;
        }
        // Each matching branch returns at once, so at most one property is written per call.
        if (fieldname.Equals ("STROLDFMAUFKLVERWALTER"))
        {
            strOldFmAufklVerwalter = value;
          return;
        }
        // Any name not matched above, including DTDATE, is passed to the base indexer in its
        // upper-cased spelling.
        base[fieldname] = value;
      }

    }

    #endregion


  }

}
