/*
 * Represents one record of the table named "FirmaGruppen", with a name, an integer flag value, add
 * and edit users and dates, and four further strings. Setters store null as "" and set the
 * inherited m_bModified flag only when the value differs. vSetData copies all ten fields directly
 * after the base copy. The indexer reaches the properties by upper-cased name and passes other
 * names to the base indexer.
 */
using System;


namespace BrareVan.ExchangeObjects
{
  /// <summary>
  ///   Die Klasse ExoFirmaGruppen stellt eine Firmengruppe dar.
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
  public class ExoFirmaGruppen : ExoBase
  {

    #region Felder

    /// <summary>
    /// String fields start as "" and their setters never store null, so Equals and ToString can be
    /// called on them without a null check.
    /// </summary>
    private String m_strName = "";
    private Int32 m_iFlags = 0;
    private String m_strAddUser = "";
    /// <summary>
    /// Neither date has an initializer, so both read as DateTime.MinValue until set; vSetData
    /// copies both.
    /// </summary>
    private DateTime m_dtAddDate;
    private String m_strEditUser = "";
    private DateTime m_dtEditDate;
    private String m_strRuleID = "";
    private String m_strNameEng = "";
    private String m_strAddCompare = "";
    private String m_strValidReceiverFor = "";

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
    public ExoFirmaGruppen () : base()
    {
      // Sets the inherited table name; pGetEmpty uses this constructor, so its new instances carry
      // "FirmaGruppen" too.
      m_strTable = "FirmaGruppen";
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

      base.vSetData (data);
      // Throws InvalidCastException if data is another ExoBase type; the base copy above has
      // already run by then.
      ExoFirmaGruppen _ExoFirmaGruppen = (ExoFirmaGruppen) data;

      // Direct field assignments skip the property setters, so these lines never set m_bModified.
      m_strName = _ExoFirmaGruppen.m_strName;
      m_iFlags = _ExoFirmaGruppen.m_iFlags;
      m_strAddUser = _ExoFirmaGruppen.m_strAddUser;
      m_dtAddDate = _ExoFirmaGruppen.m_dtAddDate;
      m_strEditUser = _ExoFirmaGruppen.m_strEditUser;
      m_dtEditDate = _ExoFirmaGruppen.m_dtEditDate;
      m_strRuleID = _ExoFirmaGruppen.m_strRuleID;
      m_strNameEng = _ExoFirmaGruppen.m_strNameEng;
      m_strAddCompare = _ExoFirmaGruppen.m_strAddCompare;
      m_strValidReceiverFor = _ExoFirmaGruppen.m_strValidReceiverFor;

    }


    /// <summary>
    ///   Liefert eine leere ExoFirmaGruppen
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

      // Returns a fresh default instance, not a copy: name "", flags 0, both dates
      // DateTime.MinValue.
      return new ExoFirmaGruppen ();

    }

    #endregion


    #region Eigenschaften

