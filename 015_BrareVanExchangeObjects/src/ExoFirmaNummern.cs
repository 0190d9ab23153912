/*
 * Holds one record of integer numbers and one string identifier for the table name "FirmaNummern",
 * built on the ExoBase exchange-object machinery. Each typed property setter sets the inherited
 * m_bModified flag only when the stored value changes. The string indexer maps upper-cased field
 * names onto those same setters, so named and typed access share one change-tracking path.
 * vSetData copies a whole record from another instance, and pGetEmpty gives callers working
 * through ExoBase a blank instance of this type.
 */
using System;
using BrareVan.ExchangeObjects;

namespace BrareVan.ExchangeObjects
{
  [Serializable]
  public class ExoFirmaNummern : ExoBase
  {
    /// <summary>
    /// All integer fields start at 0 and the string at empty, so every indexer name has a defined
    /// value before anything is assigned.
    /// </summary>
    private int m_iFirmaID = 0;
    private int m_iRfVNr = 0;
    private int m_iSiBeNr = 0;
    private int m_iPKNr = 0;
    private int m_iKurierNr = 0;
    private int m_iEDIRNr = 0;
    private int m_iOCCARNr = 0;
    /// <summary>
    /// The strUNQID setter turns null into an empty string, so this field never holds null and
    /// Equals and ToString can be called on it without a check.
    /// </summary>
    private string m_strUNQID = "";
    private int m_iProjekt = 0;
    private int m_iATOM = 0;
    private int m_iVPS = 0;
    private int m_iLUFT = 0;
    private int m_iBildAufzeichnung = 0;
    private int m_iSatDSiG = 0;
    private int m_iG10 = 0;
    #region Constructor

    /// <summary>
    /// Only sets the inherited table name; all other state keeps its field initialisers.
    /// </summary>
    public ExoFirmaNummern()
    { m_strTable = "FirmaNummern"; }

    #endregion

    #region PublicMethods
    /// <summary>
    /// Runs the base copy first, then assigns each field directly rather than through the
    /// properties, so none of these assignments touches m_bModified.
    /// </summary>
    public override void vSetData(ExoBase data)
    {
      base.vSetData(data);

      // Precondition: data must be an ExoFirmaNummern or a derived type. Any other ExoBase makes
      // this cast throw InvalidCastException after base.vSetData has already run.
      ExoFirmaNummern zz = (ExoFirmaNummern)data;
      m_iFirmaID = zz.iFirmaID;
      m_iRfVNr = zz.iRfVNr;
      m_iSiBeNr = zz.iSiBeNr;
      m_iPKNr = zz.iPKNr;
      m_iKurierNr = zz.iKurierNr;
      m_iEDIRNr = zz.iEDIRNr;
      m_iOCCARNr = zz.iOCCARNr;
      m_strUNQID = zz.strUNQID;
      m_iProjekt = zz.iProjekt;
      m_iATOM = zz.iATOM;
      m_iVPS = zz.iVPS;
      m_iLUFT = zz.iLUFT;
      m_iBildAufzeichnung = zz.iBildAufzeichnung;
      m_iSatDSiG = zz.iSatDSiG;
      m_iG10 = zz.iG10;
    }
    /// <summary>
    /// Lets code that only knows ExoBase create a fresh default instance of this concrete type,
    /// with m_strTable already set.
    /// </summary>
    public override ExoBase pGetEmpty()
    {
      return new ExoFirmaNummern();
    }
    #endregion

    #region Properties

