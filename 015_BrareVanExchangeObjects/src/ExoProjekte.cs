/*
 * Holds one record as an exchange object derived from ExoBase, tagged with the table name
 * Projekte, with a private field and a typed public property for each column. Each property setter
 * compares the new value with the stored one and sets the inherited m_bModified flag only on a
 * real change. String setters first turn null into an empty string. vSetData lets the base copy
 * its state and then copies every field of another ExoProjekte, and pGetEmpty returns a fresh
 * blank instance of the same type. The string indexer maps upper-cased field names to the
 * properties, formats values as text on read and parses numbers on write, and passes unknown names
 * on to the ExoBase indexer.
 */
using System;






namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// The attribute lets the runtime serializers that honour it write the private fields below
    /// directly, so a serialized copy carries the raw stored values rather than going through the
    /// property setters.
    /// </summary>
    [Serializable]
    public class ExoProjekte : ExoBase
    {
        /// <summary>
        /// Sets the inherited m_strTable to Projekte. Every other field keeps its default: ints and
        /// the long start at 0, dates at DateTime.MinValue, and strings at "" through their
        /// initializers.
        /// </summary>
        public ExoProjekte() { m_strTable = "Projekte"; }

        /// <summary>
        /// Copies a whole record from data into this instance. The base part is copied first, and
        /// only then does the cast below demand an ExoProjekte. Passing any other ExoBase subtype
        /// therefore throws InvalidCastException after the inherited fields have already been
        /// overwritten.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            // Runs before the local copies so that ExoBase handles its own fields by its own rules
            // before this class touches its fields.
            base.vSetData(data);

            // A null data reference passes this cast, so if base.vSetData returns normally the
            // first field read below throws NullReferenceException.
            ExoProjekte obj = (ExoProjekte)data;
            // Fields are assigned directly, not through the properties, so this block neither
            // compares values nor sets m_bModified. Any change to that flag during vSetData can
            // only come from the base call.
            m_iLfdNummer = obj.m_iLfdNummer;
            // Strings are copied by reference, which is harmless because .NET strings are
            // immutable. The two objects share text but cannot change it for each other.
            m_strStand = obj.m_strStand;
            m_strAmtName = obj.m_strAmtName;
            m_strAmtBezeichnung = obj.m_strAmtBezeichnung;
            m_iAuftraggeberID = obj.m_iAuftraggeberID;
            m_strAmtNummer = obj.m_strAmtNummer;
            m_iEinstufungID = obj.m_iEinstufungID;
            m_strOrt = obj.m_strOrt;
            m_strOrtIT = obj.m_strOrtIT;
            m_strArt = obj.m_strArt;
            // DateTime, int and long fields are copied by value, including the time-of-day part
            // that the indexer drops when it formats dates.
            m_dtDatumStart = obj.m_dtDatumStart;
            m_dtDatumEnde = obj.m_dtDatumEnde;
            m_strName = obj.m_strName;
            m_iToBMWi = obj.m_iToBMWi;
            m_iFirmaID = obj.m_iFirmaID;
            m_strNameEnglisch = obj.m_strNameEnglisch;
            m_iModification = obj.m_iModification;
            m_strWert = obj.m_strWert;
            m_strBermerkung = obj.m_strBermerkung;
            m_strAuftragsart = obj.m_strAuftragsart;
            m_strFreigaben = obj.m_strFreigaben;
            m_strKAFree = obj.m_strKAFree;
            m_strKAUsed = obj.m_strKAUsed;
            m_strFolgeauftragvon = obj.m_strFolgeauftragvon;
            m_iDeleted = obj.m_iDeleted;
            m_strNummerIntern = obj.m_strNummerIntern;
            m_strUNQID = obj.m_strUNQID;
            m_strUserEdit = obj.m_strUserEdit;
            m_strUserAdd = obj.m_strUserAdd;
            m_dtDateEdit = obj.m_dtDateEdit;
            m_dtDateAdd = obj.m_dtDateAdd;
            m_iNATO = obj.m_iNATO;
            m_strNameIntern = obj.m_strNameIntern;
            m_iEinstufungsliste = obj.m_iEinstufungsliste;
            m_strEinstufungslistePath = obj.m_strEinstufungslistePath;
            m_strEinstufungslisteBemerkung = obj.m_strEinstufungslisteBemerkung;
            m_strBeteiligteNationen = obj.m_strBeteiligteNationen;
            m_iDrittstaatenklausel = obj.m_iDrittstaatenklausel;
            m_strSperrvermerkeText = obj.m_strSperrvermerkeText;
            m_strNationenText = obj.m_strNationenText;
            m_iKryptoAnteil = obj.m_iKryptoAnteil;
            m_iELOKAAnteil = obj.m_iELOKAAnteil;
            m_iMarker = obj.m_iMarker;
            m_strAmtBezeichnungEng = obj.m_strAmtBezeichnungEng;
            m_iUANCount = obj.m_iUANCount;
            m_dtAbschlBeurteilung = obj.m_dtAbschlBeurteilung;
            m_dtStatusAbfrage = obj.m_dtStatusAbfrage;
            m_dtAuftragsmeldungIntern = obj.m_dtAuftragsmeldungIntern;
            m_iAbstrahlsicherheit = obj.m_iAbstrahlsicherheit;
            m_iUebernahmeID = obj.m_iUebernahmeID;
            m_iNATOManagementID = obj.m_iNATOManagementID;
            m_iOCCAR = obj.m_iOCCAR;
            m_iEU = obj.m_iEU;
            m_iWEU = obj.m_iWEU;
            m_iESA = obj.m_iESA;
            m_iEurocontrol = obj.m_iEurocontrol;
            m_strAuftraggeberText = obj.m_strAuftraggeberText;
            m_strAuftragsmeldungInternText = obj.m_strAuftragsmeldungInternText;
            m_strStatusAbfrageText = obj.m_strStatusAbfrageText;
            m_strAbschlBeurteilungText = obj.m_strAbschlBeurteilungText;
            m_dtEinstufungslisteDatum = obj.m_dtEinstufungslisteDatum;
            m_dtAuftragsdatum = obj.m_dtAuftragsdatum;
            m_dtAbmeldeDatum = obj.m_dtAbmeldeDatum;
            m_strAbmeldeDatumText = obj.m_strAbmeldeDatumText;
            m_iProgrammID = obj.m_iProgrammID;
            m_iVerlaengert = obj.m_iVerlaengert;
            m_dtVerlaengertDatum = obj.m_dtVerlaengertDatum;
            m_strAuftragsartChk = obj.m_strAuftragsartChk;
            m_iVergabeUA = obj.m_iVergabeUA;
            m_dtFertigMeldeDatumIntern = obj.m_dtFertigMeldeDatumIntern;
            m_strELOKAPostFix = obj.m_strELOKAPostFix;
            m_dtVersandVSEIntern = obj.m_dtVersandVSEIntern;
            m_iArchiv = obj.m_iArchiv;
            m_lWertEuro = obj.m_lWertEuro;
            m_iFlags = obj.m_iFlags;
            m_iNummerInternLfdNr = obj.m_iNummerInternLfdNr;
            // When a field is added to the class, it needs a line here as well as a property and
            // indexer branches. A field missing from this list keeps its previous value after
            // vSetData.
            m_iNummerInternJahr = obj.m_iNummerInternJahr;

        }

        
        /// <summary>
        /// Returns a new blank ExoProjekte with table name Projekte. Code that holds only an
        /// ExoBase can use it to get an empty object of this concrete type, which passes the cast
        /// in vSetData.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoProjekte();
        }


        #region Letztendliche Datenfelder
		
        
        /// <summary>
        /// Backing field for iLfdNummer. Every column below follows the same scheme of private
        /// field plus public property whose setter tracks changes.
        /// </summary>
        private int m_iLfdNummer;
		
        /// <summary>
        /// Storing 5 over a stored 5 leaves m_bModified as it was, while storing 6 over 5 sets it
        /// to true. The flag is only ever raised here, never cleared, so setting 5 again afterwards
        /// does not undo it.
        /// </summary>
        public int iLfdNummer 
        { 
           get { return m_iLfdNummer; }
           
           set {
                  if( !m_iLfdNummer.Equals( value ))
                     m_bModified = true;
                  m_iLfdNummer = value; 
               }
           
        }
		
        
        /// <summary>
        /// The empty-string initializer ensures the Equals call in the setter never runs on a null
        /// receiver, and the setter keeps it that way by mapping null to "".
        /// </summary>
        private string m_strStand = "";
		
        /// <summary>
        /// Assigning null while the field is already empty counts as no change: tmp becomes "",
        /// Equals returns true and m_bModified stays as it was. The getter then yields "" rather
        /// than null.
        /// </summary>
        public string strStand 
        { 
           get { return m_strStand; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  // String.Equals compares ordinally and case-sensitively, so replacing "abc" with
                  // "ABC" counts as a modification.
                  if( !m_strStand.Equals( tmp ))
                     m_bModified = true;
                  // Assigned whether or not the text changed. For equal strings this only swaps in
                  // an equal instance.
                  m_strStand = tmp; 
               }
           
        }
		
        
        /// <summary>
        /// Same null-to-empty and change rule as strStand. Nothing is trimmed, so " x" over "x"
        /// counts as a change.
        /// </summary>
        private string m_strAmtName = "";
		
        public string strAmtName 
        { 
           get { return m_strAmtName; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strAmtName.Equals( tmp ))
                     m_bModified = true;
                  m_strAmtName = tmp; 
               }
           
        }
		
        
        private string m_strAmtBezeichnung = "";
		
        /// <summary>
        /// Stored separately from strAmtBezeichnungEng, and setting one never updates the other.
        /// </summary>
        public string strAmtBezeichnung 
        { 
           get { return m_strAmtBezeichnung; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strAmtBezeichnung.Equals( tmp ))
                     m_bModified = true;
                  m_strAmtBezeichnung = tmp; 
               }
           
        }
		
        
        /// <summary>
        /// Plain int with no range check. 0 is both the default and what the indexer setter stores
        /// when it receives a null string, because Convert.ToInt32 maps null to 0.
        /// </summary>
        private int m_iAuftraggeberID;
		
        /// <summary>
        /// Not tied to strAuftraggeberText anywhere in this class, so changing the id leaves that
        /// text as it was.
        /// </summary>
        public int iAuftraggeberID 
        { 
           get { return m_iAuftraggeberID; }
           
           set {
                  if( !m_iAuftraggeberID.Equals( value ))
                     m_bModified = true;
                  m_iAuftraggeberID = value; 
               }
           
        }
		
        
        private string m_strAmtNummer = "";
		
        /// <summary>
        /// Kept as text, so leading zeros such as in "007" survive, which an int field would lose.
        /// </summary>
        public string strAmtNummer 
        { 
           get { return m_strAmtNummer; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strAmtNummer.Equals( tmp ))
                     m_bModified = true;
                  m_strAmtNummer = tmp; 
               }
           
        }
		
        
        /// <summary>
        /// Stored exactly as given; negative numbers are accepted as well.
        /// </summary>
        private int m_iEinstufungID;
		
        public int iEinstufungID 
        { 
           get { return m_iEinstufungID; }
           
           set {
                  if( !m_iEinstufungID.Equals( value ))
                     m_bModified = true;
                  m_iEinstufungID = value; 
               }
           
        }
		
        
        private string m_strOrt = "";
		
        /// <summary>
        /// Independent of strOrtIT: each property has its own field and its own change check.
        /// </summary>
        public string strOrt 
        { 
           get { return m_strOrt; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strOrt.Equals( tmp ))
                     m_bModified = true;
                  m_strOrt = tmp; 
               }
           
        }
		
        
        private string m_strOrtIT = "";
		
        /// <summary>
        /// Uses the same null handling as strOrt. An empty string and null both end up as "", with
        /// no change flagged when the field is already empty.
        /// </summary>
        public string strOrtIT 
        { 
           get { return m_strOrtIT; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strOrtIT.Equals( tmp ))
                     m_bModified = true;
                  m_strOrtIT = tmp; 
               }
           
        }
		
        
        private string m_strArt = "";
		
        /// <summary>
        /// Free text with no validation; any string, including whitespace only, is stored and
        /// compared as is.
        /// </summary>
        public string strArt 
        { 
           get { return m_strArt; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strArt.Equals( tmp ))
                     m_bModified = true;
                  m_strArt = tmp; 
               }
           
        }
		
        
        /// <summary>
        /// Defaults to DateTime.MinValue. Nothing in this class checks that it lies before
        /// dtDatumEnde.
        /// </summary>
        private DateTime m_dtDatumStart;
		
        /// <summary>
        /// DateTime.Equals compares ticks only. A value with the same ticks but a different Kind is
        /// therefore not counted as a change, although the assignment below still stores the new
        /// Kind.
        /// </summary>
        public DateTime dtDatumStart 
        { 
           get { return m_dtDatumStart; }
           
           set {
                  if( !m_dtDatumStart.Equals( value ))
                     m_bModified = true;
                  m_dtDatumStart = value; 
               }
           
        }
		
        
        private DateTime m_dtDatumEnde;
		
        /// <summary>
        /// A change of only the time part, for example 08:00 to 09:00 on the same day, still sets
        /// m_bModified even though the indexer would show the same text for both.
        /// </summary>
        public DateTime dtDatumEnde 
        { 
           get { return m_dtDatumEnde; }
           
           set {
                  if( !m_dtDatumEnde.Equals( value ))
                     m_bModified = true;
                  m_dtDatumEnde = value; 
               }
           
        }
		
        
        private string m_strName = "";
		
        /// <summary>
        /// Not linked to strNameEnglisch or strNameIntern. The three names are set and tracked
        /// independently.
        /// </summary>
        public string strName 
        { 
           get { return m_strName; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strName.Equals( tmp ))
                     m_bModified = true;
                  m_strName = tmp; 
               }
           
        }
		
        
        private int m_iToBMWi;
		
        /// <summary>
        /// Any int is stored here; nothing limits it to 0 and 1.
        /// </summary>
        public int iToBMWi 
        { 
           get { return m_iToBMWi; }
           
           set {
                  if( !m_iToBMWi.Equals( value ))
                     m_bModified = true;
                  m_iToBMWi = value; 
               }
           
        }
		
        
        private int m_iFirmaID;
		
        /// <summary>
        /// Plain int reference value with no lookup or existence check in this class.
        /// </summary>
        public int iFirmaID 
        { 
           get { return m_iFirmaID; }
           
           set {
                  if( !m_iFirmaID.Equals( value ))
                     m_bModified = true;
                  m_iFirmaID = value; 
               }
           
        }
		
        
        private string m_strNameEnglisch = "";
		
        /// <summary>
        /// Null from a caller becomes "", so readers never have to test this property for null.
        /// </summary>
        public string strNameEnglisch 
        { 
           get { return m_strNameEnglisch; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strNameEnglisch.Equals( tmp ))
                     m_bModified = true;
                  m_strNameEnglisch = tmp; 
               }
           
        }
		
        
        /// <summary>
        /// An ordinary data field, distinct from the inherited m_bModified. Setting it raises that
        /// flag like any other field and has no further effect.
        /// </summary>
        private int m_iModification;
		
        public int iModification 
        { 
           get { return m_iModification; }
           
           set {
                  if( !m_iModification.Equals( value ))
                     m_bModified = true;
                  m_iModification = value; 
               }
           
        }
		
        
        private string m_strWert = "";
		
        /// <summary>
        /// Stored as text next to the long lWertEuro. No parsing or conversion links the two, so
        /// they can disagree.
        /// </summary>
        public string strWert 
        { 
           get { return m_strWert; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strWert.Equals( tmp ))
                     m_bModified = true;
                  m_strWert = tmp; 
               }
           
        }
		
        
        private string m_strBermerkung = "";
		
        /// <summary>
        /// Used under this exact spelling in the getter, the setter and the indexer key
        /// STRBERMERKUNG, so a rename has to touch all of them.
        /// </summary>
        public string strBermerkung 
        { 
           get { return m_strBermerkung; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strBermerkung.Equals( tmp ))
                     m_bModified = true;
                  m_strBermerkung = tmp; 
               }
           
        }
		
        
        private string m_strAuftragsart = "";
		
        /// <summary>
        /// Independent of strAuftragsartChk. Setting one never changes or checks the other.
        /// </summary>
        public string strAuftragsart 
        { 
           get { return m_strAuftragsart; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strAuftragsart.Equals( tmp ))
                     m_bModified = true;
                  m_strAuftragsart = tmp; 
               }
           
        }
		
        
        private string m_strFreigaben = "";
		
        /// <summary>
        /// Free text; no format is enforced when it is stored.
        /// </summary>
        public string strFreigaben 
        { 
           get { return m_strFreigaben; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strFreigaben.Equals( tmp ))
                     m_bModified = true;
                  m_strFreigaben = tmp; 
               }
           
        }
		
        
        private string m_strKAFree = "";
		
        /// <summary>
        /// Separate from strKAUsed. Neither value is computed from the other in this class.
        /// </summary>
        public string strKAFree 
        { 
           get { return m_strKAFree; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strKAFree.Equals( tmp ))
                     m_bModified = true;
                  m_strKAFree = tmp; 
               }
           
        }
		
        
        private string m_strKAUsed = "";
		
        /// <summary>
        /// Same null-to-empty rule as strKAFree; the change check compares the whole string.
        /// </summary>
        public string strKAUsed 
        { 
           get { return m_strKAUsed; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strKAUsed.Equals( tmp ))
                     m_bModified = true;
                  m_strKAUsed = tmp; 
               }
           
        }
		
        
        private string m_strFolgeauftragvon = "";
		
        /// <summary>
        /// Stored as plain text, with no check that it refers to an existing record.
        /// </summary>
        public string strFolgeauftragvon 
        { 
           get { return m_strFolgeauftragvon; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strFolgeauftragvon.Equals( tmp ))
                     m_bModified = true;
                  m_strFolgeauftragvon = tmp; 
               }
           
        }
		
        
        private int m_iDeleted;
		
        /// <summary>
        /// Only stored and tracked here. A non-zero value does not hide or remove the object
        /// through any code in this class.
        /// </summary>
        public int iDeleted 
        { 
           get { return m_iDeleted; }
           
           set {
                  if( !m_iDeleted.Equals( value ))
                     m_bModified = true;
                  m_iDeleted = value; 
               }
           
        }
		
        
        private string m_strNummerIntern = "";
		
        /// <summary>
        /// Not rebuilt from iNummerInternLfdNr and iNummerInternJahr. Changing those ints leaves
        /// this string as it was, and the reverse holds too.
        /// </summary>
        public string strNummerIntern 
        { 
           get { return m_strNummerIntern; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strNummerIntern.Equals( tmp ))
                     m_bModified = true;
                  m_strNummerIntern = tmp; 
               }
           
        }
		
        
        private string m_strUNQID = "";
		
        /// <summary>
        /// Free text; this class does not check it for uniqueness or format.
        /// </summary>
        public string strUNQID 
        { 
           get { return m_strUNQID; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strUNQID.Equals( tmp ))
                     m_bModified = true;
                  m_strUNQID = tmp; 
               }
           
        }
		
        
        private string m_strUserEdit = "";
		
        /// <summary>
        /// Set only when a caller assigns it; no setter in this class fills it in automatically.
        /// </summary>
        public string strUserEdit 
        { 
           get { return m_strUserEdit; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strUserEdit.Equals( tmp ))
                     m_bModified = true;
                  m_strUserEdit = tmp; 
               }
           
        }
		
        
        private string m_strUserAdd = "";
		
        /// <summary>
        /// Like strUserEdit, it changes only through explicit assignment, vSetData or the indexer.
        /// </summary>
        public string strUserAdd 
        { 
           get { return m_strUserAdd; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strUserAdd.Equals( tmp ))
                     m_bModified = true;
                  m_strUserAdd = tmp; 
               }
           
        }
		
        
        private DateTime m_dtDateEdit;
		
        /// <summary>
        /// Change-tracked like any other field. Other setters do not stamp this date when they run.
        /// </summary>
        public DateTime dtDateEdit 
        { 
           get { return m_dtDateEdit; }
           
           set {
                  if( !m_dtDateEdit.Equals( value ))
                     m_bModified = true;
                  m_dtDateEdit = value; 
               }
           
        }
		
        
        private DateTime m_dtDateAdd;
		
        /// <summary>
        /// Defaults to DateTime.MinValue until something assigns it, and the indexer then shows
        /// that minimum date.
        /// </summary>
        public DateTime dtDateAdd 
        { 
           get { return m_dtDateAdd; }
           
           set {
                  if( !m_dtDateAdd.Equals( value ))
                     m_bModified = true;
                  m_dtDateAdd = value; 
               }
           
        }
		
        
        private int m_iNATO;
		
        /// <summary>
        /// The indexer key INATO matches only this property. INATOMANAGEMENTID is a different,
        /// exact key with its own branch.
        /// </summary>
        public int iNATO 
        { 
           get { return m_iNATO; }
           
           set {
                  if( !m_iNATO.Equals( value ))
                     m_bModified = true;
                  m_iNATO = value; 
               }
           
        }
		
        
        private string m_strNameIntern = "";
		
        public string strNameIntern 
        { 
           get { return m_strNameIntern; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strNameIntern.Equals( tmp ))
                     m_bModified = true;
                  m_strNameIntern = tmp; 
               }
           
        }
		
        
        private int m_iEinstufungsliste;
		
        /// <summary>
        /// An int kept beside strEinstufungslistePath, strEinstufungslisteBemerkung and
        /// dtEinstufungslisteDatum, with no consistency check between them.
        /// </summary>
        public int iEinstufungsliste 
        { 
           get { return m_iEinstufungsliste; }
           
           set {
                  if( !m_iEinstufungsliste.Equals( value ))
                     m_bModified = true;
                  m_iEinstufungsliste = value; 
               }
           
        }
		
        
        private string m_strEinstufungslistePath = "";
		
        /// <summary>
        /// Stored as a plain string. No file-system check or path normalization happens in this
        /// class.
        /// </summary>
        public string strEinstufungslistePath 
        { 
           get { return m_strEinstufungslistePath; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strEinstufungslistePath.Equals( tmp ))
                     m_bModified = true;
                  m_strEinstufungslistePath = tmp; 
               }
           
        }
		
        
        private string m_strEinstufungslisteBemerkung = "";
		
        public string strEinstufungslisteBemerkung 
        { 
           get { return m_strEinstufungslisteBemerkung; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strEinstufungslisteBemerkung.Equals( tmp ))
                     m_bModified = true;
                  m_strEinstufungslisteBemerkung = tmp; 
               }
           
        }
		
        
        private string m_strBeteiligteNationen = "";
		
        /// <summary>
        /// Independent of strNationenText; the two strings are stored and compared separately.
        /// </summary>
        public string strBeteiligteNationen 
        { 
           get { return m_strBeteiligteNationen; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strBeteiligteNationen.Equals( tmp ))
                     m_bModified = true;
                  m_strBeteiligteNationen = tmp; 
               }
           
        }
		
        
        private int m_iDrittstaatenklausel;
		
        /// <summary>
        /// Any int is stored; no range is enforced.
        /// </summary>
        public int iDrittstaatenklausel 
        { 
           get { return m_iDrittstaatenklausel; }
           
           set {
                  if( !m_iDrittstaatenklausel.Equals( value ))
                     m_bModified = true;
                  m_iDrittstaatenklausel = value; 
               }
           
        }
		
        
        private string m_strSperrvermerkeText = "";
		
        public string strSperrvermerkeText 
        { 
           // Text is stored exactly as given, including line breaks, and compared ordinally on
           // each set.
           get { return m_strSperrvermerkeText; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strSperrvermerkeText.Equals( tmp ))
                     m_bModified = true;
                  m_strSperrvermerkeText = tmp; 
               }
           
        }
		
        
        private string m_strNationenText = "";
		
        public string strNationenText 
        { 
           get { return m_strNationenText; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strNationenText.Equals( tmp ))
                     m_bModified = true;
                  m_strNationenText = tmp; 
               }
           
        }
		
        
        private int m_iKryptoAnteil;
		
        /// <summary>
        /// Independent of iELOKAAnteil; both are plain ints with separate change checks.
        /// </summary>
        public int iKryptoAnteil 
        { 
           get { return m_iKryptoAnteil; }
           
           set {
                  if( !m_iKryptoAnteil.Equals( value ))
                     m_bModified = true;
                  m_iKryptoAnteil = value; 
               }
           
        }
		
        
        private int m_iELOKAAnteil;
		
        public int iELOKAAnteil 
        { 
           get { return m_iELOKAAnteil; }
           
           set {
                  if( !m_iELOKAAnteil.Equals( value ))
                     m_bModified = true;
                  m_iELOKAAnteil = value; 
               }
           
        }
		
        
        private int m_iMarker;
		
        public int iMarker 
        { 
           // Setting it marks the whole object modified, just like a change to any data column.
           get { return m_iMarker; }
           
           set {
                  if( !m_iMarker.Equals( value ))
                     m_bModified = true;
                  m_iMarker = value; 
               }
           
        }
		
        
        private string m_strAmtBezeichnungEng = "";
		
        public string strAmtBezeichnungEng 
        { 
           get { return m_strAmtBezeichnungEng; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strAmtBezeichnungEng.Equals( tmp ))
                     m_bModified = true;
                  m_strAmtBezeichnungEng = tmp; 
               }
           
        }
		
        
        private int m_iUANCount;
		
        public int iUANCount 
        { 
           // A stored count, not computed from any other field or collection here.
           get { return m_iUANCount; }
           
           set {
                  if( !m_iUANCount.Equals( value ))
                     m_bModified = true;
                  m_iUANCount = value; 
               }
           
        }
		
        
        private DateTime m_dtAbschlBeurteilung;
		
        /// <summary>
        /// Kept separately from strAbschlBeurteilungText. Setting the date does not update the
        /// text.
        /// </summary>
        public DateTime dtAbschlBeurteilung 
        { 
           get { return m_dtAbschlBeurteilung; }
           
           set {
                  if( !m_dtAbschlBeurteilung.Equals( value ))
                     m_bModified = true;
                  m_dtAbschlBeurteilung = value; 
               }
           
        }
		
        
        private DateTime m_dtStatusAbfrage;
		
        /// <summary>
        /// Same tick-based change check as the other dates; DateTime.MinValue is the unset default.
        /// </summary>
        public DateTime dtStatusAbfrage 
        { 
           get { return m_dtStatusAbfrage; }
           
           set {
                  if( !m_dtStatusAbfrage.Equals( value ))
                     m_bModified = true;
                  m_dtStatusAbfrage = value; 
               }
           
        }
		
        
        private DateTime m_dtAuftragsmeldungIntern;
		
        public DateTime dtAuftragsmeldungIntern 
        { 
           get { return m_dtAuftragsmeldungIntern; }
           
           set {
                  if( !m_dtAuftragsmeldungIntern.Equals( value ))
                     m_bModified = true;
                  m_dtAuftragsmeldungIntern = value; 
               }
           
        }
		
        
        private int m_iAbstrahlsicherheit;
		
        /// <summary>
        /// Plain int with no range check in this class.
        /// </summary>
        public int iAbstrahlsicherheit 
        { 
           get { return m_iAbstrahlsicherheit; }
           
           set {
                  if( !m_iAbstrahlsicherheit.Equals( value ))
                     m_bModified = true;
                  m_iAbstrahlsicherheit = value; 
               }
           
        }
		
        
        private int m_iUebernahmeID;
		
        /// <summary>
        /// Like the other id fields, 0 is the default and what a null string becomes through the
        /// indexer.
        /// </summary>
        public int iUebernahmeID 
        { 
           get { return m_iUebernahmeID; }
           
           set {
                  if( !m_iUebernahmeID.Equals( value ))
                     m_bModified = true;
                  m_iUebernahmeID = value; 
               }
           
        }
		
        
        private int m_iNATOManagementID;
		
        public int iNATOManagementID 
        { 
           get { return m_iNATOManagementID; }
           
           set {
                  if( !m_iNATOManagementID.Equals( value ))
                     m_bModified = true;
                  m_iNATOManagementID = value; 
               }
           
        }
		
        
        private int m_iOCCAR;
		
        /// <summary>
        /// Each of iOCCAR, iEU, iWEU, iESA and iEurocontrol has its own field and change check;
        /// setting one never touches another.
        /// </summary>
        public int iOCCAR 
        { 
           get { return m_iOCCAR; }
           
           set {
                  if( !m_iOCCAR.Equals( value ))
                     m_bModified = true;
                  m_iOCCAR = value; 
               }
           
        }
		
        
        private int m_iEU;
		
        /// <summary>
        /// The indexer key IEU is matched exactly, so it does not also catch IEUROCONTROL, which
        /// has its own branch.
        /// </summary>
        public int iEU 
        { 
           get { return m_iEU; }
           
           set {
                  if( !m_iEU.Equals( value ))
                     m_bModified = true;
                  m_iEU = value; 
               }
           
        }
		
        
        private int m_iWEU;
		
        public int iWEU 
        { 
           get { return m_iWEU; }
           
           set {
                  if( !m_iWEU.Equals( value ))
                     m_bModified = true;
                  m_iWEU = value; 
               }
           
        }
		
        
        private int m_iESA;
		
        public int iESA 
        { 
           get { return m_iESA; }
           
           set {
                  if( !m_iESA.Equals( value ))
                     m_bModified = true;
                  m_iESA = value; 
               }
           
        }
		
        
        private int m_iEurocontrol;
		
        public int iEurocontrol 
        { 
           get { return m_iEurocontrol; }
           
           set {
                  if( !m_iEurocontrol.Equals( value ))
                     m_bModified = true;
                  m_iEurocontrol = value; 
               }
           
        }
		
        
        private string m_strAuftraggeberText = "";
		
        /// <summary>
        /// Text stored next to iAuftraggeberID but not derived from it.
        /// </summary>
        public string strAuftraggeberText 
        { 
           get { return m_strAuftraggeberText; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strAuftraggeberText.Equals( tmp ))
                     m_bModified = true;
                  m_strAuftraggeberText = tmp; 
               }
           
        }
		
        
        private string m_strAuftragsmeldungInternText = "";
		
        /// <summary>
        /// Free text beside dtAuftragsmeldungIntern, set independently of that date.
        /// </summary>
        public string strAuftragsmeldungInternText 
        { 
           get { return m_strAuftragsmeldungInternText; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strAuftragsmeldungInternText.Equals( tmp ))
                     m_bModified = true;
                  m_strAuftragsmeldungInternText = tmp; 
               }
           
        }
		
        
        private string m_strStatusAbfrageText = "";
		
        public string strStatusAbfrageText 
        { 
           get { return m_strStatusAbfrageText; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strStatusAbfrageText.Equals( tmp ))
                     m_bModified = true;
                  m_strStatusAbfrageText = tmp; 
               }
           
        }
		
        
        private string m_strAbschlBeurteilungText = "";
		
        /// <summary>
        /// Paired only by name with dtAbschlBeurteilung; the code keeps no link between them.
        /// </summary>
        public string strAbschlBeurteilungText 
        { 
           get { return m_strAbschlBeurteilungText; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strAbschlBeurteilungText.Equals( tmp ))
                     m_bModified = true;
                  m_strAbschlBeurteilungText = tmp; 
               }
           
        }
		
        
        private DateTime m_dtEinstufungslisteDatum;
		
        /// <summary>
        /// Not updated when iEinstufungsliste or strEinstufungslistePath changes.
        /// </summary>
        public DateTime dtEinstufungslisteDatum 
        { 
           get { return m_dtEinstufungslisteDatum; }
           
           set {
                  if( !m_dtEinstufungslisteDatum.Equals( value ))
                     m_bModified = true;
                  m_dtEinstufungslisteDatum = value; 
               }
           
        }
		
        
        private DateTime m_dtAuftragsdatum;
		
        public DateTime dtAuftragsdatum 
        { 
           get { return m_dtAuftragsdatum; }
           
           set {
                  if( !m_dtAuftragsdatum.Equals( value ))
                     m_bModified = true;
                  m_dtAuftragsdatum = value; 
               }
           
        }
		
        
        private DateTime m_dtAbmeldeDatum;
		
        /// <summary>
        /// Independent of strAbmeldeDatumText. The text is not produced by formatting this date.
        /// </summary>
        public DateTime dtAbmeldeDatum 
        { 
           get { return m_dtAbmeldeDatum; }
           
           set {
                  if( !m_dtAbmeldeDatum.Equals( value ))
                     m_bModified = true;
                  m_dtAbmeldeDatum = value; 
               }
           
        }
		
        
        private string m_strAbmeldeDatumText = "";
		
        public string strAbmeldeDatumText 
        { 
           get { return m_strAbmeldeDatumText; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strAbmeldeDatumText.Equals( tmp ))
                     m_bModified = true;
                  m_strAbmeldeDatumText = tmp; 
               }
           
        }
		
        
        private int m_iProgrammID;
		
        public int iProgrammID 
        { 
           get { return m_iProgrammID; }
           
           set {
                  if( !m_iProgrammID.Equals( value ))
                     m_bModified = true;
                  m_iProgrammID = value; 
               }
           
        }
		
        
        private int m_iVerlaengert;
		
        /// <summary>
        /// No check ties it to dtVerlaengertDatum, so either can be set without the other.
        /// </summary>
        public int iVerlaengert 
        { 
           get { return m_iVerlaengert; }
           
           set {
                  if( !m_iVerlaengert.Equals( value ))
                     m_bModified = true;
                  m_iVerlaengert = value; 
               }
           
        }
		
        
        private DateTime m_dtVerlaengertDatum;
		
        public DateTime dtVerlaengertDatum 
        { 
           get { return m_dtVerlaengertDatum; }
           
           set {
                  if( !m_dtVerlaengertDatum.Equals( value ))
                     m_bModified = true;
                  m_dtVerlaengertDatum = value; 
               }
           
        }
		
        
        private string m_strAuftragsartChk = "";
		
        /// <summary>
        /// Stored and compared like any other string, separate from strAuftragsart.
        /// </summary>
        public string strAuftragsartChk 
        { 
           get { return m_strAuftragsartChk; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strAuftragsartChk.Equals( tmp ))
                     m_bModified = true;
                  m_strAuftragsartChk = tmp; 
               }
           
        }
		
        
        private int m_iVergabeUA;
		
        /// <summary>
        /// Plain int with no range check.
        /// </summary>
        public int iVergabeUA 
        { 
           get { return m_iVergabeUA; }
           
           set {
                  if( !m_iVergabeUA.Equals( value ))
                     m_bModified = true;
                  m_iVergabeUA = value; 
               }
           
        }
		
        
        private DateTime m_dtFertigMeldeDatumIntern;
		
        public DateTime dtFertigMeldeDatumIntern 
        { 
           get { return m_dtFertigMeldeDatumIntern; }
           
           set {
                  if( !m_dtFertigMeldeDatumIntern.Equals( value ))
                     m_bModified = true;
                  m_dtFertigMeldeDatumIntern = value; 
               }
           
        }
		
        
        private string m_strELOKAPostFix = "";
		
        /// <summary>
        /// Null becomes "", so string concatenation with this value never meets null.
        /// </summary>
        public string strELOKAPostFix 
        { 
           get { return m_strELOKAPostFix; }
           
           set {
                  string tmp = value;
                  if( tmp == null ) tmp = "";
                  
                  if( !m_strELOKAPostFix.Equals( tmp ))
                     m_bModified = true;
                  m_strELOKAPostFix = tmp; 
               }
           
        }
		
        
        private DateTime m_dtVersandVSEIntern;
		
        public DateTime dtVersandVSEIntern 
        { 
           get { return m_dtVersandVSEIntern; }
           
           set {
                  if( !m_dtVersandVSEIntern.Equals( value ))
                     m_bModified = true;
                  m_dtVersandVSEIntern = value; 
               }
           
        }
		
        
        private int m_iArchiv;
		
        /// <summary>
        /// A non-zero value changes nothing else in this class; it is only stored and tracked.
        /// </summary>
        public int iArchiv 
        { 
           get { return m_iArchiv; }
           
           set {
                  if( !m_iArchiv.Equals( value ))
                     m_bModified = true;
                  m_iArchiv = value; 
               }
           
        }
		
        
        /// <summary>
        /// A long rather than an int, so values above 2,147,483,647 fit. The indexer parses it with
        /// Convert.ToInt64, so "3000000000" is accepted here but would overflow an int field.
        /// </summary>
        private long m_lWertEuro;
		
        public long lWertEuro 
        { 
           get { return m_lWertEuro; }
           
           set {
                  if( !m_lWertEuro.Equals( value ))
                     m_bModified = true;
                  m_lWertEuro = value; 
               }
           
        }
		
        
        private int m_iFlags;
		
        /// <summary>
        /// Compared as one whole int, so flipping any single bit changes the value and sets
        /// m_bModified.
        /// </summary>
        public int iFlags 
        { 
           get { return m_iFlags; }
           
           set {
                  if( !m_iFlags.Equals( value ))
                     m_bModified = true;
                  m_iFlags = value; 
               }
           
        }
		
        
        private int m_iNummerInternLfdNr;
		
        /// <summary>
        /// Not combined with iNummerInternJahr or written into strNummerIntern by any code in this
        /// class.
        /// </summary>
        public int iNummerInternLfdNr 
        { 
           get { return m_iNummerInternLfdNr; }
           
           set {
                  if( !m_iNummerInternLfdNr.Equals( value ))
                     m_bModified = true;
                  m_iNummerInternLfdNr = value; 
               }
           
        }
		
        
        private int m_iNummerInternJahr;
		
        /// <summary>
        /// Stored as given; any int, including 0 or a negative value, is accepted.
        /// </summary>
        public int iNummerInternJahr 
        { 
           get { return m_iNummerInternJahr; }
           
           set {
                  if( !m_iNummerInternJahr.Equals( value ))
                     m_bModified = true;
                  m_iNummerInternJahr = value; 
               }
           
        }
		

	
        #endregion
        
        
        
        /// <summary>
        /// Gives access to every field as text by name, for code that only knows column names.
        /// Names are matched after upper-casing, so "strName", "STRNAME" and "StrName" reach the
        /// same property. Names this class does not own go to ExoBase.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // Upper-cased once here so the comparisons below can use exact Equals. A null
                // fieldname throws NullReferenceException at this call.
                fieldname = fieldname.ToUpper();

                #region Letztendliche Datenfelder
				// Checked from top to bottom and returns on the first match. Each name occurs only
				// once, so the order affects only how many comparisons run.
				if( fieldname.Equals( "ILFDNUMMER" ))
 				    return iLfdNummer.ToString(); 
				// String fields return their stored text. The initializers and setters keep them
				// non-null, and ToString on a string returns that same instance.
				if( fieldname.Equals( "STRSTAND" ))
 				    return strStand.ToString(); 
				if( fieldname.Equals( "STRAMTNAME" ))
 				    return strAmtName.ToString(); 
				if( fieldname.Equals( "STRAMTBEZEICHNUNG" ))
 				    return strAmtBezeichnung.ToString(); 
				// Ints are formatted with ToString, which gives plain digits and a leading minus
				// for negatives, so -3 reads as "-3".
				if( fieldname.Equals( "IAUFTRAGGEBERID" ))
 				    return iAuftraggeberID.ToString(); 
				if( fieldname.Equals( "STRAMTNUMMER" ))
 				    return strAmtNummer.ToString(); 
				if( fieldname.Equals( "IEINSTUFUNGID" ))
 				    return iEinstufungID.ToString(); 
				if( fieldname.Equals( "STRORT" ))
 				    return strOrt.ToString(); 
				if( fieldname.Equals( "STRORTIT" ))
 				    return strOrtIT.ToString(); 
				if( fieldname.Equals( "STRART" ))
 				    return strArt.ToString(); 
				// Dates are formatted with ToShortDateString, which drops the time and follows the
				// current culture's short date pattern. A value at 14:30 reads as its date alone,
				// and an unset field shows the date of DateTime.MinValue.
				if( fieldname.Equals( "DTDATUMSTART" ))
 				    return dtDatumStart.ToShortDateString();
				if( fieldname.Equals( "DTDATUMENDE" ))
 				    return dtDatumEnde.ToShortDateString();
				if( fieldname.Equals( "STRNAME" ))
 				    return strName.ToString(); 
				if( fieldname.Equals( "ITOBMWI" ))
 				    return iToBMWi.ToString(); 
				if( fieldname.Equals( "IFIRMAID" ))
 				    return iFirmaID.ToString(); 
				if( fieldname.Equals( "STRNAMEENGLISCH" ))
 				    return strNameEnglisch.ToString(); 
				if( fieldname.Equals( "IMODIFICATION" ))
 				    return iModification.ToString(); 
				if( fieldname.Equals( "STRWERT" ))
 				    return strWert.ToString(); 
				if( fieldname.Equals( "STRBERMERKUNG" ))
 				    return strBermerkung.ToString(); 
				if( fieldname.Equals( "STRAUFTRAGSART" ))
 				    return strAuftragsart.ToString(); 
				if( fieldname.Equals( "STRFREIGABEN" ))
 				    return strFreigaben.ToString(); 
				if( fieldname.Equals( "STRKAFREE" ))
 				    return strKAFree.ToString(); 
				if( fieldname.Equals( "STRKAUSED" ))
 				    return strKAUsed.ToString(); 
				if( fieldname.Equals( "STRFOLGEAUFTRAGVON" ))
 				    return strFolgeauftragvon.ToString(); 
				if( fieldname.Equals( "IDELETED" ))
 				    return iDeleted.ToString(); 
				if( fieldname.Equals( "STRNUMMERINTERN" ))
 				    return strNummerIntern.ToString(); 
				if( fieldname.Equals( "STRUNQID" ))
 				    return strUNQID.ToString(); 
				if( fieldname.Equals( "STRUSEREDIT" ))
 				    return strUserEdit.ToString(); 
				if( fieldname.Equals( "STRUSERADD" ))
 				    return strUserAdd.ToString(); 
				// Reading a date and writing it back through this indexer is not a round trip: the
				// setter has no date branches, so the text goes to the base indexer instead.
				if( fieldname.Equals( "DTDATEEDIT" ))
 				    return dtDateEdit.ToShortDateString();
				if( fieldname.Equals( "DTDATEADD" ))
 				    return dtDateAdd.ToShortDateString();
				if( fieldname.Equals( "INATO" ))
 				    return iNATO.ToString(); 
				if( fieldname.Equals( "STRNAMEINTERN" ))
 				    return strNameIntern.ToString(); 
				if( fieldname.Equals( "IEINSTUFUNGSLISTE" ))
 				    return iEinstufungsliste.ToString(); 
				if( fieldname.Equals( "STREINSTUFUNGSLISTEPATH" ))
 				    return strEinstufungslistePath.ToString(); 
				if( fieldname.Equals( "STREINSTUFUNGSLISTEBEMERKUNG" ))
 				    return strEinstufungslisteBemerkung.ToString(); 
				if( fieldname.Equals( "STRBETEILIGTENATIONEN" ))
 				    return strBeteiligteNationen.ToString(); 
				if( fieldname.Equals( "IDRITTSTAATENKLAUSEL" ))
 				    return iDrittstaatenklausel.ToString(); 
				if( fieldname.Equals( "STRSPERRVERMERKETEXT" ))
 				    return strSperrvermerkeText.ToString(); 
				if( fieldname.Equals( "STRNATIONENTEXT" ))
 				    return strNationenText.ToString(); 
				if( fieldname.Equals( "IKRYPTOANTEIL" ))
 				    return iKryptoAnteil.ToString(); 
				if( fieldname.Equals( "IELOKAANTEIL" ))
 				    return iELOKAAnteil.ToString(); 
				if( fieldname.Equals( "IMARKER" ))
 				    return iMarker.ToString(); 
				if( fieldname.Equals( "STRAMTBEZEICHNUNGENG" ))
 				    return strAmtBezeichnungEng.ToString(); 
				if( fieldname.Equals( "IUANCOUNT" ))
 				    return iUANCount.ToString(); 
				if( fieldname.Equals( "DTABSCHLBEURTEILUNG" ))
 				    return dtAbschlBeurteilung.ToShortDateString();
				if( fieldname.Equals( "DTSTATUSABFRAGE" ))
 				    return dtStatusAbfrage.ToShortDateString();
				if( fieldname.Equals( "DTAUFTRAGSMELDUNGINTERN" ))
 				    return dtAuftragsmeldungIntern.ToShortDateString();
				if( fieldname.Equals( "IABSTRAHLSICHERHEIT" ))
 				    return iAbstrahlsicherheit.ToString(); 
				if( fieldname.Equals( "IUEBERNAHMEID" ))
 				    return iUebernahmeID.ToString(); 
				if( fieldname.Equals( "INATOMANAGEMENTID" ))
 				    return iNATOManagementID.ToString(); 
				if( fieldname.Equals( "IOCCAR" ))
 				    return iOCCAR.ToString(); 
				if( fieldname.Equals( "IEU" ))
 				    return iEU.ToString(); 
				if( fieldname.Equals( "IWEU" ))
 				    return iWEU.ToString(); 
				if( fieldname.Equals( "IESA" ))
 				    return iESA.ToString(); 
				if( fieldname.Equals( "IEUROCONTROL" ))
 				    return iEurocontrol.ToString(); 
				if( fieldname.Equals( "STRAUFTRAGGEBERTEXT" ))
 				    return strAuftraggeberText.ToString(); 
				if( fieldname.Equals( "STRAUFTRAGSMELDUNGINTERNTEXT" ))
 				    return strAuftragsmeldungInternText.ToString(); 
				if( fieldname.Equals( "STRSTATUSABFRAGETEXT" ))
 				    return strStatusAbfrageText.ToString(); 
				if( fieldname.Equals( "STRABSCHLBEURTEILUNGTEXT" ))
 				    return strAbschlBeurteilungText.ToString(); 
				if( fieldname.Equals( "DTEINSTUFUNGSLISTEDATUM" ))
 				    return dtEinstufungslisteDatum.ToShortDateString();
				if( fieldname.Equals( "DTAUFTRAGSDATUM" ))
 				    return dtAuftragsdatum.ToShortDateString();
				if( fieldname.Equals( "DTABMELDEDATUM" ))
 				    return dtAbmeldeDatum.ToShortDateString();
				if( fieldname.Equals( "STRABMELDEDATUMTEXT" ))
 				    return strAbmeldeDatumText.ToString(); 
				if( fieldname.Equals( "IPROGRAMMID" ))
 				    return iProgrammID.ToString(); 
				if( fieldname.Equals( "IVERLAENGERT" ))
 				    return iVerlaengert.ToString(); 
				if( fieldname.Equals( "DTVERLAENGERTDATUM" ))
 				    return dtVerlaengertDatum.ToShortDateString();
				if( fieldname.Equals( "STRAUFTRAGSARTCHK" ))
 				    return strAuftragsartChk.ToString(); 
				if( fieldname.Equals( "IVERGABEUA" ))
 				    return iVergabeUA.ToString(); 
				if( fieldname.Equals( "DTFERTIGMELDEDATUMINTERN" ))
 				    return dtFertigMeldeDatumIntern.ToShortDateString();
				if( fieldname.Equals( "STRELOKAPOSTFIX" ))
 				    return strELOKAPostFix.ToString(); 
				if( fieldname.Equals( "DTVERSANDVSEINTERN" ))
 				    return dtVersandVSEIntern.ToShortDateString();
				if( fieldname.Equals( "IARCHIV" ))
 				    return iArchiv.ToString(); 
				// A long is formatted like the ints, so large values print in full without
				// grouping separators.
				if( fieldname.Equals( "LWERTEURO" ))
 				    return lWertEuro.ToString(); 
				if( fieldname.Equals( "IFLAGS" ))
 				    return iFlags.ToString(); 
				if( fieldname.Equals( "INUMMERINTERNLFDNR" ))
 				    return iNummerInternLfdNr.ToString(); 
				// Last local name. Any name not matched so far continues to the base indexer
				// below.
				if( fieldname.Equals( "INUMMERINTERNJAHR" ))
 				    return iNummerInternJahr.ToString(); 

				#endregion
                

                // Unmatched names, including misspelt ones, reach ExoBase with the upper-cased
                // spelling, not the caller's. What comes back for an unknown name depends on the
                // base indexer.
                return base[fieldname];
            }
            // Writes go through the public properties, so every matched name gets the
            // null-to-empty rule and the m_bModified check. Numeric text is parsed with
            // Convert.ToInt32 or Convert.ToInt64: null yields 0, "" or "abc" throw
            // FormatException, and "3000000000" throws OverflowException for an int field.
            set
            {
                // Upper-cased again because the getter's conversion applies only to its own call.
                // The upper-cased name is also what base[fieldname] receives.
                fieldname = fieldname.ToUpper();

                #region Letztendliche Datenfelder
				// An else-if chain, so at most one branch runs. The final else sends every
				// unmatched name to base[fieldname], and that includes all date names, since none
				// of them has a branch here. For example, "iFlags" set to "12" becomes IFLAGS,
				// parses to 12, and marks the object modified if iFlags was not already 12.
				if( fieldname.Equals( "ILFDNUMMER" ))
                   iLfdNummer = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "STRSTAND" ))
                   strStand = value; 
				else
				if( fieldname.Equals( "STRAMTNAME" ))
                   strAmtName = value; 
				else
				if( fieldname.Equals( "STRAMTBEZEICHNUNG" ))
                   strAmtBezeichnung = value; 
				else
				if( fieldname.Equals( "IAUFTRAGGEBERID" ))
                   iAuftraggeberID = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "STRAMTNUMMER" ))
                   strAmtNummer = value; 
				else
				if( fieldname.Equals( "IEINSTUFUNGID" ))
                   iEinstufungID = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "STRORT" ))
                   strOrt = value; 
				else
				if( fieldname.Equals( "STRORTIT" ))
                   strOrtIT = value; 
				else
				if( fieldname.Equals( "STRART" ))
                   strArt = value; 
				else
				
				if( fieldname.Equals( "STRNAME" ))
                   strName = value; 
				else
				if( fieldname.Equals( "ITOBMWI" ))
                   iToBMWi = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "IFIRMAID" ))
                   iFirmaID = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "STRNAMEENGLISCH" ))
                   strNameEnglisch = value; 
				else
				if( fieldname.Equals( "IMODIFICATION" ))
                   iModification = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "STRWERT" ))
                   strWert = value; 
				else
				if( fieldname.Equals( "STRBERMERKUNG" ))
                   strBermerkung = value; 
				else
				if( fieldname.Equals( "STRAUFTRAGSART" ))
                   strAuftragsart = value; 
				else
				if( fieldname.Equals( "STRFREIGABEN" ))
                   strFreigaben = value; 
				else
				if( fieldname.Equals( "STRKAFREE" ))
                   strKAFree = value; 
				else
				if( fieldname.Equals( "STRKAUSED" ))
                   strKAUsed = value; 
				else
				if( fieldname.Equals( "STRFOLGEAUFTRAGVON" ))
                   strFolgeauftragvon = value; 
				else
				if( fieldname.Equals( "IDELETED" ))
                   iDeleted = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "STRNUMMERINTERN" ))
                   strNummerIntern = value; 
				else
				if( fieldname.Equals( "STRUNQID" ))
                   strUNQID = value; 
				else
				if( fieldname.Equals( "STRUSEREDIT" ))
                   strUserEdit = value; 
				else
				if( fieldname.Equals( "STRUSERADD" ))
                   strUserAdd = value; 
				else
				
				if( fieldname.Equals( "INATO" ))
                   iNATO = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "STRNAMEINTERN" ))
                   strNameIntern = value; 
				else
				if( fieldname.Equals( "IEINSTUFUNGSLISTE" ))
                   iEinstufungsliste = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "STREINSTUFUNGSLISTEPATH" ))
                   strEinstufungslistePath = value; 
				else
				if( fieldname.Equals( "STREINSTUFUNGSLISTEBEMERKUNG" ))
                   strEinstufungslisteBemerkung = value; 
				else
				if( fieldname.Equals( "STRBETEILIGTENATIONEN" ))
                   strBeteiligteNationen = value; 
				else
				if( fieldname.Equals( "IDRITTSTAATENKLAUSEL" ))
                   iDrittstaatenklausel = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "STRSPERRVERMERKETEXT" ))
                   strSperrvermerkeText = value; 
				else
				if( fieldname.Equals( "STRNATIONENTEXT" ))
                   strNationenText = value; 
				else
				if( fieldname.Equals( "IKRYPTOANTEIL" ))
                   iKryptoAnteil = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "IELOKAANTEIL" ))
                   iELOKAAnteil = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "IMARKER" ))
                   iMarker = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "STRAMTBEZEICHNUNGENG" ))
                   strAmtBezeichnungEng = value; 
				else
				if( fieldname.Equals( "IUANCOUNT" ))
                   iUANCount = Convert.ToInt32( value );
				else
				
				if( fieldname.Equals( "IABSTRAHLSICHERHEIT" ))
                   iAbstrahlsicherheit = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "IUEBERNAHMEID" ))
                   iUebernahmeID = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "INATOMANAGEMENTID" ))
                   iNATOManagementID = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "IOCCAR" ))
                   iOCCAR = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "IEU" ))
                   iEU = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "IWEU" ))
                   iWEU = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "IESA" ))
                   iESA = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "IEUROCONTROL" ))
                   iEurocontrol = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "STRAUFTRAGGEBERTEXT" ))
                   strAuftraggeberText = value; 
				else
				if( fieldname.Equals( "STRAUFTRAGSMELDUNGINTERNTEXT" ))
                   strAuftragsmeldungInternText = value; 
				else
				if( fieldname.Equals( "STRSTATUSABFRAGETEXT" ))
                   strStatusAbfrageText = value; 
				else
				if( fieldname.Equals( "STRABSCHLBEURTEILUNGTEXT" ))
                   strAbschlBeurteilungText = value; 
				else
				
				if( fieldname.Equals( "STRABMELDEDATUMTEXT" ))
                   strAbmeldeDatumText = value; 
				else
				if( fieldname.Equals( "IPROGRAMMID" ))
                   iProgrammID = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "IVERLAENGERT" ))
                   iVerlaengert = Convert.ToInt32( value );
				else
				
				if( fieldname.Equals( "STRAUFTRAGSARTCHK" ))
                   strAuftragsartChk = value; 
				else
				if( fieldname.Equals( "IVERGABEUA" ))
                   iVergabeUA = Convert.ToInt32( value );
				else
				
				if( fieldname.Equals( "STRELOKAPOSTFIX" ))
                   strELOKAPostFix = value; 
				else
				
				if( fieldname.Equals( "IARCHIV" ))
                   iArchiv = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "LWERTEURO" ))
                   lWertEuro = Convert.ToInt64( value );
				else
				if( fieldname.Equals( "IFLAGS" ))
                   iFlags = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "INUMMERINTERNLFDNR" ))
                   iNummerInternLfdNr = Convert.ToInt32( value );
				else
				if( fieldname.Equals( "INUMMERINTERNJAHR" ))
                   iNummerInternJahr = Convert.ToInt32( value );
				else
				
				#endregion
                
                    base[fieldname] = value;
            }
        }
            
    }
}
