/*
 * Holds one row of the VSIT_Pers_Node table: the iiIDIT and iiIDPers ints, the iDeleted and
 * iStatus codes, begin and end dates, add and edit users and dates, and a remark. Typed properties
 * raise the inherited modified flag only on a real change. vSetData copies all eleven fields after
 * the base copy. pGetEmpty returns a blank instance for the same table. The name indexer reads all
 * eleven columns as text and writes the seven int and string ones; it leaves every date column to
 * the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects{     
  [Serializable]
  public class ExoVSIT_Pers_Node : ExoBase    
  {	
    private int m_iiIDIT;
    private int m_iiIDPers;
    private int m_iDeleted;
    private int m_iStatus;
    private DateTime m_dtBeginn;
    private DateTime m_dtEnde;
    private DateTime m_dtDateAdd;
    private DateTime m_dtDateEdit;
	  private string m_strUserAdd = ""; 
	  private string m_strUserEdit = ""; 
	  private string m_strBemerkung = ""; 
    
	  public ExoVSIT_Pers_Node()
    {
       // Sets the table name on every construction, which blank copies from pGetEmpty depend on.
       m_strTable = "VSIT_Pers_Node";        
    }
    
    public override void vSetData(ExoBase data)
    {
       base.vSetData(data);       
       // If data is another ExoBase subtype, this cast throws InvalidCastException after
       // base.vSetData has already run.
       ExoVSIT_Pers_Node _data = (ExoVSIT_Pers_Node)data;
	     // Direct field copies skip the setters, so they never touch m_bModified.
	     m_iiIDIT = _data.m_iiIDIT;
	     m_iiIDPers = _data.m_iiIDPers;
	     m_iDeleted = _data.m_iDeleted;
	     m_iStatus = _data.m_iStatus;
	     m_dtBeginn = _data.m_dtBeginn;
	     m_dtEnde = _data.m_dtEnde;
	     m_strUserAdd = _data.m_strUserAdd;
	     m_strUserEdit = _data.m_strUserEdit;
	     m_dtDateAdd = _data.m_dtDateAdd;
	     m_dtDateEdit = _data.m_dtDateEdit;
	     m_strBemerkung = _data.m_strBemerkung;
    }

    //create empty ExoVSIT_Pers_Nodedummy
    public override ExoBase pGetEmpty() 
    {
       return new ExoVSIT_Pers_Node();
    }

    #region properties    	

	  // member iiIDIT from table: VSIT_Pers_Node
	  public int iiIDIT
	  {
      get{ return m_iiIDIT; }
      // The flag is raised only when the new value differs; assigning the current value leaves the
      // flag as it was.
      set{ if (!m_iiIDIT.Equals(value)) m_bModified = true; m_iiIDIT = value; }
	  }
	  
	  // member iiIDPers from table: VSIT_Pers_Node
	  public int iiIDPers
	  {
      get{ return m_iiIDPers; }
      set{ if (!m_iiIDPers.Equals(value)) m_bModified = true; m_iiIDPers = value; }
	  }
	  
	  // member iDeleted from table: VSIT_Pers_Node
	  public int iDeleted
	  {
      get{ return m_iDeleted; }
      set{ if (!m_iDeleted.Equals(value)) m_bModified = true; m_iDeleted = value; }
	  }
	  
	  // member iStatus from table: VSIT_Pers_Node
	  public int iStatus
	  {
      get{ return m_iStatus; }
      set{ if (!m_iStatus.Equals(value)) m_bModified = true; m_iStatus = value; }
	  }
	  
	  // member dtBeginn from table: VSIT_Pers_Node
	  public DateTime dtBeginn
	  {
      get{ return m_dtBeginn; }
      // No order between dtBeginn and dtEnde is checked here; each one is set on its own.
      set{ if (!m_dtBeginn.Equals(value)) m_bModified = true; m_dtBeginn = value; }
	  }
	  
	  // member dtEnde from table: VSIT_Pers_Node
	  public DateTime dtEnde
	  {
      get{ return m_dtEnde; }
      set{ if (!m_dtEnde.Equals(value)) m_bModified = true; m_dtEnde = value; }
	  }
	  
	  // member strUserAdd from table: VSIT_Pers_Node
	  public string strUserAdd
	  {
      get{ return m_strUserAdd; }
      set{ 
          string _x = value;
          // Null becomes "", which keeps the field non-null for the Equals test and for the
          // indexer's ToString.
          if( _x == null ) _x = ""; 
          if (!m_strUserAdd.Equals(_x)) m_bModified = true; 
          m_strUserAdd = _x; 
          }
	  }
	  
	  // member strUserEdit from table: VSIT_Pers_Node
	  public string strUserEdit
	  {
      get{ return m_strUserEdit; }
      set{ 
          string _x = value;
          if( _x == null ) _x = ""; 
          if (!m_strUserEdit.Equals(_x)) m_bModified = true; 
          m_strUserEdit = _x; 
          }
	  }
	  
	  // member dtDateAdd from table: VSIT_Pers_Node
	  public DateTime dtDateAdd
	  {
      get{ return m_dtDateAdd; }
      set{ if (!m_dtDateAdd.Equals(value)) m_bModified = true; m_dtDateAdd = value; }
	  }
	  
	  // member dtDateEdit from table: VSIT_Pers_Node
	  public DateTime dtDateEdit
	  {
      get{ return m_dtDateEdit; }
      set{ if (!m_dtDateEdit.Equals(value)) m_bModified = true; m_dtDateEdit = value; }
	  }
	  
	  // member strBemerkung from table: VSIT_Pers_Node
	  public string strBemerkung
	  {
      get{ return m_strBemerkung; }
      set{ 
          string _x = value;
          if( _x == null ) _x = ""; 
          if (!m_strBemerkung.Equals(_x)) m_bModified = true; 
          m_strBemerkung = _x; 
          }
	  }
	  
    public override string this[string fieldname] 
    {
       get {                                   
        // Lookup is case-insensitive, and the first matching name returns at once.
        fieldname = fieldname.ToUpper();
	       if (fieldname.Equals("IIIDIT")) return iiIDIT.ToString();	    
	       if (fieldname.Equals("IIIDPERS")) return iiIDPers.ToString();	    
	       if (fieldname.Equals("IDELETED")) return iDeleted.ToString();	    
	       if (fieldname.Equals("ISTATUS")) return iStatus.ToString();	    
	       // Dates are shown as current-culture short dates without the time; an unset one shows
	       // DateTime.MinValue.
	       if (fieldname.Equals("DTBEGINN")) return dtBeginn.ToShortDateString();	    
	       if (fieldname.Equals("DTENDE")) return dtEnde.ToShortDateString();	    
	       if (fieldname.Equals("STRUSERADD")) return strUserAdd.ToString();	    
	       if (fieldname.Equals("STRUSEREDIT")) return strUserEdit.ToString();	    
	       if (fieldname.Equals("DTDATEADD")) return dtDateAdd.ToShortDateString();	    
	       if (fieldname.Equals("DTDATEEDIT")) return dtDateEdit.ToShortDateString();	    
	       if (fieldname.Equals("STRBEMERKUNG")) return strBemerkung.ToString();	    
	    
	       return base[fieldname];
       }
       set { 
            fieldname = fieldname.ToUpper();
	       // Numeric text such as "7" becomes 7 and null gives 0; non-numeric text throws
	       // FormatException before the property is touched.
	       if (fieldname.Equals("IIIDIT")) {iiIDIT = Convert.ToInt32(value);return;}
	       if (fieldname.Equals("IIIDPERS")) {iiIDPers = Convert.ToInt32(value);return;}
	       if (fieldname.Equals("IDELETED")) {iDeleted = Convert.ToInt32(value);return;}
	       if (fieldname.Equals("ISTATUS")) {iStatus = Convert.ToInt32(value);return;}
	       if (fieldname.Equals("STRUSERADD")) {strUserAdd = value;return;}
	       if (fieldname.Equals("STRUSEREDIT")) {strUserEdit = value;return;}
	       if (fieldname.Equals("STRBEMERKUNG")) {strBemerkung = value;return;}
	       // dtBeginn, dtEnde, dtDateAdd, dtDateEdit and any unknown name go uppercased to the
	       // base indexer.
	       base[fieldname] = value;
       }
    }
    #endregion    
  }   
}
