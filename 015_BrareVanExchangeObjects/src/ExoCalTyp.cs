/*
 * Represents a record tagged with the table name CalTyp as an ExoBase subclass, with six text
 * fields and four whole-number fields. Each field sits behind a property whose setter raises the
 * inherited m_bModified flag only when the stored value really changes. vSetData copies every
 * field from another ExoCalTyp straight into the backing fields, and pGetEmpty hands out a fresh
 * default instance. The string indexer lets callers read and write any field by name as text, and
 * it passes names it does not know on to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
  /// <summary>
  /// With [Serializable], the runtime formatters write instances field by field, so the backing
  /// fields below are what gets stored, not the properties.
  /// </summary>
  [Serializable()]
  public class ExoCalTyp : ExoBase 
  {
    
    
    
      /// <summary>
      /// Starts as an empty string rather than null, so the Equals call in the setter always has a
      /// non-null receiver.
      /// </summary>
      private string m_strName = "";

      public string strName
      {
        get { return m_strName; }
        set
        {
          string v_val = value;
          // A null assignment is stored as "". When the field already holds "", assigning null
          // therefore leaves m_bModified as it was.
          if (v_val == null) v_val = "";
          // The comparison comes before the assignment, so only a real change marks the object
          // modified. Writing "A" over "A" leaves the flag untouched, and the flag is only ever
          // raised here, never cleared.
          if (!m_strName.Equals(v_val)) m_bModified = true;
          m_strName = v_val;
        }
      }
    

      private Int32 m_iIntervall;

      public Int32 iIntervall
      {
        get { return m_iIntervall; }
        set
        {
          
            
          // Int32.Equals compares values, so setting 5 over 5 leaves m_bModified alone, while
          // setting 5 over 6 sets it.
          if (!m_iIntervall.Equals(value)) m_bModified = true;
          m_iIntervall = value;
        }
      }
    

      private Int32 m_iIntervallType;

      public Int32 iIntervallType
      {
        get { return m_iIntervallType; }
        set
        {
          
            
          if (!m_iIntervallType.Equals(value)) m_bModified = true;
          m_iIntervallType = value;
        }
      }
    

      private Int32 m_iFlags;

      public Int32 iFlags
      {
        get { return m_iFlags; }
        set
        {
          
            
          if (!m_iFlags.Equals(value)) m_bModified = true;
          m_iFlags = value;
        }
      }
    

      private string m_strEMailBody = "";

      public string strEMailBody
      {
        get { return m_strEMailBody; }
        set
        {
          string v_val = value;
          if (v_val == null) v_val = "";
          if (!m_strEMailBody.Equals(v_val)) m_bModified = true;
          m_strEMailBody = v_val;
        }
      }
    

      private string m_strEMailSubject = "";

      public string strEMailSubject
      {
        get { return m_strEMailSubject; }
        set
        {
          string v_val = value;
          if (v_val == null) v_val = "";
          if (!m_strEMailSubject.Equals(v_val)) m_bModified = true;
          m_strEMailSubject = v_val;
        }
      }
    

      private Int32 m_iPrio;

      public Int32 iPrio
      {
        get { return m_iPrio; }
        set
        {
          
            
          if (!m_iPrio.Equals(value)) m_bModified = true;
          m_iPrio = value;
        }
      }
    

      private string m_strNameShort = "";

      public string strNameShort
      {
        get { return m_strNameShort; }
        set
        {
          string v_val = value;
          if (v_val == null) v_val = "";
          if (!m_strNameShort.Equals(v_val)) m_bModified = true;
          m_strNameShort = v_val;
        }
      }
    

      private string m_strNameEng = "";

      public string strNameEng
      {
        get { return m_strNameEng; }
        set
        {
          string v_val = value;
          if (v_val == null) v_val = "";
          if (!m_strNameEng.Equals(v_val)) m_bModified = true;
          m_strNameEng = v_val;
        }
      }
    

      private string m_strNameShortEng = "";

      public string strNameShortEng
      {
        get { return m_strNameShortEng; }
        set
        {
          string v_val = value;
          if (v_val == null) v_val = "";
          if (!m_strNameShortEng.Equals(v_val)) m_bModified = true;
          m_strNameShortEng = v_val;
        }
      }
    



    /// <summary>
    /// Fixes the inherited m_strTable to "CalTyp". ExoClassGenerator.pGet maps that same name,
    /// uppercased, back to this class.
    /// </summary>
    public ExoCalTyp() 
    {
      m_strTable = "CalTyp";
    }
    
    /// <summary>
    /// Copies the base fields first through ExoBase.vSetData, then writes each CalTyp field
    /// directly into its backing field. That bypasses the setters, so these assignments neither
    /// turn null into "" nor raise m_bModified.
    /// </summary>
    public override void vSetData(ExoBase data)
    {
      base.vSetData(data);
      // The cast throws InvalidCastException when data is another ExoBase subclass, for example an
      // ExoDatabaseVersion. By then the base copy has already run.
      ExoCalTyp my_data = (ExoCalTyp)data;
      
        
      m_strName = my_data.m_strName;
      
        
      m_iIntervall = my_data.m_iIntervall;
      
        
      m_iIntervallType = my_data.m_iIntervallType;
      
        
      m_iFlags = my_data.m_iFlags;
      
        
      m_strEMailBody = my_data.m_strEMailBody;
      
        
      m_strEMailSubject = my_data.m_strEMailSubject;
      
        
      m_iPrio = my_data.m_iPrio;
      
        
      m_strNameShort = my_data.m_strNameShort;
      
        
      m_strNameEng = my_data.m_strNameEng;
      
        
      m_strNameShortEng = my_data.m_strNameShortEng;
      
    }
    
    /// <summary>
    /// Returns a new ExoCalTyp with every string "" and every number 0, already tagged with its
    /// table name. It is typed as ExoBase so callers can handle every record class alike.
    /// </summary>
    public override ExoBase pGetEmpty()
    {
      ExoBase empty = new ExoCalTyp();
      return empty;
    }
    
    
    override public string this [string fieldname] 
    {
      get
      {
        // Uppercasing makes the lookup case-insensitive, so "strName", "StrName" and "STRNAME"
        // reach the same branch. A null fieldname throws NullReferenceException here.
        fieldname = fieldname.ToUpper();
        
          
        if (fieldname.Equals("STRNAME")) return strName.ToString();

          
        if (fieldname.Equals("IINTERVALL")) return iIntervall.ToString();

          
        if (fieldname.Equals("IINTERVALLTYPE")) return iIntervallType.ToString();

          
        if (fieldname.Equals("IFLAGS")) return iFlags.ToString();

          
        if (fieldname.Equals("STREMAILBODY")) return strEMailBody.ToString();

          
        if (fieldname.Equals("STREMAILSUBJECT")) return strEMailSubject.ToString();

          
        if (fieldname.Equals("IPRIO")) return iPrio.ToString();

          
        if (fieldname.Equals("STRNAMESHORT")) return strNameShort.ToString();

          
        if (fieldname.Equals("STRNAMEENG")) return strNameEng.ToString();

          
        if (fieldname.Equals("STRNAMESHORTENG")) return strNameShortEng.ToString();

        
        // Any other name is handed, already uppercased, to the ExoBase indexer.
        return base[fieldname];
      }
      set
      {
        fieldname = fieldname.ToUpper();
        
          
        // Text values go through the property, so a null becomes "" and the change check applies.
        if (fieldname.Equals("STRNAME")) {strName = value; return;}

          
        // Convert.ToInt32 turns "12" into 12 and a null string into 0. It throws FormatException
        // for text such as "abc" and OverflowException beyond the Int32 range, before the property
        // is touched.
        if (fieldname.Equals("IINTERVALL")) {iIntervall = Convert.ToInt32(value); return;}

          
        if (fieldname.Equals("IINTERVALLTYPE")) {iIntervallType = Convert.ToInt32(value); return;}

          
        if (fieldname.Equals("IFLAGS")) {iFlags = Convert.ToInt32(value); return;}

          
        if (fieldname.Equals("STREMAILBODY")) {strEMailBody = value; return;}

          
        if (fieldname.Equals("STREMAILSUBJECT")) {strEMailSubject = value; return;}

          
        if (fieldname.Equals("IPRIO")) {iPrio = Convert.ToInt32(value); return;}

          
        if (fieldname.Equals("STRNAMESHORT")) {strNameShort = value; return;}

          
        if (fieldname.Equals("STRNAMEENG")) {strNameEng = value; return;}

          
        if (fieldname.Equals("STRNAMESHORTENG")) {strNameShortEng = value; return;}

        base[fieldname] = value;
      }
    }
  }
}
