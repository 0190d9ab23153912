/*
 * Holds one row of the VSITKontrollen table as nine typed fields, each reachable as a property
 * and, by property name, through a string indexer. The constructor records the table name,
 * vSetData copies a whole row from another ExoVSITKontrollen after the base part, and pGetEmpty
 * returns a blank instance. Setters raise the inherited m_bModified flag when a value changes.
 * Indexer writes for the string and integer columns go through those setters, while the three date
 * columns and unknown names are passed to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Exchange-Objekt für die Kontrollen (Tabelle VSITKontrollen)
    /// </summary>
    [Serializable()]
    public class ExoVSITKontrollen : ExoBase
    {
        /// <summary>
        /// The three date fields start at DateTime.MinValue; the string fields start as "" and are
        /// kept non-null by their setters.
        /// </summary>
        private DateTime m_dtDatum;
        private string m_strBeschreibung = "";
        private string m_strBegehender = "";
        private string m_strITID = "";
        private DateTime m_dtEditDate;
        private string m_strEditUser = "";
        private DateTime m_dtAddDate;
        private string m_strAddUser = "";
        private int m_iFlags = 0;
        

        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public ExoVSITKontrollen()
        {
            // Only the table name is set, so pGetEmpty yields a row with every column at its
            // default.
            this.m_strTable = "VSITKontrollen";
        }

        /// <summary>
        /// Methode zum Fuellen der Membervariablen mit den uebergebenen Werten
        /// </summary>
        /// <param name="data">Quell-Exo</param>
        public override void vSetData(ExoBase data)
        {
            // Base data is copied first; a source of another Exo type then fails the cast with
            // InvalidCastException before any of the nine fields changes.
            base.vSetData(data);
            ExoVSITKontrollen O = (ExoVSITKontrollen)data;
            
            // Direct field copies bypass the setters and do not raise m_bModified; a new column
            // needs its own line here to be copied at all.
            this.m_dtDatum = O.m_dtDatum;
            this.m_strBeschreibung = O.m_strBeschreibung;
            this.m_strBegehender = O.m_strBegehender;
            this.m_strITID = O.m_strITID;
            this.m_dtEditDate = O.m_dtEditDate;
            this.m_strEditUser = O.m_strEditUser;
            this.m_dtAddDate = O.m_dtAddDate;
            this.m_strAddUser = O.m_strAddUser;
            this.m_iFlags = O.m_iFlags;
            
        }

        /// <summary>
        /// Methode zum Holen einer leeren Exo-Referenz
        /// </summary>
        /// <returns>Empy Exo</returns>
        public override ExoBase pGetEmpty()
        {
            return new ExoVSITKontrollen();
        }

        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public DateTime dtDatum
        {
           get { return m_dtDatum; }
           set
           {
               // Ticks are compared, so changing only the time of day counts as a modification.
               if ( !this.m_dtDatum.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_dtDatum = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strBeschreibung
        {
           get { return m_strBeschreibung; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strBeschreibung.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strBeschreibung = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strBegehender
        {
           get { return m_strBegehender; }
           set
           {
               // null and "" are treated as the same value: both are stored as "", and neither
               // raises the flag when the field is already empty.
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strBegehender.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strBegehender = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strITID
        {
           get { return m_strITID; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strITID.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strITID = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public DateTime dtEditDate
        {
           get { return m_dtEditDate; }
           set
           {
               if ( !this.m_dtEditDate.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_dtEditDate = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strEditUser
        {
           get { return m_strEditUser; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strEditUser.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strEditUser = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public DateTime dtAddDate
        {
           get { return m_dtAddDate; }
           set
           {
               if ( !this.m_dtAddDate.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_dtAddDate = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strAddUser
        {
           get { return m_strAddUser; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strAddUser.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strAddUser = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iFlags
        {
           get { return m_iFlags; }
           set
           {
               // iFlags is compared as a whole int, so going from 4 to 6 raises the flag.
               if ( !this.m_iFlags.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iFlags = value;
           } 
        }
        
        
        
        
        
        /// <summary>
        /// indexer, mit dem die einzelnen Spalten der Tabelle angesprochen werden koennen.
        /// </summary>
        public override string this[ string fieldname ]
        {
           get
           {
               // Upper-casing makes the lookup case-insensitive: "dtDatum" and "DTDATUM" both
               // reach the date column, while a null key throws NullReferenceException here.
               fieldname = fieldname.ToUpper();
               
               if ( fieldname.Equals( "DTDATUM" ) )
               {
                   // Returned as a short date in the current culture, so the time recorded in
                   // dtDatum does not appear in the text.
                   return this.dtDatum.ToShortDateString();
               }
               if ( fieldname.Equals( "STRBESCHREIBUNG" ) )
               {
                   return this.strBeschreibung.ToString();
               }
               if ( fieldname.Equals( "STRBEGEHENDER" ) )
               {
                   return this.strBegehender.ToString();
               }
               if ( fieldname.Equals( "STRITID" ) )
               {
                   return this.strITID.ToString();
               }
               if ( fieldname.Equals( "DTEDITDATE" ) )
               {
                   return this.dtEditDate.ToShortDateString();
               }
               if ( fieldname.Equals( "STREDITUSER" ) )
               {
                   return this.strEditUser.ToString();
               }
               if ( fieldname.Equals( "DTADDDATE" ) )
               {
                   return this.dtAddDate.ToShortDateString();
               }
               if ( fieldname.Equals( "STRADDUSER" ) )
               {
                   return this.strAddUser.ToString();
               }
               if ( fieldname.Equals( "IFLAGS" ) )
               {
                   return this.iFlags.ToString();
               }
               
               // Unmatched names go to the base indexer in upper case.
               return base[ fieldname ];
           }
           set
           {
               // Only six columns have branches here. DTDATUM, DTEDITDATE and DTADDDATE fall
               // through to base[fieldname], so writing a date by name does not reach these
               // properties.
               fieldname = fieldname.ToUpper();
               
               if ( fieldname.Equals( "STRBESCHREIBUNG" ) )
               {
                   // A null value is stored as "" by the property.
                   this.strBeschreibung = value;
                   return;
               }
               if ( fieldname.Equals( "STRBEGEHENDER" ) )
               {
                   this.strBegehender = value;
                   return;
               }
               if ( fieldname.Equals( "STRITID" ) )
               {
                   this.strITID = value;
                   return;
               }
               if ( fieldname.Equals( "STREDITUSER" ) )
               {
                   this.strEditUser = value;
                   return;
               }
               if ( fieldname.Equals( "STRADDUSER" ) )
               {
                   this.strAddUser = value;
                   return;
               }
               if ( fieldname.Equals( "IFLAGS" ) )
               {
                   // Convert.ToInt32 maps null to 0 and throws on non-numeric text before iFlags
                   // is touched, which leaves the field and the flag as they were.
                   this.iFlags = Convert.ToInt32( value );
                   return;
               }
               
               base[ fieldname ] = value;
           }
        }

        
        
        
    }
}
