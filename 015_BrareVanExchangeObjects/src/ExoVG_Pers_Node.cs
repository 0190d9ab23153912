/*
 * Holds one row of the VG_Pers_Node table as typed fields and exposes each column twice: as a
 * property, and through a string indexer keyed by the property name. The constructor stores the
 * table name in the inherited m_strTable. vSetData copies a whole row from another instance of
 * this class after the base part, and pGetEmpty hands out a fresh instance. Each property setter
 * raises the inherited m_bModified flag when the value really changes, and nothing here clears it.
 * Indexer writes for the integer and string columns go through those setters, while other names
 * are passed to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Exchange-Objekt für die Tabelle VG_Pers_Node
    /// </summary>
    [Serializable()]
    public class ExoVG_Pers_Node : ExoBase
    {
        /// <summary>
        /// Integer columns start at 0 and string columns at "" so that a fresh instance reads as an
        /// empty row.
        /// </summary>
        private int m_iiIDVG = 0;
        private int m_iiIDPers = 0;
        private int m_iStatus = 0;
        private int m_iDeleted = 0;
        /// <summary>
        /// The DateTime fields have no initializer and hold DateTime.MinValue until assigned.
        /// </summary>
        private DateTime m_dtBeginn;
        private DateTime m_dtEnde;
        private DateTime m_dtDateAdd;
        private DateTime m_dtDateEdit;
        /// <summary>
        /// The initializers and the null checks in the string setters keep these fields non-null,
        /// which lets the setters call Equals and the indexer call ToString on them without a null
        /// test.
        /// </summary>
        private string m_strUserAdd = "";
        private string m_strUserEdit = "";
        private string m_strBemerkung = "";

        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public ExoVG_Pers_Node()
        {
            // Only the table name is set, so every column keeps its default; pGetEmpty relies on
            // this to produce a blank row.
            this.m_strTable = "VG_Pers_Node";
        }

        /// <summary>
        /// Methode zum Fuellen der Membervariablen mit den uebergebenen Werten
        /// </summary>
        /// <param name="data">Quell-Exo</param>
        public override void vSetData(ExoBase data)
        {
            // The base part runs before the cast. If data is another Exo type, the cast throws
            // InvalidCastException after base.vSetData has already done its work, and none of this
            // class's fields change.
            base.vSetData(data);
            ExoVG_Pers_Node O = (ExoVG_Pers_Node)data;
            
            // Fields are assigned directly rather than through the properties, so these copies
            // leave m_bModified as base.vSetData left it.
            this.m_iiIDVG = O.m_iiIDVG;
            this.m_iiIDPers = O.m_iiIDPers;
            this.m_iStatus = O.m_iStatus;
            this.m_iDeleted = O.m_iDeleted;
            this.m_dtBeginn = O.m_dtBeginn;
            this.m_dtEnde = O.m_dtEnde;
            this.m_strUserAdd = O.m_strUserAdd;
            this.m_strUserEdit = O.m_strUserEdit;
            this.m_dtDateAdd = O.m_dtDateAdd;
            this.m_dtDateEdit = O.m_dtDateEdit;
            this.m_strBemerkung = O.m_strBemerkung;
            
        }

        /// <summary>
        /// Methode zum Holen einer leeren Exo-Referenz
        /// </summary>
        /// <returns>Empy Exo</returns>
        public override ExoBase pGetEmpty()
        {
            // Nothing is copied from this instance; the caller gets a separate row of the same
            // type with all columns at their defaults.
            return new ExoVG_Pers_Node();
        }

        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iiIDVG
        {
           get { return m_iiIDVG; }
           set
           {
               // The flag is only ever raised. Setting iiIDVG from 5 to 7 sets m_bModified,
               // setting 7 again changes nothing, and going back to 5 leaves the flag true.
               if ( !this.m_iiIDVG.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iiIDVG = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iiIDPers
        {
           get { return m_iiIDPers; }
           set
           {
               if ( !this.m_iiIDPers.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iiIDPers = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iStatus
        {
           get { return m_iStatus; }
           set
           {
               if ( !this.m_iStatus.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iStatus = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iDeleted
        {
           get { return m_iDeleted; }
           set
           {
               if ( !this.m_iDeleted.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iDeleted = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public DateTime dtBeginn
        {
           get { return m_dtBeginn; }
           set
           {
               // DateTime.Equals compares ticks, so a value that differs only in its Kind counts
               // as unchanged and does not mark the row modified.
               if ( !this.m_dtBeginn.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_dtBeginn = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public DateTime dtEnde
        {
           get { return m_dtEnde; }
           set
           {
               if ( !this.m_dtEnde.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_dtEnde = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strUserAdd
        {
           get { return m_strUserAdd; }
           set
           {
               // A null argument is treated as "". Setting null while the field holds "" does not
               // mark the row modified, but setting null over "abc" does.
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               // string.Equals is ordinal and case-sensitive, so changing "Abc" to "abc" counts as
               // a modification.
               if ( !this.m_strUserAdd.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strUserAdd = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strUserEdit
        {
           get { return m_strUserEdit; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strUserEdit.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strUserEdit = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public DateTime dtDateAdd
        {
           get { return m_dtDateAdd; }
           set
           {
               if ( !this.m_dtDateAdd.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_dtDateAdd = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public DateTime dtDateEdit
        {
           get { return m_dtDateEdit; }
           set
           {
               if ( !this.m_dtDateEdit.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_dtDateEdit = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strBemerkung
        {
           get { return m_strBemerkung; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strBemerkung.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strBemerkung = strNewValue;
           } 
        }
        
        
        
        
        
        /// <summary>
        /// indexer, mit dem die einzelnen Spalten der Tabelle angesprochen werden koennen.
        /// </summary>
        public override string this[ string fieldname ]
        {
           get
           {
               // The key is upper-cased with the current culture before the comparisons, so
               // "iiIDVG" and "IIIDVG" reach the same column; a null fieldname throws
               // NullReferenceException at this call.
               fieldname = fieldname.ToUpper();
               
               if ( fieldname.Equals( "IIIDVG" ) )
               {
                   return this.iiIDVG.ToString();
               }
               if ( fieldname.Equals( "IIIDPERS" ) )
               {
                   return this.iiIDPers.ToString();
               }
               if ( fieldname.Equals( "ISTATUS" ) )
               {
                   return this.iStatus.ToString();
               }
               if ( fieldname.Equals( "IDELETED" ) )
               {
                   return this.iDeleted.ToString();
               }
               if ( fieldname.Equals( "DTBEGINN" ) )
               {
                   // Dates are returned by ToShortDateString, which drops the time of day and
                   // follows the current culture's short date pattern; an unset date yields the
                   // text for DateTime.MinValue.
                   return this.dtBeginn.ToShortDateString();
               }
               if ( fieldname.Equals( "DTENDE" ) )
               {
                   return this.dtEnde.ToShortDateString();
               }
               if ( fieldname.Equals( "STRUSERADD" ) )
               {
                   return this.strUserAdd.ToString();
               }
               if ( fieldname.Equals( "STRUSEREDIT" ) )
               {
                   return this.strUserEdit.ToString();
               }
               if ( fieldname.Equals( "DTDATEADD" ) )
               {
                   return this.dtDateAdd.ToShortDateString();
               }
               if ( fieldname.Equals( "DTDATEEDIT" ) )
               {
                   return this.dtDateEdit.ToShortDateString();
               }
               if ( fieldname.Equals( "STRBEMERKUNG" ) )
               {
                   return this.strBemerkung.ToString();
               }
               
               // Unknown names reach the ExoBase indexer in their upper-cased form, not as the
               // caller spelled them.
               return base[ fieldname ];
           }
           set
           {
               // Only the integer and string columns have a branch in this setter, so a write to
               // DTBEGINN, DTENDE, DTDATEADD or DTDATEEDIT falls through to the base indexer.
               fieldname = fieldname.ToUpper();
               
               if ( fieldname.Equals( "IIIDVG" ) )
               {
                   // Convert.ToInt32 turns "42" into 42 and null into 0, and throws
                   // FormatException for "abc" or OverflowException beyond the Int32 range. The
                   // conversion happens before the property runs, so a failure leaves both the
                   // field and the flag unchanged.
                   this.iiIDVG = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "IIIDPERS" ) )
               {
                   this.iiIDPers = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "ISTATUS" ) )
               {
                   this.iStatus = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "IDELETED" ) )
               {
                   this.iDeleted = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "STRUSERADD" ) )
               {
                   // A null value is handed to the property, which stores it as "".
                   this.strUserAdd = value;
                   return;
               }
               if ( fieldname.Equals( "STRUSEREDIT" ) )
               {
                   this.strUserEdit = value;
                   return;
               }
               if ( fieldname.Equals( "STRBEMERKUNG" ) )
               {
                   this.strBemerkung = value;
                   return;
               }
               
               base[ fieldname ] = value;
           }
        }

        
        
        
    }
}
