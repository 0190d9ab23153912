/*
 * Holds one row of the VSKontrolle table: a date, protocol text, a user, strFirmaID text, and the
 * iDeleted, iTgbTyp and iFlags ints. Properties raise the inherited modified flag on real changes,
 * and strings store null as "". vSetData copies all seven fields after the base copy, and
 * pGetEmpty returns a blank instance for the same table. The indexer reads all seven columns as
 * text and writes every one except dtDatum, which falls through to the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects{     
  [Serializable]
  public class ExoVSKontrolle : ExoBase    
  {	
    private DateTime m_dtDatum;
	  private string m_strProtokoll = ""; 
	  private string m_strUser = ""; 
	  private string m_strFirmaID = ""; 
    private int m_iDeleted;
    private int m_iTgbTyp;
    private int m_iFlags;
    
	  public ExoVSKontrolle()
    {
       // Sets the inherited table name on every new instance, including the blank ones from
       // pGetEmpty.
       m_strTable = "VSKontrolle";        
    }
    
    public override void vSetData(ExoBase data)
    {
       base.vSetData(data);       
       // The cast throws InvalidCastException for another ExoBase subtype, and only after the base
       // copy has run.
       ExoVSKontrolle _data = (ExoVSKontrolle)data;
	     m_dtDatum = _data.m_dtDatum;
	     m_strProtokoll = _data.m_strProtokoll;
	     m_strUser = _data.m_strUser;
	     m_strFirmaID = _data.m_strFirmaID;
	     m_iDeleted = _data.m_iDeleted;
	     m_iTgbTyp = _data.m_iTgbTyp;
	     m_iFlags = _data.m_iFlags;
    }

    //create empty ExoVSKontrolledummy
    public override ExoBase pGetEmpty() 
    {
       return new ExoVSKontrolle();
    }

    #region properties    	

	  // member dtDatum from table: VSKontrolle
	  public DateTime dtDatum
	  {
      get{ return m_dtDatum; }
      set{ if (!m_dtDatum.Equals(value)) m_bModified = true; m_dtDatum = value; }
	  }
	  
	  // member strProtokoll from table: VSKontrolle
	  public string strProtokoll
	  {
      get{ return m_strProtokoll; }
      set{ 
          string _x = value;
          if( _x == null ) _x = ""; 
          // Because null is stored as "", assigning null to an empty strProtokoll does not mark
          // the record as modified.
          if (!m_strProtokoll.Equals(_x)) m_bModified = true; 
          m_strProtokoll = _x; 
          }
	  }
	  
	  // member strUser from table: VSKontrolle
	  public string strUser
	  {
      get{ return m_strUser; }
      set{ 
          string _x = value;
          if( _x == null ) _x = ""; 
          if (!m_strUser.Equals(_x)) m_bModified = true; 
          m_strUser = _x; 
          }
	  }
	  
	  // member strFirmaID from table: VSKontrolle
	  public string strFirmaID
	  {
      get{ return m_strFirmaID; }
      set{ 
          string _x = value;
          if( _x == null ) _x = ""; 
          if (!m_strFirmaID.Equals(_x)) m_bModified = true; 
          m_strFirmaID = _x; 
          }
	  }
	  
	  // member iDeleted from table: VSKontrolle
	  public int iDeleted
	  {
      get{ return m_iDeleted; }
      set{ if (!m_iDeleted.Equals(value)) m_bModified = true; m_iDeleted = value; }
	  }
	  
	  // member iTgbTyp from table: VSKontrolle
	  public int iTgbTyp
	  {
      get{ return m_iTgbTyp; }
      set{ if (!m_iTgbTyp.Equals(value)) m_bModified = true; m_iTgbTyp = value; }
	  }
	  
	  // member iFlags from table: VSKontrolle
	  public int iFlags
	  {
      get{ return m_iFlags; }
      // iFlags is kept as a plain int; this class tests no single bits, so any combination is
      // stored as given.
      set{ if (!m_iFlags.Equals(value)) m_bModified = true; m_iFlags = value; }
	  }
	  
    public override string this[string fieldname] 
    {
       get {                                   
        fieldname = fieldname.ToUpper();
	       // dtDatum comes back as a short date in the current culture, so its time of day cannot
	       // be seen through the indexer.
	       if (fieldname.Equals("DTDATUM")) return dtDatum.ToShortDateString();	    
	       if (fieldname.Equals("STRPROTOKOLL")) return strProtokoll.ToString();	    
	       if (fieldname.Equals("STRUSER")) return strUser.ToString();	    
	       if (fieldname.Equals("STRFIRMAID")) return strFirmaID.ToString();	    
	       if (fieldname.Equals("IDELETED")) return iDeleted.ToString();	    
	       if (fieldname.Equals("ITGBTYP")) return iTgbTyp.ToString();	    
	       if (fieldname.Equals("IFLAGS")) return iFlags.ToString();	    
	    
	       return base[fieldname];
       }
       set { 
            fieldname = fieldname.ToUpper();
	       if (fieldname.Equals("STRPROTOKOLL")) {strProtokoll = value;return;}
	       if (fieldname.Equals("STRUSER")) {strUser = value;return;}
	       if (fieldname.Equals("STRFIRMAID")) {strFirmaID = value;return;}
	       if (fieldname.Equals("IDELETED")) {iDeleted = Convert.ToInt32(value);return;}
	       if (fieldname.Equals("ITGBTYP")) {iTgbTyp = Convert.ToInt32(value);return;}
	       // Text like "3" becomes 3 and null becomes 0; text that is not an int throws before the
	       // property runs.
	       if (fieldname.Equals("IFLAGS")) {iFlags = Convert.ToInt32(value);return;}
	       // dtDatum and any unknown name are passed uppercased to the base indexer.
	       base[fieldname] = value;
       }
    }
    #endregion    
  }   
}
