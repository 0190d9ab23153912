/*
 * Holds one row of the VSIT table as 32 typed fields, each exposed as a property and, by its
 * property name, through a string indexer. The constructor stores the table name in the inherited
 * m_strTable. vSetData copies a complete row from another ExoVSIT after the base part, and
 * pGetEmpty creates a blank instance of the same type. Property setters raise the inherited
 * m_bModified flag only when a value differs from the stored one. The indexer's setter routes the
 * integer and string columns through those properties, while unknown names and writes to the two
 * date columns go to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Exchange-Objekt für die Tabelle VSIT
    /// </summary>
    [Serializable()]
    public class ExoVSIT : ExoBase
    {
        /// <summary>
        /// String columns start as "" and integer columns as 0. Together with the null check in
        /// each string setter, this keeps the string fields non-null, which the Equals calls in the
        /// setters and the ToString calls in the indexer depend on.
        /// </summary>
        private string m_strNummer = "";
        private string m_strName = "";
        private int m_iRefID = 0;
        private int m_iRefTypID = 0;
        private string m_strDesc = "";
        private string m_strAbteilung = "";
        private string m_strTgbNr = "";
        private string m_strRaum = "";
        private int m_iBeantragt = 0;
        private int m_iDeleted = 0;
        private string m_strUniqueID = "";
        private string m_strUserEdit = "";
        private string m_strUserAdd = "";
        /// <summary>
        /// The two date fields have no initializer, so they hold DateTime.MinValue until assigned;
        /// read through the indexer, they show the short-date form of that minimum date.
        /// </summary>
        private DateTime m_dtDateEdit;
        private DateTime m_dtDateAdd;
        private string m_strFirmaUNQID = "";
        private string m_strTyp = "";
        private string m_strGebaeude = "";
        private string m_strStockwerk = "";
        private string m_strGeraeteNr = "";
        private string m_strSKZone = "";
        private int m_iStatus = 0;
        private int m_iAbstrahlsicherheit = 0;
        private int m_iZwanzigStunden = 0;
        private int m_iUebernahmeID = 0;
        private string m_strBezeichnung = "";
        private string m_strKupplung = "";
        private int m_iArchiv = 0;
        private int m_iFlags = 0;
        private string m_strKategorie = "";
        private int m_iSollPruefung = 0;
        private int m_iMaxGGradID = 0;
        

        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public ExoVSIT()
        {
            // Only the table name is set, leaving all 32 columns at their defaults, which is what
            // pGetEmpty hands out as a blank row.
            this.m_strTable = "VSIT";
        }

        /// <summary>
        /// Methode zum Fuellen der Membervariablen mit den uebergebenen Werten
        /// </summary>
        /// <param name="data">Quell-Exo</param>
        public override void vSetData(ExoBase data)
        {
            // The base part is filled before the cast. If data is not an ExoVSIT, the
            // InvalidCastException is thrown after base.vSetData has run, and no column of this
            // class is touched.
            base.vSetData(data);
            ExoVSIT O = (ExoVSIT)data;
            
            // Each of the 32 fields is copied directly, bypassing the setters, so the copy itself
            // does not raise m_bModified. A column added to the class must also be added here, or
            // vSetData leaves it at its previous value.
            this.m_strNummer = O.m_strNummer;
            this.m_strName = O.m_strName;
            this.m_iRefID = O.m_iRefID;
            this.m_iRefTypID = O.m_iRefTypID;
            this.m_strDesc = O.m_strDesc;
            this.m_strAbteilung = O.m_strAbteilung;
            this.m_strTgbNr = O.m_strTgbNr;
            this.m_strRaum = O.m_strRaum;
            this.m_iBeantragt = O.m_iBeantragt;
            this.m_iDeleted = O.m_iDeleted;
            this.m_strUniqueID = O.m_strUniqueID;
            this.m_strUserEdit = O.m_strUserEdit;
            this.m_strUserAdd = O.m_strUserAdd;
            this.m_dtDateEdit = O.m_dtDateEdit;
            this.m_dtDateAdd = O.m_dtDateAdd;
            this.m_strFirmaUNQID = O.m_strFirmaUNQID;
            this.m_strTyp = O.m_strTyp;
            this.m_strGebaeude = O.m_strGebaeude;
            this.m_strStockwerk = O.m_strStockwerk;
            this.m_strGeraeteNr = O.m_strGeraeteNr;
            this.m_strSKZone = O.m_strSKZone;
            this.m_iStatus = O.m_iStatus;
            this.m_iAbstrahlsicherheit = O.m_iAbstrahlsicherheit;
            this.m_iZwanzigStunden = O.m_iZwanzigStunden;
            this.m_iUebernahmeID = O.m_iUebernahmeID;
            this.m_strBezeichnung = O.m_strBezeichnung;
            this.m_strKupplung = O.m_strKupplung;
            this.m_iArchiv = O.m_iArchiv;
            this.m_iFlags = O.m_iFlags;
            this.m_strKategorie = O.m_strKategorie;
            this.m_iSollPruefung = O.m_iSollPruefung;
            this.m_iMaxGGradID = O.m_iMaxGGradID;
            
        }

        /// <summary>
        /// Methode zum Holen einer leeren Exo-Referenz
        /// </summary>
        /// <returns>Empy Exo</returns>
        public override ExoBase pGetEmpty()
        {
            // The returned instance shares no state with this one, so filling it does not affect
            // the current row.
            return new ExoVSIT();
        }

        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strNummer
        {
           get { return m_strNummer; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               // Because null was turned into "" just above, setting strNummer to null while it
               // already holds "" leaves m_bModified untouched.
               if ( !this.m_strNummer.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strNummer = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strName
        {
           get { return m_strName; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               // The comparison is ordinal and case-sensitive: changing "Abc" to "abc" raises the
               // flag, while assigning the identical text again does not.
               if ( !this.m_strName.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strName = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iRefID
        {
           get { return m_iRefID; }
           set
           {
               // The flag only goes up. iRefID from 10 to 12 sets m_bModified, 12 to 12 changes
               // nothing, and 12 back to 10 leaves it set, because no code here resets it.
               if ( !this.m_iRefID.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iRefID = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iRefTypID
        {
           get { return m_iRefTypID; }
           set
           {
               if ( !this.m_iRefTypID.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iRefTypID = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strDesc
        {
           get { return m_strDesc; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               // No trimming takes place, so "x" and "x " are different values and the change
               // marks the row modified.
               if ( !this.m_strDesc.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strDesc = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strAbteilung
        {
           get { return m_strAbteilung; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               // Clearing a column works with either null or "", since both end up stored as "".
               if ( !this.m_strAbteilung.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strAbteilung = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strTgbNr
        {
           get { return m_strTgbNr; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strTgbNr.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strTgbNr = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strRaum
        {
           get { return m_strRaum; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strRaum.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strRaum = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iBeantragt
        {
           get { return m_iBeantragt; }
           set
           {
               // Any int is accepted without a range check; negative values are stored as given.
               if ( !this.m_iBeantragt.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iBeantragt = value;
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
        public string strUniqueID
        {
           get { return m_strUniqueID; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               // The value is stored without any format or uniqueness check.
               if ( !this.m_strUniqueID.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strUniqueID = strNewValue;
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
        public string strUserAdd
        {
           get { return m_strUserAdd; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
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
        public DateTime dtDateEdit
        {
           get { return m_dtDateEdit; }
           set
           {
               // DateTime.Equals compares the full tick count. A new time on the same day
               // therefore marks the row modified, even though the indexer, which shows only the
               // date, returns the same text before and after.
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
        public DateTime dtDateAdd
        {
           get { return m_dtDateAdd; }
           set
           {
               // A value that differs only in DateTimeKind has the same ticks and so does not
               // raise the flag.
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
        public string strFirmaUNQID
        {
           get { return m_strFirmaUNQID; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strFirmaUNQID.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strFirmaUNQID = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strTyp
        {
           get { return m_strTyp; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strTyp.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strTyp = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strGebaeude
        {
           get { return m_strGebaeude; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strGebaeude.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strGebaeude = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strStockwerk
        {
           get { return m_strStockwerk; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strStockwerk.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strStockwerk = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strGeraeteNr
        {
           get { return m_strGeraeteNr; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strGeraeteNr.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strGeraeteNr = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strSKZone
        {
           get { return m_strSKZone; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strSKZone.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strSKZone = strNewValue;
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
               // int.Equals here is plain value equality; reassigning the current status keeps the
               // flag as it was.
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
        public int iAbstrahlsicherheit
        {
           get { return m_iAbstrahlsicherheit; }
           set
           {
               if ( !this.m_iAbstrahlsicherheit.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iAbstrahlsicherheit = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iZwanzigStunden
        {
           get { return m_iZwanzigStunden; }
           set
           {
               if ( !this.m_iZwanzigStunden.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iZwanzigStunden = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iUebernahmeID
        {
           get { return m_iUebernahmeID; }
           set
           {
               if ( !this.m_iUebernahmeID.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iUebernahmeID = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strBezeichnung
        {
           get { return m_strBezeichnung; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strBezeichnung.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strBezeichnung = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strKupplung
        {
           get { return m_strKupplung; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strKupplung.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strKupplung = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iArchiv
        {
           get { return m_iArchiv; }
           set
           {
               if ( !this.m_iArchiv.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iArchiv = value;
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
               // iFlags is kept as one int, and nothing here interprets single bits, so any change
               // of the whole value, such as 1 to 3, counts as a modification.
               if ( !this.m_iFlags.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iFlags = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public string strKategorie
        {
           get { return m_strKategorie; }
           set
           {
               string strNewValue = value;
               if ( strNewValue == null )
               {
                   strNewValue = "";
               }
               if ( !this.m_strKategorie.Equals( strNewValue ) )
               {
                   this.m_bModified = true;
               }
               this.m_strKategorie = strNewValue;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iSollPruefung
        {
           get { return m_iSollPruefung; }
           set
           {
               if ( !this.m_iSollPruefung.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iSollPruefung = value;
           } 
        }
        /// <summary>
        /// Property für die gleichlautende Tabellenspalte
        /// </summary>
        public int iMaxGGradID
        {
           get { return m_iMaxGGradID; }
           set
           {
               if ( !this.m_iMaxGGradID.Equals( value ) )
               {
                   this.m_bModified = true;
               }
               this.m_iMaxGGradID = value;
           } 
        }
        
        
        
        
        
        /// <summary>
        /// indexer, mit dem die einzelnen Spalten der Tabelle angesprochen werden koennen.
        /// </summary>
        public override string this[ string fieldname ]
        {
           get
           {
               // The key is upper-cased with the current culture and compared ordinally against
               // the capitalised property names, so "strRaum" and "STRRAUM" reach the same column;
               // a null key throws NullReferenceException at this call.
               fieldname = fieldname.ToUpper();
               
               // The branches are tested in sequence and the first match returns. Since every name
               // is distinct, their order does not change the result, only how many comparisons a
               // name costs: an unknown one passes all 32 before reaching the base indexer.
               if ( fieldname.Equals( "STRNUMMER" ) )
               {
                   // String columns come back as stored; ToString on a non-null string returns
                   // that same string.
                   return this.strNummer.ToString();
               }
               if ( fieldname.Equals( "STRNAME" ) )
               {
                   return this.strName.ToString();
               }
               if ( fieldname.Equals( "IREFID" ) )
               {
                   // Integers are formatted with the current culture, so 42 gives "42", which the
                   // setter's Convert.ToInt32 reads back as 42 without raising the flag.
                   return this.iRefID.ToString();
               }
               if ( fieldname.Equals( "IREFTYPID" ) )
               {
                   return this.iRefTypID.ToString();
               }
               if ( fieldname.Equals( "STRDESC" ) )
               {
                   return this.strDesc.ToString();
               }
               if ( fieldname.Equals( "STRABTEILUNG" ) )
               {
                   return this.strAbteilung.ToString();
               }
               if ( fieldname.Equals( "STRTGBNR" ) )
               {
                   return this.strTgbNr.ToString();
               }
               if ( fieldname.Equals( "STRRAUM" ) )
               {
                   return this.strRaum.ToString();
               }
               if ( fieldname.Equals( "IBEANTRAGT" ) )
               {
                   return this.iBeantragt.ToString();
               }
               if ( fieldname.Equals( "IDELETED" ) )
               {
                   return this.iDeleted.ToString();
               }
               if ( fieldname.Equals( "STRUNIQUEID" ) )
               {
                   return this.strUniqueID.ToString();
               }
               if ( fieldname.Equals( "STRUSEREDIT" ) )
               {
                   return this.strUserEdit.ToString();
               }
               if ( fieldname.Equals( "STRUSERADD" ) )
               {
                   return this.strUserAdd.ToString();
               }
               if ( fieldname.Equals( "DTDATEEDIT" ) )
               {
                   // Only the date part is returned, in the current culture's short date pattern;
                   // the time of day is lost, so this text cannot restore the full value.
                   return this.dtDateEdit.ToShortDateString();
               }
               if ( fieldname.Equals( "DTDATEADD" ) )
               {
                   return this.dtDateAdd.ToShortDateString();
               }
               if ( fieldname.Equals( "STRFIRMAUNQID" ) )
               {
                   return this.strFirmaUNQID.ToString();
               }
               if ( fieldname.Equals( "STRTYP" ) )
               {
                   return this.strTyp.ToString();
               }
               if ( fieldname.Equals( "STRGEBAEUDE" ) )
               {
                   return this.strGebaeude.ToString();
               }
               if ( fieldname.Equals( "STRSTOCKWERK" ) )
               {
                   return this.strStockwerk.ToString();
               }
               if ( fieldname.Equals( "STRGERAETENR" ) )
               {
                   return this.strGeraeteNr.ToString();
               }
               if ( fieldname.Equals( "STRSKZONE" ) )
               {
                   return this.strSKZone.ToString();
               }
               if ( fieldname.Equals( "ISTATUS" ) )
               {
                   return this.iStatus.ToString();
               }
               if ( fieldname.Equals( "IABSTRAHLSICHERHEIT" ) )
               {
                   return this.iAbstrahlsicherheit.ToString();
               }
               if ( fieldname.Equals( "IZWANZIGSTUNDEN" ) )
               {
                   return this.iZwanzigStunden.ToString();
               }
               if ( fieldname.Equals( "IUEBERNAHMEID" ) )
               {
                   return this.iUebernahmeID.ToString();
               }
               if ( fieldname.Equals( "STRBEZEICHNUNG" ) )
               {
                   return this.strBezeichnung.ToString();
               }
               if ( fieldname.Equals( "STRKUPPLUNG" ) )
               {
                   return this.strKupplung.ToString();
               }
               if ( fieldname.Equals( "IARCHIV" ) )
               {
                   return this.iArchiv.ToString();
               }
               if ( fieldname.Equals( "IFLAGS" ) )
               {
                   return this.iFlags.ToString();
               }
               if ( fieldname.Equals( "STRKATEGORIE" ) )
               {
                   return this.strKategorie.ToString();
               }
               if ( fieldname.Equals( "ISOLLPRUEFUNG" ) )
               {
                   return this.iSollPruefung.ToString();
               }
               if ( fieldname.Equals( "IMAXGGRADID" ) )
               {
                   return this.iMaxGGradID.ToString();
               }
               
               // Names not matched above reach the base indexer already upper-cased.
               return base[ fieldname ];
           }
           set
           {
               // The setter handles 30 of the 32 columns. DTDATEEDIT and DTDATEADD have no branch
               // here and go to the base indexer together with unknown names.
               fieldname = fieldname.ToUpper();
               
               if ( fieldname.Equals( "STRNUMMER" ) )
               {
                   // A null value is passed on and stored as "" by the property.
                   this.strNummer = value;
                   return;
               }
               if ( fieldname.Equals( "STRNAME" ) )
               {
                   this.strName = value;
                   return;
               }
               if ( fieldname.Equals( "IREFID" ) )
               {
                   // Convert.ToInt32 runs before the property is called, so a FormatException for
                   // "abc" or an OverflowException for "3000000000" leaves iRefID and m_bModified
                   // unchanged. null converts to 0, and surrounding blanks as in " 7 " are
                   // accepted.
                   this.iRefID = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "IREFTYPID" ) )
               {
                   this.iRefTypID = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "STRDESC" ) )
               {
                   this.strDesc = value;
                   return;
               }
               if ( fieldname.Equals( "STRABTEILUNG" ) )
               {
                   this.strAbteilung = value;
                   return;
               }
               if ( fieldname.Equals( "STRTGBNR" ) )
               {
                   this.strTgbNr = value;
                   return;
               }
               if ( fieldname.Equals( "STRRAUM" ) )
               {
                   this.strRaum = value;
                   return;
               }
               if ( fieldname.Equals( "IBEANTRAGT" ) )
               {
                   this.iBeantragt = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "IDELETED" ) )
               {
                   // Writing the value the column already holds, for example "0" on a fresh
                   // instance, does not raise m_bModified.
                   this.iDeleted = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "STRUNIQUEID" ) )
               {
                   this.strUniqueID = value;
                   return;
               }
               if ( fieldname.Equals( "STRUSEREDIT" ) )
               {
                   this.strUserEdit = value;
                   return;
               }
               if ( fieldname.Equals( "STRUSERADD" ) )
               {
                   this.strUserAdd = value;
                   return;
               }
               if ( fieldname.Equals( "STRFIRMAUNQID" ) )
               {
                   this.strFirmaUNQID = value;
                   return;
               }
               if ( fieldname.Equals( "STRTYP" ) )
               {
                   this.strTyp = value;
                   return;
               }
               if ( fieldname.Equals( "STRGEBAEUDE" ) )
               {
                   this.strGebaeude = value;
                   return;
               }
               if ( fieldname.Equals( "STRSTOCKWERK" ) )
               {
                   this.strStockwerk = value;
                   return;
               }
               if ( fieldname.Equals( "STRGERAETENR" ) )
               {
                   this.strGeraeteNr = value;
                   return;
               }
               if ( fieldname.Equals( "STRSKZONE" ) )
               {
                   this.strSKZone = value;
                   return;
               }
               if ( fieldname.Equals( "ISTATUS" ) )
               {
                   this.iStatus = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "IABSTRAHLSICHERHEIT" ) )
               {
                   this.iAbstrahlsicherheit = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "IZWANZIGSTUNDEN" ) )
               {
                   this.iZwanzigStunden = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "IUEBERNAHMEID" ) )
               {
                   this.iUebernahmeID = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "STRBEZEICHNUNG" ) )
               {
                   this.strBezeichnung = value;
                   return;
               }
               if ( fieldname.Equals( "STRKUPPLUNG" ) )
               {
                   this.strKupplung = value;
                   return;
               }
               if ( fieldname.Equals( "IARCHIV" ) )
               {
                   this.iArchiv = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "IFLAGS" ) )
               {
                   // The flags must arrive as decimal text such as "5"; hexadecimal text like
                   // "0x5" fails with FormatException.
                   this.iFlags = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "STRKATEGORIE" ) )
               {
                   this.strKategorie = value;
                   return;
               }
               if ( fieldname.Equals( "ISOLLPRUEFUNG" ) )
               {
                   this.iSollPruefung = Convert.ToInt32( value );
                   return;
               }
               if ( fieldname.Equals( "IMAXGGRADID" ) )
               {
                   this.iMaxGGradID = Convert.ToInt32( value );
                   return;
               }
               
               // Each handled case returns above, so only unmatched names reach this line.
               base[ fieldname ] = value;
           }
        }

        
        
        
    }
}