    /// <summary>
    /// Every int property follows this pattern: the getter returns the field, and the setter
    /// compares before it stores.
    /// </summary>
    public int iFirmaID
    {
      get { return m_iFirmaID; }
      set
      {
        // The flag is set here and never cleared. Writing 5 over 5 leaves it unchanged, while
        // writing 5 over 4 sets it to true.
        if (!m_iFirmaID.Equals(value))
          m_bModified = true;
        m_iFirmaID = value;
        return;
      }
    }
    public int iRfVNr
    {
      get { return m_iRfVNr; }
      set
      {
        if (!m_iRfVNr.Equals(value))
          m_bModified = true;
        m_iRfVNr = value;
        return;
      }
    }
    public int iSiBeNr
    {
      get { return m_iSiBeNr; }
      set
      {
        if (!m_iSiBeNr.Equals(value))
          m_bModified = true;
        m_iSiBeNr = value;
        return;
      }
    }
    public int iPKNr
    {
      get { return m_iPKNr; }
      set
      {
        if (!m_iPKNr.Equals(value))
          m_bModified = true;
        m_iPKNr = value;
        return;
      }
    }
    public int iKurierNr
    {
      get { return m_iKurierNr; }
      set
      {
        if (!m_iKurierNr.Equals(value))
          m_bModified = true;
        m_iKurierNr = value;
        return;
      }
    }
    public int iEDIRNr
    {
      get { return m_iEDIRNr; }
      set
      {
        if (!m_iEDIRNr.Equals(value))
          m_bModified = true;
        m_iEDIRNr = value;
        return;
      }
    }
    public int iOCCARNr
    {
      get { return m_iOCCARNr; }
      set
      {
        if (!m_iOCCARNr.Equals(value))
          m_bModified = true;
        m_iOCCARNr = value;
        return;
      }
    }
    public string strUNQID
    {
      get { return m_strUNQID; }
      set
      {
        string strNew = value;
        // Null is normalised before the comparison, so setting null on a field holding "" does not
        // mark the object modified.
        if (strNew == null) strNew = "";

        if (!m_strUNQID.Equals(strNew))
          m_bModified = true;
        m_strUNQID = strNew;
        return;
      }
    }
    public int iProjekt
    {
      get { return m_iProjekt; }
      set
      {
        if (!m_iProjekt.Equals(value))
          m_bModified = true;
        m_iProjekt = value;
        return;
      }
    }
    public int iATOM
    {
      get { return m_iATOM; }
      set
      {
        if (!m_iATOM.Equals(value))
          m_bModified = true;
        m_iATOM = value;
        return;
      }
    }
    public int iVPS
    {
      get { return m_iVPS; }
      set
      {
        if (!m_iVPS.Equals(value))
          m_bModified = true;
        m_iVPS = value;
        return;
      }
    }
    public int iLUFT
    {
      get { return m_iLUFT; }
      set
      {
        if (!m_iLUFT.Equals(value))
          m_bModified = true;
        m_iLUFT = value;
        return;
      }
    }
    public int iBildAufzeichnung
    {
      get { return m_iBildAufzeichnung; }
      set
      {
        if (!m_iBildAufzeichnung.Equals(value))
          m_bModified = true;
        m_iBildAufzeichnung = value;
        return;
      }
    }
    public int iSatDSiG
    {
      get { return m_iSatDSiG; }
      set
      {
        if (!m_iSatDSiG.Equals(value))
          m_bModified = true;
        m_iSatDSiG = value;
        return;
      }
    }
    public int iG10
    {
      get { return m_iG10; }
      set
      {
        if (!m_iG10.Equals(value))
          m_bModified = true;
        m_iG10 = value;
        return;
      }
    }
    /// <summary>
    /// Gives case-insensitive string access to the same values as the typed properties; unlisted
    /// names fall through to the ExoBase indexer.
    /// </summary>
    public override string this[string fieldname]
    {
      get
      {
        // Upper-casing makes "iAtom" and "iatom" both match "IATOM", and the upper-cased name is
        // what reaches the base indexer.
        fieldname = fieldname.ToUpper();
        if (fieldname.Equals("IFIRMAID"))
          return iFirmaID.ToString();
        if (fieldname.Equals("IRFVNR"))
          return iRfVNr.ToString();
        if (fieldname.Equals("ISIBENR"))
          return iSiBeNr.ToString();
        if (fieldname.Equals("IPKNR"))
          return iPKNr.ToString();
        if (fieldname.Equals("IKURIERNR"))
          return iKurierNr.ToString();
        if (fieldname.Equals("IEDIRNR"))
          return iEDIRNr.ToString();
        if (fieldname.Equals("IOCCARNR"))
          return iOCCARNr.ToString();
        if (fieldname.Equals("STRUNQID"))
          return strUNQID.ToString();
        if (fieldname.Equals("IPROJEKT"))
          return iProjekt.ToString();
        if (fieldname.Equals("IATOM"))
          return iATOM.ToString();
        if (fieldname.Equals("IVPS"))
          return iVPS.ToString();
        if (fieldname.Equals("ILUFT"))
          return iLUFT.ToString();
        if (fieldname.Equals("IBILDAUFZEICHNUNG"))
          return iBildAufzeichnung.ToString();
        if (fieldname.Equals("ISATDSIG"))
          return iSatDSiG.ToString();
        if (fieldname.Equals("IG10"))
          return iG10.ToString();
        return base[fieldname];
      }
      set
      {
        // Writes go through the property setters, so a value written by name is change-tracked
        // exactly like a typed assignment.
        fieldname = fieldname.ToUpper();
        if (fieldname.Equals("IFIRMAID"))
        {
          // Convert.ToInt32 parses the string: "42" gives 42 and null gives 0. Text such as "abc"
          // throws FormatException, and an out-of-range number throws OverflowException, before
          // the property changes.
          iFirmaID = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("IRFVNR"))
        {
          iRfVNr = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("ISIBENR"))
        {
          iSiBeNr = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("IPKNR"))
        {
          iPKNr = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("IKURIERNR"))
        {
          iKurierNr = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("IEDIRNR"))
        {
          iEDIRNr = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("IOCCARNR"))
        {
          iOCCARNr = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("STRUNQID"))
        {
          // The string is passed without conversion, and the strUNQID setter turns null into
          // empty.
          strUNQID = value;
          return;
        }
        if (fieldname.Equals("IPROJEKT"))
        {
          iProjekt = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("IATOM"))
        {
          iATOM = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("IVPS"))
        {
          iVPS = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("ILUFT"))
        {
          iLUFT = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("IBILDAUFZEICHNUNG"))
        {
          iBildAufzeichnung = Convert.ToInt32(value);
          return;
        }
        if (fieldname.Equals("ISATDSIG"))
        {
          iSatDSiG = Convert.ToInt32(value);
          return;
        }
        // This is the last known name; any name not matched by now is handed to the base indexer.
        if (fieldname.Equals("IG10"))
        {
          iG10 = Convert.ToInt32(value);
          return;
        }
        //Aufruf der Vater:basis-Eigenschaft 
        base[fieldname] = value;
      }
    }
    #endregion
  }
}
