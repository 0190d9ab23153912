/*
 * Holds one row of the VSIT_ITGA table as an ExoBase subtype, with each column in a private field
 * behind a typed property. Properties raise the inherited m_bModified flag only when a value
 * actually changes, and the string properties store null as "". vSetData runs the base copy first
 * and then copies all seventeen fields from another instance of this type. pGetEmpty returns a
 * blank instance bound to the same table name. The name indexer reads all seventeen columns as
 * text but writes only the nine int and string columns itself; it hands every other name, the date
 * columns included, to the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects{     
  [Serializable]
  public class ExoVSIT_ITGA : ExoBase    
  {	
    /// <summary>
    /// Private fields are written only by the properties, by vSetData or through the indexer, which
    /// calls the properties; strings start as "" and dates as DateTime.MinValue until set.
    /// </summary>
    private int m_iVSITID;
	  private string m_strStand = ""; 
	  private string m_strAutor = ""; 
	  private string m_strGenehmigtVon = ""; 
	  private string m_strBemerkung = ""; 
	  private string m_strDatei = ""; 
    private DateTime m_dtDatum;
	  private DateTime m_dtBeantragt;
	  private DateTime m_dtGenehmigung;
    private int m_iStatus;
	  private string m_strEditUser = ""; 
	  private string m_strAddUser = ""; 
    private DateTime m_dtEditDate;
    private DateTime m_dtAddDate;
    private DateTime m_dtFreigabeDatum;
    private DateTime m_dtDeaktiviertAm;
    private DateTime m_dtAbgemeldetAm;
    
	  public ExoVSIT_ITGA()
    {
       // Sets the inherited table name on every construction; pGetEmpty relies on this, so blank
       // copies report the same table.
       m_strTable = "VSIT_ITGA";        
    }
    
    public override void vSetData(ExoBase data)
    {
       // The base part is copied first, so if data is a different ExoBase subtype, the cast below
       // throws InvalidCastException only after the base copy has already run.
       base.vSetData(data);       
       ExoVSIT_ITGA _data = (ExoVSIT_ITGA)data;
	     // Fields are assigned directly rather than through the properties, so these assignments
	     // neither test nor raise m_bModified.
	     m_iVSITID = _data.m_iVSITID;
	     m_strStand = _data.m_strStand;
	     m_strAutor = _data.m_strAutor;
	     m_strGenehmigtVon = _data.m_strGenehmigtVon;
	     m_strBemerkung = _data.m_strBemerkung;
	     m_strDatei = _data.m_strDatei;
	     m_dtDatum = _data.m_dtDatum;
	     m_dtBeantragt = _data.m_dtBeantragt;
	     m_dtGenehmigung = _data.m_dtGenehmigung;
	     m_iStatus = _data.m_iStatus;
	     m_strEditUser = _data.m_strEditUser;
	     m_strAddUser = _data.m_strAddUser;
	     m_dtEditDate = _data.m_dtEditDate;
	     m_dtAddDate = _data.m_dtAddDate;
	     m_dtFreigabeDatum = _data.m_dtFreigabeDatum;
	     m_dtDeaktiviertAm = _data.m_dtDeaktiviertAm;
	     m_dtAbgemeldetAm = _data.m_dtAbgemeldetAm;
    }

    //create empty ExoVSIT_ITGAdummy
    public override ExoBase pGetEmpty() 
    {
       // The new object holds every column at its default: "" for strings, 0 for ints and
       // DateTime.MinValue for dates.
       return new ExoVSIT_ITGA();
    }

    #region properties    	

	  // member iVSITID from table: VSIT_ITGA
	  public int iVSITID
	  {
      get{ return m_iVSITID; }
      // The flag is raised only on a different value and is never cleared here: setting 5 and then
      // 5 again marks the object once, and setting a value back to its earlier one leaves it
      // marked.
      set{ if (!m_iVSITID.Equals(value)) m_bModified = true; m_iVSITID = value; }
	  }
	  
	  // member strStand from table: VSIT_ITGA
	  public string strStand
	  {
      get{ return m_strStand; }
      set{ 
          string _x = value;
          // Null is stored as "", so the field never becomes null; the Equals call below and the
          // indexer's ToString are then safe, and assigning null over "" counts as no change.
          if( _x == null ) _x = ""; 
          if (!m_strStand.Equals(_x)) m_bModified = true; 
          m_strStand = _x; 
          }
	  }
	  
	  // member strAutor from table: VSIT_ITGA
	  public string strAutor
	  {
      get{ return m_strAutor; }
      set{ 
          string _x = value;
          if( _x == null ) _x = ""; 
          if (!m_strAutor.Equals(_x)) m_bModified = true; 
          m_strAutor = _x; 
          }
	  }
	  
	  // member strGenehmigtVon from table: VSIT_ITGA
	  public string strGenehmigtVon
	  {
      get{ return m_strGenehmigtVon; }
      set{ 
          string _x = value;
          if( _x == null ) _x = ""; 
          if (!m_strGenehmigtVon.Equals(_x)) m_bModified = true; 
          m_strGenehmigtVon = _x; 
          }
	  }
	  
	  // member strBemerkung from table: VSIT_ITGA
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
	  
	  // member strDatei from table: VSIT_ITGA
	  public string strDatei
	  {
      get{ return m_strDatei; }
      set{ 
          string _x = value;
          if( _x == null ) _x = ""; 
          if (!m_strDatei.Equals(_x)) m_bModified = true; 
          m_strDatei = _x; 
          }
	  }
	  
	  // member dtDatum from table: VSIT_ITGA
	  public DateTime dtDatum
	  {
      get{ return m_dtDatum; }
      // DateTime.Equals compares ticks, so a change in the time of day alone still marks the
      // object, even though the indexer shows the same short date.
      set{ if (!m_dtDatum.Equals(value)) m_bModified = true; m_dtDatum = value; }
	  }
	  
	  // member dtBeantragt from table: VSIT_ITGA
	  public DateTime dtBeantragt
	  {
      get{ return m_dtBeantragt; }
      set{ if (!m_dtBeantragt.Equals(value)) m_bModified = true; m_dtBeantragt = value; }
	  }
	  
	  // member dtGenehmigung from table: VSIT_ITGA
	  public DateTime dtGenehmigung
	  {
      get{ return m_dtGenehmigung; }
      set{ if (!m_dtGenehmigung.Equals(value)) m_bModified = true; m_dtGenehmigung = value; }
	  }
	  
	  // member iStatus from table: VSIT_ITGA
	  public int iStatus
	  {
      get{ return m_iStatus; }
      set{ if (!m_iStatus.Equals(value)) m_bModified = true; m_iStatus = value; }
	  }
	  
	  // member strEditUser from table: VSIT_ITGA
	  public string strEditUser
	  {
      get{ return m_strEditUser; }
      set{ 
          string _x = value;
          if( _x == null ) _x = ""; 
          if (!m_strEditUser.Equals(_x)) m_bModified = true; 
          m_strEditUser = _x; 
          }
	  }
	  
	  // member strAddUser from table: VSIT_ITGA
	  public string strAddUser
	  {
      get{ return m_strAddUser; }
      set{ 
          string _x = value;
          if( _x == null ) _x = ""; 
          if (!m_strAddUser.Equals(_x)) m_bModified = true; 
          m_strAddUser = _x; 
          }
	  }
	  
	  // member dtEditDate from table: VSIT_ITGA
	  public DateTime dtEditDate
	  {
      get{ return m_dtEditDate; }
      set{ if (!m_dtEditDate.Equals(value)) m_bModified = true; m_dtEditDate = value; }
	  }
	  
	  // member dtAddDate from table: VSIT_ITGA
	  public DateTime dtAddDate
	  {
      get{ return m_dtAddDate; }
      set{ if (!m_dtAddDate.Equals(value)) m_bModified = true; m_dtAddDate = value; }
	  }
	  
	  // member dtFreigabeDatum from table: VSIT_ITGA
	  public DateTime dtFreigabeDatum
	  {
      get{ return m_dtFreigabeDatum; }
      set{ if (!m_dtFreigabeDatum.Equals(value)) m_bModified = true; m_dtFreigabeDatum = value; }
	  }
	  
	  // member dtDeaktiviertAm from table: VSIT_ITGA
	  public DateTime dtDeaktiviertAm
	  {
      get{ return m_dtDeaktiviertAm; }
      set{ if (!m_dtDeaktiviertAm.Equals(value)) m_bModified = true; m_dtDeaktiviertAm = value; }
	  }
	  
	  // member dtAbgemeldetAm from table: VSIT_ITGA
	  public DateTime dtAbgemeldetAm
	  {
      get{ return m_dtAbgemeldetAm; }
      set{ if (!m_dtAbgemeldetAm.Equals(value)) m_bModified = true; m_dtAbgemeldetAm = value; }
	  }
	  
    public override string this[string fieldname] 
    {
       get {                                   
        // Uppercasing makes lookups case-insensitive, so "strStand" and "STRSTAND" reach the same
        // column; a null fieldname throws at this call.
        fieldname = fieldname.ToUpper();
	       if (fieldname.Equals("IVSITID")) return iVSITID.ToString();	    
	       if (fieldname.Equals("STRSTAND")) return strStand.ToString();	    
	       if (fieldname.Equals("STRAUTOR")) return strAutor.ToString();	    
	       if (fieldname.Equals("STRGENEHMIGTVON")) return strGenehmigtVon.ToString();	    
	       if (fieldname.Equals("STRBEMERKUNG")) return strBemerkung.ToString();	    
	       if (fieldname.Equals("STRDATEI")) return strDatei.ToString();	    
	       // Dates are returned through ToShortDateString in the current culture, which drops the
	       // time; an unset date gives the short form of DateTime.MinValue.
	       if (fieldname.Equals("DTDATUM")) return dtDatum.ToShortDateString();	    
	       if (fieldname.Equals("DTBEANTRAGT")) return dtBeantragt.ToShortDateString();	    
	       if (fieldname.Equals("DTGENEHMIGUNG")) return dtGenehmigung.ToShortDateString();	    
	       if (fieldname.Equals("ISTATUS")) return iStatus.ToString();	    
	       if (fieldname.Equals("STREDITUSER")) return strEditUser.ToString();	    
	       if (fieldname.Equals("STRADDUSER")) return strAddUser.ToString();	    
	       if (fieldname.Equals("DTEDITDATE")) return dtEditDate.ToShortDateString();	    
	       if (fieldname.Equals("DTADDDATE")) return dtAddDate.ToShortDateString();	    
	       if (fieldname.Equals("DTFREIGABEDATUM")) return dtFreigabeDatum.ToShortDateString();	    
	       if (fieldname.Equals("DTDEAKTIVIERTAM")) return dtDeaktiviertAm.ToShortDateString();	    
	       if (fieldname.Equals("DTABGEMELDETAM")) return dtAbgemeldetAm.ToShortDateString();	    
	    
	       // Names not matched above go to the base indexer, already uppercased.
	       return base[fieldname];
       }
       set { 
            fieldname = fieldname.ToUpper();
	       // Convert.ToInt32 turns "42" into 42 and null into 0, and throws on text that is not a
	       // whole number or lies outside int range; the result then passes through the property,
	       // so the modified rule applies.
	       if (fieldname.Equals("IVSITID")) {iVSITID = Convert.ToInt32(value);return;}
	       if (fieldname.Equals("STRSTAND")) {strStand = value;return;}
	       if (fieldname.Equals("STRAUTOR")) {strAutor = value;return;}
	       if (fieldname.Equals("STRGENEHMIGTVON")) {strGenehmigtVon = value;return;}
	       if (fieldname.Equals("STRBEMERKUNG")) {strBemerkung = value;return;}
	       if (fieldname.Equals("STRDATEI")) {strDatei = value;return;}
	       if (fieldname.Equals("ISTATUS")) {iStatus = Convert.ToInt32(value);return;}
	       if (fieldname.Equals("STREDITUSER")) {strEditUser = value;return;}
	       if (fieldname.Equals("STRADDUSER")) {strAddUser = value;return;}
	       // Every other name, including each date column of this class, is passed uppercased to
	       // the base indexer.
	       base[fieldname] = value;
       }
    }
    #endregion    
  }   
}
