/*
 * Holds a record tagged with the table name DepeschenNachweis: whole numbers, one DateTime and
 * several text fields. Each field sits behind a setter that turns null strings into "" and sets
 * the inherited m_bModified only on a real change. vSetData copies every field from another
 * instance after the base copy, and pGetEmpty returns a fresh default instance. The string indexer
 * reads and writes fields by case-insensitive name as text. The date can be read by name, but the
 * indexer's setter has no DTBUILD branch, so such writes are passed to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
  [Serializable()]
  public class ExoDepeschenNachweis : ExoBase 
  {
    
    
    
      private Int32 m_iNummer;

      public Int32 iNummer
      {
        get { return m_iNummer; }
        set
        {
          
            
          if (!m_iNummer.Equals(value)) m_bModified = true;
          m_iNummer = value;
        }
      }
    

      private Int32 m_iJahr;

      public Int32 iJahr
      {
        get { return m_iJahr; }
        set
        {
          
            
          if (!m_iJahr.Equals(value)) m_bModified = true;
          m_iJahr = value;
        }
      }
    

      /// <summary>
      /// Defaults to DateTime.MinValue, while the strings start as "". A record that is never given
      /// a date therefore reads back as the short-date form of that minimum.
      /// </summary>
      private DateTime m_dtBuild;

      public DateTime dtBuild
      {
        get { return m_dtBuild; }
        set
        {
          
            
          // DateTime.Equals compares only ticks, so the same instant with a different Kind counts
          // as equal and does not mark the object modified.
          if (!m_dtBuild.Equals(value)) m_bModified = true;
          m_dtBuild = value;
        }
      }
    

      private string m_strUser = "";

      public string strUser
      {
        get { return m_strUser; }
        set
        {
          string v_val = value;
          // As with every text field here, null is stored as "", so reading a string field by
          // property or by name never yields null.
          if (v_val == null) v_val = "";
          if (!m_strUser.Equals(v_val)) m_bModified = true;
          m_strUser = v_val;
        }
      }
    

      private string m_strMandantID = "";

      public string strMandantID
      {
        get { return m_strMandantID; }
        set
        {
          string v_val = value;
          if (v_val == null) v_val = "";
          if (!m_strMandantID.Equals(v_val)) m_bModified = true;
          m_strMandantID = v_val;
        }
      }
    

      private string m_strKurier = "";

      public string strKurier
      {
        get { return m_strKurier; }
        set
        {
          string v_val = value;
          if (v_val == null) v_val = "";
          if (!m_strKurier.Equals(v_val)) m_bModified = true;
          m_strKurier = v_val;
        }
      }
    

      private string m_strDatumUhrzeit = "";

      public string strDatumUhrzeit
      {
        get { return m_strDatumUhrzeit; }
        set
        {
          string v_val = value;
          if (v_val == null) v_val = "";
          if (!m_strDatumUhrzeit.Equals(v_val)) m_bModified = true;
          m_strDatumUhrzeit = v_val;
        }
      }
    

      private string m_strBemerkung = "";

      public string strBemerkung
      {
        get { return m_strBemerkung; }
        set
        {
          string v_val = value;
          if (v_val == null) v_val = "";
          if (!m_strBemerkung.Equals(v_val)) m_bModified = true;
          m_strBemerkung = v_val;
        }
      }
    

      private string m_strATZ = "";

      public string strATZ
      {
        get { return m_strATZ; }
        set
        {
          string v_val = value;
          if (v_val == null) v_val = "";
          if (!m_strATZ.Equals(v_val)) m_bModified = true;
          m_strATZ = v_val;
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
    

      private Int32 m_iSortIndex;

      public Int32 iSortIndex
      {
        get { return m_iSortIndex; }
        set
        {
          
            
          if (!m_iSortIndex.Equals(value)) m_bModified = true;
          m_iSortIndex = value;
        }
      }
    



    public ExoDepeschenNachweis() 
    {
      // Fixes m_strTable to "DepeschenNachweis", which ExoClassGenerator.pGet maps back to this
      // class once uppercased.
      m_strTable = "DepeschenNachweis";
    }
    
    public override void vSetData(ExoBase data)
    {
      base.vSetData(data);
      // Throws InvalidCastException when data is not an ExoDepeschenNachweis, after base.vSetData
      // has already copied the inherited part.
      ExoDepeschenNachweis my_data = (ExoDepeschenNachweis)data;
      
        
      m_iNummer = my_data.m_iNummer;
      
        
      m_iJahr = my_data.m_iJahr;
      
        
      // DateTime is a value type and strings are immutable, so after these assignments neither
      // object can change these fields in the other.
      m_dtBuild = my_data.m_dtBuild;
      
        
      m_strUser = my_data.m_strUser;
      
        
      m_strMandantID = my_data.m_strMandantID;
      
        
      m_strKurier = my_data.m_strKurier;
      
        
      m_strDatumUhrzeit = my_data.m_strDatumUhrzeit;
      
        
      m_strBemerkung = my_data.m_strBemerkung;
      
        
      m_strATZ = my_data.m_strATZ;
      
        
      m_iFlags = my_data.m_iFlags;
      
        
      m_iSortIndex = my_data.m_iSortIndex;
      
    }
    
    /// <summary>
    /// Returns a new instance with zeros, empty strings and DateTime.MinValue, already tagged with
    /// its table name.
    /// </summary>
    public override ExoBase pGetEmpty()
    {
      ExoBase empty = new ExoDepeschenNachweis();
      return empty;
    }
    
    
    override public string this [string fieldname] 
    {
      get
      {
        fieldname = fieldname.ToUpper();
        
          
        if (fieldname.Equals("INUMMER")) return iNummer.ToString();

          
        if (fieldname.Equals("IJAHR")) return iJahr.ToString();

          
        // Returns only the date part, in the current culture's short date format. The time of day
        // in dtBuild is dropped, and the text differs between cultures, for example month/day/year
        // versus day.month.year.
        if (fieldname.Equals("DTBUILD")) return dtBuild.ToShortDateString();

          
        if (fieldname.Equals("STRUSER")) return strUser.ToString();

          
        if (fieldname.Equals("STRMANDANTID")) return strMandantID.ToString();

          
        if (fieldname.Equals("STRKURIER")) return strKurier.ToString();

          
        if (fieldname.Equals("STRDATUMUHRZEIT")) return strDatumUhrzeit.ToString();

          
        if (fieldname.Equals("STRBEMERKUNG")) return strBemerkung.ToString();

          
        if (fieldname.Equals("STRATZ")) return strATZ.ToString();

          
        if (fieldname.Equals("IFLAGS")) return iFlags.ToString();

          
        if (fieldname.Equals("ISORTINDEX")) return iSortIndex.ToString();

        return base[fieldname];
      }
      set
      {
        // The names accepted for writing match the getter's names except DTBUILD. That name has no
        // branch here, so it reaches base[fieldname] like any unknown name.
        fieldname = fieldname.ToUpper();
        
          
        // Convert.ToInt32 turns "7" into 7 and null into 0. It throws FormatException for text
        // such as "seven" before the property setter runs.
        if (fieldname.Equals("INUMMER")) {iNummer = Convert.ToInt32(value); return;}

          
        if (fieldname.Equals("IJAHR")) {iJahr = Convert.ToInt32(value); return;}

          
        if (fieldname.Equals("STRUSER")) {strUser = value; return;}

          
        if (fieldname.Equals("STRMANDANTID")) {strMandantID = value; return;}

          
        if (fieldname.Equals("STRKURIER")) {strKurier = value; return;}

          
        if (fieldname.Equals("STRDATUMUHRZEIT")) {strDatumUhrzeit = value; return;}

          
        if (fieldname.Equals("STRBEMERKUNG")) {strBemerkung = value; return;}

          
        if (fieldname.Equals("STRATZ")) {strATZ = value; return;}

          
        if (fieldname.Equals("IFLAGS")) {iFlags = Convert.ToInt32(value); return;}

          
        if (fieldname.Equals("ISORTINDEX")) {iSortIndex = Convert.ToInt32(value); return;}

        // Names not matched above are passed on uppercased, just as in the getter.
        base[fieldname] = value;
      }
    }
  }
}