    public String strName
    {

      get { return m_strName; }
      set
      {
        // Null is stored as "", so setting null on an empty name is no change; any ordinal,
        // case-sensitive difference sets m_bModified.
        String _strVal = (value == null) ? "" : value;
        if (m_strName.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strName = _strVal;
      }

    }

    public Int32 iFlags
    {

      get { return m_iFlags; }
      set
      {
        // Compares the whole integer: going from 3 to 7 sets m_bModified, setting 3 again does
        // not; the value is stored either way.
        if (m_iFlags.Equals (value) == false)
        {
          m_bModified = true;
        }
        m_iFlags = value;
      }

    }

    public String strAddUser
    {

      get { return m_strAddUser; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strAddUser.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strAddUser = _strVal;
      }

    }

    public DateTime dtAddDate
    {

      get { return m_dtAddDate; }
      set
      {
        // DateTime.Equals compares ticks, so a change in time of day alone counts as a
        // modification.
        if (m_dtAddDate.Equals (value) == false)
        {
          m_bModified = true;
        }
        m_dtAddDate = value;
      }

    }

    public String strEditUser
    {

      get { return m_strEditUser; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strEditUser.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strEditUser = _strVal;
      }

    }

    public DateTime dtEditDate
    {

      get { return m_dtEditDate; }
      set
      {
        if (m_dtEditDate.Equals (value) == false)
        {
          m_bModified = true;
        }
        m_dtEditDate = value;
      }

    }

    public String strRuleID
    {

      get { return m_strRuleID; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strRuleID.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strRuleID = _strVal;
      }

    }

    public String strNameEng
    {

      get { return m_strNameEng; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strNameEng.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strNameEng = _strVal;
      }

    }

    public String strAddCompare
    {

      get { return m_strAddCompare; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strAddCompare.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strAddCompare = _strVal;
      }

    }

    public String strValidReceiverFor
    {

      get { return m_strValidReceiverFor; }
      set
      {
        String _strVal = (value == null) ? "" : value;
        if (m_strValidReceiverFor.Equals (_strVal) == false)
        {
          m_bModified = true;
        }
        m_strValidReceiverFor = _strVal;
      }

    }


    public override String this[String fieldname]
    {
      get
      {
        // Upper-casing makes the lookup case-insensitive for these names, so "strNameEng" matches
        // STRNAMEENG; a null name throws here.
        fieldname = fieldname.ToUpper ();
        if (fieldname.Equals ("STRNAME"))
        {
          return strName.ToString ();
        }
        if (fieldname.Equals ("IFLAGS"))
        {
          // The flag value comes back as a plain decimal string, so 5 gives "5", which the
          // setter's Convert.ToInt32 turns back into 5.
          return iFlags.ToString ();
        }
        if (fieldname.Equals ("STRADDUSER"))
        {
          return strAddUser.ToString ();
        }
        if (fieldname.Equals ("DTADDDATE"))
        {
          // Dates come back as short date text in the current culture, dropping the time part.
          return dtAddDate.ToShortDateString ();
        }
        if (fieldname.Equals ("STREDITUSER"))
        {
          return strEditUser.ToString ();
        }
        if (fieldname.Equals ("DTEDITDATE"))
        {
          return dtEditDate.ToShortDateString ();
        }
        if (fieldname.Equals ("STRRULEID"))
        {
          return strRuleID.ToString ();
        }
        if (fieldname.Equals ("STRNAMEENG"))
        {
          return strNameEng.ToString ();
        }
        if (fieldname.Equals ("STRADDCOMPARE"))
        {
          return strAddCompare.ToString ();
        }
        if (fieldname.Equals ("STRVALIDRECEIVERFOR"))
        {
          return strValidReceiverFor.ToString ();
        }
        // Unmatched names reach the base indexer in their upper-cased form.
        return base[fieldname];
      }
      set
      {

        fieldname = fieldname.ToUpper ();
        if (fieldname.Equals ("STRNAME"))
        {
          strName = value;
          return;
        }
        if (fieldname.Equals ("IFLAGS"))
        {
          // Non-numeric text throws FormatException, and null gives 0 before the property setter
          // runs.
          iFlags = System.Convert.ToInt32 (value);
          return;
        }
        if (fieldname.Equals ("STRADDUSER"))
        {
          strAddUser = value;
          return;
        }
        // This setter has no DTADDDATE or DTEDITDATE branch, so writes to those names go to the
        // base indexer, and the dates change only through their properties or vSetData.
        if (fieldname.Equals ("STREDITUSER"))
        {
          strEditUser = value;
          return;
        }
        if (fieldname.Equals ("STRRULEID"))
        {
          strRuleID = value;
          return;
        }
        if (fieldname.Equals ("STRNAMEENG"))
        {
          strNameEng = value;
          return;
        }
        if (fieldname.Equals ("STRADDCOMPARE"))
        {
          strAddCompare = value;
          return;
        }
        if (fieldname.Equals ("STRVALIDRECEIVERFOR"))
        {
          strValidReceiverFor = value;
          return;
        }
        // Every name not handled above, including the two date names, is handed to the base
        // indexer.
        base[fieldname] = value;
      }

    }

    #endregion


  }

}
