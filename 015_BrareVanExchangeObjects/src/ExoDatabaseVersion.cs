/*
 * Carries the single whole-number field iVersion under the table name DatabaseVersion. It has the
 * same change-tracking setter, copy method, empty instance and by-name text access as the other
 * ExoBase subclasses here. Through the indexer, "iversion" in any case reads or writes the field,
 * and every other name goes to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
  [Serializable()]
  public class ExoDatabaseVersion : ExoBase 
  {
    
    
    
      private Int32 m_iVersion;

      public Int32 iVersion
      {
        get { return m_iVersion; }
        set
        {
          
            
          if (!m_iVersion.Equals(value)) m_bModified = true;
          m_iVersion = value;
        }
      }
    



    public ExoDatabaseVersion() 
    {
      m_strTable = "DatabaseVersion";
    }
    
    public override void vSetData(ExoBase data)
    {
      base.vSetData(data);
      ExoDatabaseVersion my_data = (ExoDatabaseVersion)data;
      
        
      m_iVersion = my_data.m_iVersion;
      
    }
    
    public override ExoBase pGetEmpty()
    {
      ExoBase empty = new ExoDatabaseVersion();
      return empty;
    }
    
    
    override public string this [string fieldname] 
    {
      get
      {
        fieldname = fieldname.ToUpper();
        
          
        if (fieldname.Equals("IVERSION")) return iVersion.ToString();

        return base[fieldname];
      }
      set
      {
        fieldname = fieldname.ToUpper();
        
          
        // Text such as "x" throws FormatException before the property runs, so both the version
        // and m_bModified keep their previous values.
        if (fieldname.Equals("IVERSION")) {iVersion = Convert.ToInt32(value); return;}

        base[fieldname] = value;
      }
    }
  }
}
