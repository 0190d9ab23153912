/*
 * Holds a flat set of typed values tagged with the table name UProjekte, as a serializable
 * subclass of ExoBase with a private field and a public property for each value. Each property
 * setter compares the incoming value with the stored one and raises the inherited m_bModified flag
 * only when they differ. Every string setter also turns null into an empty string. vSetData copies
 * every field from another instance straight into this one, and pGetEmpty returns a blank
 * instance, so calling the two in that order yields a copy. The string indexer maps upper-cased
 * field names to the properties, renders values as text on reads, parses text on writes, and
 * passes unknown names on to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
	/// <summary>
	/// Summary description for ExoUProjekte.
	/// </summary>
	[Serializable]
    public class ExoUProjekte : ExoBase
    {
        #region Emulated Fields
        #region Member Variables
        /// <summary>
        /// Integer fields start at 0 until a setter, vSetData or the indexer writes them, so a
        /// fresh instance reads back as "0" through the indexer.
        /// </summary>
        private int m_iProID;
        private int m_iLfdNummer;
        private int m_iEinstufungID;
        /// <summary>
        /// DateTime fields start at default(DateTime), which is DateTime.MinValue, and the indexer
        /// getter renders that minimum date like any other date, for example 01.01.0001 under a
        /// German culture.
        /// </summary>
        private DateTime m_dtDatumStart;
        private DateTime m_dtDatumEnde;
        /// <summary>
        /// String fields are initialised to "" rather than left null, so the Equals call in each
        /// setter and the ToString call in the indexer getter work on a fresh instance. The
        /// setters' null-to-empty rule keeps them non-null afterwards.
        /// </summary>
        private string m_strName = "";
        private int m_iFirmaID;
        /// <summary>
        /// Kept apart from m_lWertEuro below; the two are read and written independently, and
        /// setting one never changes the other.
        /// </summary>
        private string m_strWert = "";
        private string m_strBermerkung = "";
        private string m_strAuftragsart = "";
        /// <summary>
        /// The four m_dtDritt fields are plain dates with no ordering rule between them; nothing
        /// here checks one against another.
        /// </summary>
        private DateTime m_dtDrittAGan;
        private DateTime m_dtDrittAGer;
        private DateTime m_dtDrittKUan;
        private DateTime m_dtDrittKUer;
        private int m_iKatvorhanden;
        private string m_strVSDocs = "";
        private string m_strVSMats = "";
        private string m_strStand = "";
        private int m_iKryptoAnteil;
        private int m_iELOKAAnteil;
        private int m_iEinstufungsliste;
        private string m_strEinstufungslistePath = "";
        private string m_strEinstufungslisteBemerkung = "";
        private DateTime m_dtAbschlBeurteilung;
        private int m_iAbstrahlsicherheit;
        /// <summary>
        /// The add and edit stamps are ordinary fields: nothing in this class fills them
        /// automatically, so they change only when a caller assigns them or vSetData copies them.
        /// </summary>
        private DateTime m_dtAddDate;
        private string m_strAddUser = "";
        private DateTime m_dtEditDate;
        private string m_strEditUser = "";
        private string m_strFirmaText = "";
        private string m_strAbschlBeurteilungText = "";
        /// <summary>
        /// Like every other DateTime field, this one has no branch in the indexer setter, so it can
        /// be read by name but not written by name through this class.
        /// </summary>
        private DateTime m_dtEinstufungslisteDatum;
        private DateTime m_dtAuftragsdatum;
        private DateTime m_dtAbmeldeDatum;
        private string m_strAbmeldeDatumText = "";
        private int m_iPersonalID;
        private int m_iPartnerProjekt;
        private int m_iGlobalerRahmenvertrag;
        private DateTime m_dtAuftragsanzeige;
        private string m_strAuftragsanzeigeText = "";
        private string m_strAnfallendeVSSG = "";
        private string m_strAnfallendeVSMAT = "";
        private int m_iPersonalGestellung;
        private string m_strNummer = "";
        private string m_strOrt = "";
        private int m_iVSIT;
        private int m_iVerlaengert;
        private DateTime m_dtVerlaengertDatum;
        private string m_strIS12PrevSubContractor = "";
        private string m_strIS12PrevSubContactNo = "";
        private string m_strIS13Proposal = "";
        private string m_strIS13ProposalNo = "";
        private string m_strAuftragsartChk = "";
        private int m_iAnerkennungAusland;
        private int m_iGeheimschutzklausel;
        private int m_iVSNFDMerkblatt;
        private string m_strHinweise = "";
        private DateTime m_dtUAMeldungInternDatum;
        private string m_strUAMeldungIntern = "";
        /// <summary>
        /// Stored as an int like the other flags, and no code in this class looks at its value;
        /// writing it through the property marks the object modified like any other change.
        /// </summary>
        private int m_iDeleted;
        private int m_iMarker;
        /// <summary>
        /// A 64-bit value, so the indexer setter parses it with Convert.ToInt64. For example,
        /// "3000000000" fits here but would overflow an Int32.
        /// </summary>
        private long m_lWertEuro;
        private int m_iFlags;
        #endregion
        #endregion
		/// <summary>
		/// Creates an empty instance whose only non-default state is the inherited table name; all
		/// typed fields keep the defaults described above.
		/// </summary>
		public ExoUProjekte()
		{
			// Sets the inherited m_strTable so that every instance, including those produced by
			// pGetEmpty, carries the name UProjekte.
			m_strTable = "UProjekte";
		}
		/// <summary>
		/// Overwrites this object's state with that of another instance: first the ExoBase part
		/// through the base call, then every field declared here, one by one.
		/// </summary>
		public override void vSetData(ExoBase data)
		{
			// The base call runs first, so whatever ExoBase copies is in place before the fields
			// of this class are overwritten.
			base.vSetData (data);
            // The cast throws InvalidCastException when data is some other ExoBase subclass. If
            // data is null and the base call returns, the first field read below throws
            // NullReferenceException.
            ExoUProjekte exoTemp = (ExoUProjekte)data;
            // Fields are assigned directly rather than through the properties, so these
            // assignments neither compare values nor set m_bModified. Any flag state comes only
            // from whatever the base call does.
            m_iProID = exoTemp.m_iProID;
            m_iLfdNummer = exoTemp.m_iLfdNummer;
            m_iEinstufungID = exoTemp.m_iEinstufungID;
            m_dtDatumStart = exoTemp.m_dtDatumStart;
            m_dtDatumEnde = exoTemp.m_dtDatumEnde;
            // Strings are copied by reference, which is harmless because .NET strings are
            // immutable. The source's non-null invariant carries over without the setters' null
            // check.
            m_strName = exoTemp.m_strName;
            m_iFirmaID = exoTemp.m_iFirmaID;
            m_strWert = exoTemp.m_strWert;
            m_strBermerkung = exoTemp.m_strBermerkung;
            m_strAuftragsart = exoTemp.m_strAuftragsart;
            m_dtDrittAGan = exoTemp.m_dtDrittAGan;
            m_dtDrittAGer = exoTemp.m_dtDrittAGer;
            m_dtDrittKUan = exoTemp.m_dtDrittKUan;
            m_dtDrittKUer = exoTemp.m_dtDrittKUer;
            m_iKatvorhanden = exoTemp.m_iKatvorhanden;
            m_strVSDocs = exoTemp.m_strVSDocs;
            m_strVSMats = exoTemp.m_strVSMats;
            m_strStand = exoTemp.m_strStand;
            m_iKryptoAnteil = exoTemp.m_iKryptoAnteil;
            m_iELOKAAnteil = exoTemp.m_iELOKAAnteil;
            m_iEinstufungsliste = exoTemp.m_iEinstufungsliste;
            m_strEinstufungslistePath = exoTemp.m_strEinstufungslistePath;
            m_strEinstufungslisteBemerkung = exoTemp.m_strEinstufungslisteBemerkung;
            m_dtAbschlBeurteilung = exoTemp.m_dtAbschlBeurteilung;
            m_iAbstrahlsicherheit = exoTemp.m_iAbstrahlsicherheit;
            m_dtAddDate = exoTemp.m_dtAddDate;
            m_strAddUser = exoTemp.m_strAddUser;
            m_dtEditDate = exoTemp.m_dtEditDate;
            m_strEditUser = exoTemp.m_strEditUser;
            m_strFirmaText = exoTemp.m_strFirmaText;
            m_strAbschlBeurteilungText = exoTemp.m_strAbschlBeurteilungText;
            m_dtEinstufungslisteDatum = exoTemp.m_dtEinstufungslisteDatum;
            m_dtAuftragsdatum = exoTemp.m_dtAuftragsdatum;
            m_dtAbmeldeDatum = exoTemp.m_dtAbmeldeDatum;
            m_strAbmeldeDatumText = exoTemp.m_strAbmeldeDatumText;
            m_iPersonalID = exoTemp.m_iPersonalID;
            m_iPartnerProjekt = exoTemp.m_iPartnerProjekt;
            m_iGlobalerRahmenvertrag = exoTemp.m_iGlobalerRahmenvertrag;
            m_dtAuftragsanzeige = exoTemp.m_dtAuftragsanzeige;
            m_strAuftragsanzeigeText = exoTemp.m_strAuftragsanzeigeText;
            m_strAnfallendeVSSG = exoTemp.m_strAnfallendeVSSG;
            m_strAnfallendeVSMAT = exoTemp.m_strAnfallendeVSMAT;
            m_iPersonalGestellung = exoTemp.m_iPersonalGestellung;
            m_strNummer = exoTemp.m_strNummer;
            m_strOrt = exoTemp.m_strOrt;
            m_iVSIT = exoTemp.m_iVSIT;
            m_iVerlaengert = exoTemp.m_iVerlaengert;
            m_dtVerlaengertDatum = exoTemp.m_dtVerlaengertDatum;
            m_strIS12PrevSubContractor = exoTemp.m_strIS12PrevSubContractor;
            m_strIS12PrevSubContactNo = exoTemp.m_strIS12PrevSubContactNo;
            m_strIS13Proposal = exoTemp.m_strIS13Proposal; 
            m_strIS13ProposalNo = exoTemp.m_strIS13ProposalNo; 
            m_strAuftragsartChk = exoTemp.m_strAuftragsartChk;
            m_iAnerkennungAusland = exoTemp.m_iAnerkennungAusland;
            m_iGeheimschutzklausel = exoTemp.m_iGeheimschutzklausel;
            m_iVSNFDMerkblatt = exoTemp.m_iVSNFDMerkblatt;
            m_strHinweise = exoTemp.m_strHinweise;
            m_dtUAMeldungInternDatum = exoTemp.m_dtUAMeldungInternDatum;
            m_strUAMeldungIntern = exoTemp.m_strUAMeldungIntern;
            m_iDeleted = exoTemp.m_iDeleted;
            m_iMarker = exoTemp.m_iMarker;
            // The 64-bit value is copied as is; no conversion or range check happens on the way.
            m_lWertEuro = exoTemp.m_lWertEuro;
            // This list must name every field declared above. A field added to the class but not
            // here would keep its old value in the target after the copy.
            m_iFlags = exoTemp.m_iFlags;
		}
		/// <summary>
		/// Supplies a blank instance of the same concrete type: zero integers, minimum dates, empty
		/// strings and the UProjekte table name. Calling vSetData on the result with an existing
		/// instance fills it with that instance's values.
		/// </summary>
		public override ExoBase pGetEmpty()
		{
			// A new object on each call, so changes to the returned instance never affect this
			// one.
			return new ExoUProjekte();
		}

        #region Properties
        /// <summary>
        /// Each integer property follows the same pattern: the getter returns the field, and the
        /// setter raises m_bModified only when the new value differs. Setting iProID from 5 to 5
        /// leaves the flag as it was, while 5 to 6 sets it.
        /// </summary>
        public int iProID
        {
            get { return m_iProID;}
            set 
            {
                // The flag is only ever raised here, never cleared, so a later write back to the
                // original value does not undo an earlier change mark.
                if( !m_iProID.Equals( value ) )
                    this.m_bModified = true;
                // The assignment runs even when the value is unchanged; for value types this has
                // no visible effect.
                m_iProID = value; 
            }
        }
        public int iLfdNummer
        {
            get { return m_iLfdNummer;}
            set 
            {
                if( !m_iLfdNummer.Equals( value ) )
                    this.m_bModified = true;
                m_iLfdNummer = value; 
            }
        }
        public int iEinstufungID
        {
            get { return m_iEinstufungID;}
            set
            {
                if( !m_iEinstufungID.Equals( value ) )
                    this.m_bModified = true;
                m_iEinstufungID = value;
            }
        }
        /// <summary>
        /// DateTime.Equals compares the tick counts only, so two values with the same ticks but a
        /// different Kind count as equal and leave m_bModified untouched.
        /// </summary>
        public DateTime dtDatumStart
        {
            get { return m_dtDatumStart;}
            set
            {
                if( !m_dtDatumStart.Equals( value ) )
                    this.m_bModified = true;
                // The full DateTime, including any time of day, is stored, even though the indexer
                // getter later returns only the date part.
                m_dtDatumStart = value;
            }
        }
        public DateTime dtDatumEnde
        {
            get { return m_dtDatumEnde;}
            set { 
                if( !m_dtDatumEnde.Equals( value ) )
                    this.m_bModified = true;
                m_dtDatumEnde = value; 
            }
        }
        /// <summary>
        /// String properties add one step to the pattern: null is normalised to "" before the
        /// comparison. Setting null on a field that already holds "" therefore does not mark the
        /// object modified.
        /// </summary>
        public string strName
        {
            get { return m_strName;}
            set { 
                // Without this step the Equals call below would still work, but the field could
                // become null and the indexer getter's ToString call on it would throw.
                if( value == null ) 
                    value = ""; 
                // string.Equals(string) is an ordinal, case-sensitive comparison, so changing
                // "abc" to "ABC" counts as a modification.
                if( !m_strName.Equals( value ) )
                    this.m_bModified = true;
                m_strName = value; 
            }
        }
        /// <summary>
        /// Independent of strFirmaText further down; this class keeps the id and the text side by
        /// side and never derives one from the other.
        /// </summary>
        public int iFirmaID
        {
            get
            {
                return m_iFirmaID;
            }
            set
            {
                if( !m_iFirmaID.Equals( value ) )
                    this.m_bModified = true;
                this.m_iFirmaID = value;
            }
        }
        public string strWert
        {
            get
            {
                return m_strWert;
            }
            set
            {
                if( value == null ) 
                    value = "";
                // Compares against the already normalised value, so null and "" are treated as the
                // same content.
                if( !m_strWert.Equals( value ) )
                    this.m_bModified = true;
                this.m_strWert = value;
            }
        }
        public string strBermerkung
        {
            get { return m_strBermerkung; }
            set { 
                if( value == null ) 
                value = ""; 
                if( !m_strBermerkung.Equals( value ) )
                    this.m_bModified = true;
                m_strBermerkung = value; 
            }
        }
        public string strAuftragsart
        {
            get { return m_strAuftragsart; }
            set { 
                if( value == null )
                    value = ""; 
                if( !m_strAuftragsart.Equals( value ) )
                    this.m_bModified = true;
                m_strAuftragsart = value; 
            }
        }
        public DateTime dtDrittAGan
        {
            get { return m_dtDrittAGan; }
            set { 
                if( !m_dtDrittAGan.Equals( value ) )
                    this.m_bModified = true;
                m_dtDrittAGan = value; 
            }
        }
        public DateTime dtDrittAGer
        {
            get { return m_dtDrittAGer; }
            set { 
                if( !m_dtDrittAGer.Equals( value ) )
                    this.m_bModified = true;
                m_dtDrittAGer = value; 
            }
        }
        public DateTime dtDrittKUan
        {
            get { return m_dtDrittKUan; }
            set { 
                if( !m_dtDrittKUan.Equals( value ) )
                    this.m_bModified = true;
                m_dtDrittKUan = value; 
            }
        }
        public DateTime dtDrittKUer
        {
            get { return m_dtDrittKUer; }
            set { 
                if( !m_dtDrittKUer.Equals( value ) )
                    this.m_bModified = true;
                m_dtDrittKUer = value; 
            }
        }
        /// <summary>
        /// An int like the identifiers above; the class places no range on it, and any int,
        /// including negative ones, is accepted and marks the object modified when it differs.
        /// </summary>
        public int iKatvorhanden
        {
            get { return m_iKatvorhanden; }
            set { 
                if( !m_iKatvorhanden.Equals( value ) )
                    this.m_bModified = true;
                m_iKatvorhanden = value; 
            }
        }
        public string strVSDocs
        {
            get { return m_strVSDocs; }
            set
            {
                if( value == null )
                    value = "";
                if( !m_strVSDocs.Equals( value ) )
                    this.m_bModified = true;
                m_strVSDocs = value;
            }
        }
        public string strVSMats
        {
            get { return m_strVSMats; }
            set { 
                if( value == null ) 
                    value = ""; 
                if( !m_strVSMats.Equals( value ) )
                    this.m_bModified = true;
                m_strVSMats = value; 
            }
        }
        public string strStand
        {
            get { return m_strStand; }
            set {
                if( value == null ) 
                    value = ""; 
                if( !m_strStand.Equals( value ) )
                    this.m_bModified = true;
                m_strStand = value; 
            }
        }
        public int iKryptoAnteil
        {
            get { return m_iKryptoAnteil; }
            set { 
                if( !m_iKryptoAnteil.Equals( value ) )
                    this.m_bModified = true;
                m_iKryptoAnteil = value; 
            }
        }
        public int iELOKAAnteil
        {
            get { return m_iELOKAAnteil; }
            set { 
                if( !m_iELOKAAnteil.Equals( value ) )
                    this.m_bModified = true;
                m_iELOKAAnteil = value; 
            }
        }
        public int iEinstufungsliste
        {
            get { return m_iEinstufungsliste; }
            set { 
                if( !m_iEinstufungsliste.Equals( value ) )
                    this.m_bModified = true;
                m_iEinstufungsliste = value; 
            }
        }
        public string strEinstufungslistePath
        {
            get { return m_strEinstufungslistePath; }
            set {
                if( value == null ) 
                    value = ""; 
                if( !m_strEinstufungslistePath.Equals( value ) )
                    this.m_bModified = true;
                m_strEinstufungslistePath = value; 
            }
        }
        public string strEinstufungslisteBemerkung
        {
            get { return m_strEinstufungslisteBemerkung; }
            set { 
                if( value == null ) 
                    value = ""; 
                if( !m_strEinstufungslisteBemerkung.Equals( value ) )
                    this.m_bModified = true;
                m_strEinstufungslisteBemerkung = value; 
            }
        }
        public DateTime dtAbschlBeurteilung
        {
            get { return m_dtAbschlBeurteilung; }
            set { 
                if( !m_dtAbschlBeurteilung.Equals( value ) )
                    this.m_bModified = true;
                m_dtAbschlBeurteilung = value; 
            }
        }
        public int iAbstrahlsicherheit
        {
            get { return m_iAbstrahlsicherheit; }
            set {
                if( !m_iAbstrahlsicherheit.Equals( value ) )
                    this.m_bModified = true;
                m_iAbstrahlsicherheit = value; 
            }
        }
        /// <summary>
        /// Setting this stamp counts as a modification like any other value, so assigning a new add
        /// date by itself raises m_bModified.
        /// </summary>
        public DateTime dtAddDate
        {
            get { return m_dtAddDate; }
            set { 
                if( !m_dtAddDate.Equals( value ) )
                    this.m_bModified = true;
                m_dtAddDate = value; 
            }
        }
        public string strAddUser
        {
            get { return m_strAddUser; }
            set { 
                if( value == null ) 
                    value = ""; 
                if( !m_strAddUser.Equals( value ) )
                    this.m_bModified = true;
                m_strAddUser = value; 
            }
        }
        /// <summary>
        /// The same holds for the edit stamp: nothing here updates it when other properties change,
        /// and the caller must assign it explicitly.
        /// </summary>
        public DateTime dtEditDate
        {
            get { return m_dtEditDate; }
            set {
                if( !m_dtEditDate.Equals( value ) )
                    this.m_bModified = true;
                m_dtEditDate = value; 
            }
        }
        public string strEditUser
        {
            get { return m_strEditUser; }
            set {
                if( value == null ) 
                    value = ""; 
                if( !m_strEditUser.Equals( value ) )
                    this.m_bModified = true;
                m_strEditUser = value; 
            }
        }
        public string strFirmaText
        {
            get { return m_strFirmaText; }
            set {
                if( value == null ) 
                    value = ""; 
                if( !m_strFirmaText.Equals( value ) )
                    this.m_bModified = true;
                m_strFirmaText = value; 
            }
        }
        public string strAbschlBeurteilungText
        {
            get { return m_strAbschlBeurteilungText; }
            set {
                if( value == null ) 
                    value = ""; 
                if( !m_strAbschlBeurteilungText.Equals( value ) )
                    this.m_bModified = true;
                m_strAbschlBeurteilungText = value; 
            }
        }
        public DateTime dtEinstufungslisteDatum
        {
            get { return m_dtEinstufungslisteDatum; }
            set { 
                if( !m_dtEinstufungslisteDatum.Equals( value ) )
                    this.m_bModified = true;
                m_dtEinstufungslisteDatum = value; 
            }
        }
        public DateTime dtAuftragsdatum
        {
            get { return m_dtAuftragsdatum; }
            set { 
                if( !m_dtAuftragsdatum.Equals( value ) )
                    this.m_bModified = true;
                m_dtAuftragsdatum = value; 
            }
        }
        public DateTime dtAbmeldeDatum
        {
            get { return m_dtAbmeldeDatum; }
            set { 
                if( !m_dtAbmeldeDatum.Equals( value ) )
                    this.m_bModified = true;
                m_dtAbmeldeDatum = value; 
            }
        }
        public string strAbmeldeDatumText
        {
            get { return m_strAbmeldeDatumText; }
            set { 
                if( value == null ) 
                    value = ""; 
                if( !m_strAbmeldeDatumText.Equals( value ) )
                    this.m_bModified = true;
                m_strAbmeldeDatumText = value; 
            }
        }
        public int iPersonalID
        {
            get { return m_iPersonalID; }
            set { 
                if( !m_iPersonalID.Equals( value ) )
                    this.m_bModified = true;
                m_iPersonalID = value; 
            }
        }
        public int iPartnerProjekt
        {
            get { return m_iPartnerProjekt; }
            set { 
                if( !m_iPartnerProjekt.Equals( value ) )
                    this.m_bModified = true;
                m_iPartnerProjekt = value; 
            }
        }
        public int iGlobalerRahmenvertrag
        {
            get { return m_iGlobalerRahmenvertrag; }
            set { 
                if( !m_iGlobalerRahmenvertrag.Equals( value ) )
                    this.m_bModified = true;
                m_iGlobalerRahmenvertrag = value; 
            }
        }
        public DateTime dtAuftragsanzeige
        {
            get { return m_dtAuftragsanzeige; }
            set { 
                if( !m_dtAuftragsanzeige.Equals( value ) )
                    this.m_bModified = true;
                m_dtAuftragsanzeige = value; 
            }
        }
        public string strAuftragsanzeigeText
        {
            get { return m_strAuftragsanzeigeText; }
            set { 
                if( value == null ) 
                    value = ""; 
                if( !m_strAuftragsanzeigeText.Equals( value ) )
                    this.m_bModified = true;
                m_strAuftragsanzeigeText = value; 
            }
        }
        public string strAnfallendeVSSG
        {
            get { return m_strAnfallendeVSSG; }
            set {
                if( value == null ) 
                    value = ""; 
                if( !m_strAnfallendeVSSG.Equals( value ) )
                    this.m_bModified = true;
                m_strAnfallendeVSSG = value; 
            }
        }
        public string strAnfallendeVSMAT
        {
            get { return m_strAnfallendeVSMAT;}
            set
            {
                if( value == null )
                    value = "";
                if ( ! m_strAnfallendeVSMAT.Equals( value ) )
                    this.m_bModified = true;
                this.m_strAnfallendeVSMAT = value;
            }
        }
        /// <summary>
        /// Uses the same compare-then-flag logic as the other integer properties, written with an
        /// explicit this qualifier on the field.
        /// </summary>
        public int iPersonalGestellung
        {
            get { return m_iPersonalGestellung; }
            set
            {
                if ( ! m_iPersonalGestellung.Equals( value ) )
                    this.m_bModified = true;
                this.m_iPersonalGestellung = value;
            }
        }
        public string strNummer
        {
            get { return m_strNummer;}
            set
            { 
                if( value == null ) 
                    value = "";
                if( !m_strNummer.Equals( value ) )
                    this.m_bModified = true;
                m_strNummer = value; 
            }
        }
        public string strOrt
        {
            get { return m_strOrt; }
            set {
                if( value == null ) 
                    value = ""; 
                if( !m_strOrt.Equals( value ) )
                    this.m_bModified = true;
                m_strOrt = value; 
            }
        }
        public int iVSIT
        {
            get { return m_iVSIT; }
            set {
                if( !m_iVSIT.Equals( value ) )
                    this.m_bModified = true;
                m_iVSIT = value; 
            }
        }
        public int iVerlaengert
        {
            get { return m_iVerlaengert; }
            set { 
                if( !m_iVerlaengert.Equals( value ) )
                    this.m_bModified = true;
                m_iVerlaengert = value; 
            }
        }
        public DateTime dtVerlaengertDatum
        {
            get { return m_dtVerlaengertDatum; }
            set {
                if( !m_dtVerlaengertDatum.Equals( value ) )
                    this.m_bModified = true;
                m_dtVerlaengertDatum = value; 
            }
        }
        public string strIS12PrevSubContractor
        {
            get { return m_strIS12PrevSubContractor; }
            set {
                if( value == null ) 
                    value = ""; 
                if( !m_strIS12PrevSubContractor.Equals( value ) )
                    this.m_bModified = true;
                m_strIS12PrevSubContractor = value; 
            }
        }
        public string strIS12PrevSubContactNo
        {
            get { return m_strIS12PrevSubContactNo; }
            set { 
                if( value == null ) 
                    value = ""; 
                if( !m_strIS12PrevSubContactNo.Equals( value ) )
                    this.m_bModified = true;
                m_strIS12PrevSubContactNo = value; 
            }
        }
        public string strIS13Proposal
        {
            get { return m_strIS13Proposal; }
            set {
                if( value == null ) 
                    value = ""; 
                if( !m_strIS13Proposal.Equals( value ) )
                    this.m_bModified = true;
                m_strIS13Proposal = value; 
            }
        }
        public string strIS13ProposalNo
        {
            get { return m_strIS13ProposalNo; }
            set { 
                if( value == null ) 
                    value = ""; 
                if( !m_strIS13ProposalNo.Equals( value ) )
                    this.m_bModified = true;
                m_strIS13ProposalNo = value; 
            }
        }
        public string strAuftragsartChk
        {
            get { return m_strAuftragsartChk; }
            set {
                if( value == null ) 
                    value = ""; 
                if( !m_strAuftragsartChk.Equals( value ) )
                    this.m_bModified = true;
                m_strAuftragsartChk = value; 
            }
        }
        public int iAnerkennungAusland
        {
            get { return m_iAnerkennungAusland; }
            set { 
                if( !m_iAnerkennungAusland.Equals( value ) )
                    this.m_bModified = true;
                m_iAnerkennungAusland = value; 
            }
        }
        public int iGeheimschutzklausel
        {
            get { return m_iGeheimschutzklausel; }
            set { 
                if( !m_iGeheimschutzklausel.Equals( value ) )
                    this.m_bModified = true;
                m_iGeheimschutzklausel = value; 
            }
        }
        public int iVSNFDMerkblatt
        {
            get { return m_iVSNFDMerkblatt; }
            set { 
                if( !m_iVSNFDMerkblatt.Equals( value ) )
                    this.m_bModified = true;
                m_iVSNFDMerkblatt = value; 
            }
        }
        public string strHinweise
        {
            get { return m_strHinweise; }
            set {
                if( value == null ) 
                    value = ""; 
                if( !m_strHinweise.Equals( value ) )
                    this.m_bModified = true;
                m_strHinweise = value; 
            }
        }
        public DateTime dtUAMeldungInternDatum
        {
            get { return m_dtUAMeldungInternDatum; }
            set {
                if( !m_dtUAMeldungInternDatum.Equals( value ) )
                    this.m_bModified = true;
                m_dtUAMeldungInternDatum = value; 
            }
        }
        public string strUAMeldungIntern
        {
            get { return m_strUAMeldungIntern; }
            set { 
                if( value == null ) 
                    value = ""; 
                if( !m_strUAMeldungIntern.Equals( value ) )
                    this.m_bModified = true;
                m_strUAMeldungIntern = value; 
            }
        }
        /// <summary>
        /// Any differing int sets the flag, so changing this value from 0 to 1 marks the object
        /// modified just as a change in content would.
        /// </summary>
        public int iDeleted
        {
            get { return m_iDeleted; }
            set {
                if( !m_iDeleted.Equals( value ) )
                    this.m_bModified = true;
                m_iDeleted = value; 
            }
        }
        public int iMarker
        {
            get { return m_iMarker; }
            set { 
                if( !m_iMarker.Equals( value ) )
                    this.m_bModified = true;
                m_iMarker = value; 
            }
        }
        /// <summary>
        /// long.Equals compares the full 64-bit value, so a change in the high bits only, such as
        /// 4294967296 to 8589934592, is still detected.
        /// </summary>
        public long lWertEuro
        {
            get { return m_lWertEuro; }
            set {
                if( !m_lWertEuro.Equals( value ) )
                    this.m_bModified = true;
                m_lWertEuro = value; 
            }
        }
        /// <summary>
        /// Treated as a single int; the setter compares the whole value, so changing any one bit
        /// marks the object modified.
        /// </summary>
        public int iFlags
        {
            get { return m_iFlags; }
            set { 
                if( !m_iFlags.Equals( value ) )
                    this.m_bModified = true;
                m_iFlags = value; 
            }
        }
        /// <summary>
        /// Gives name-based access to every property as text, with names compared
        /// case-insensitively. The getter covers all fields, while the setter covers only the
        /// integer, long and string ones. Names this class does not know are passed to the ExoBase
        /// indexer in both directions.
        /// </summary>
        public override string this[string fieldname]
		{
			get
			{
				// Upper-casing lets "iProID", "IPROID" and "iproid" all reach the same branch. A
				// null fieldname throws NullReferenceException here before any comparison.
				fieldname = fieldname.ToUpper();
                // The checks run in sequence and return on the first match. Because each name
                // appears once, their order affects only how many comparisons a lookup takes, not
                // which value it returns.
                if( fieldname.Equals("IPROID") ) return iProID.ToString();
                if( fieldname.Equals("ILFDNUMMER") ) return iLfdNummer.ToString();
                if( fieldname.Equals("IEINSTUFUNGID") ) return iEinstufungID.ToString();
                // Dates come back through ToShortDateString, which follows the current culture and
                // drops the time. A value of 14:30 on 3 May 2021 therefore returns only the date,
                // and writing that text back cannot restore the time.
                if( fieldname.Equals("DTDATUMSTART") ) return dtDatumStart.ToShortDateString();
                if( fieldname.Equals("DTDATUMENDE") ) return dtDatumEnde.ToShortDateString();
                // ToString on a string returns the same string; the call relies on the setters
                // keeping these fields non-null.
                if( fieldname.Equals("STRNAME") ) return strName.ToString();
                // Integers are rendered with Int32.ToString under the current culture. For
                // example, 42 gives "42", and a negative value keeps its leading minus sign.
                if( fieldname.Equals("IFIRMAID") ) return iFirmaID.ToString();
                if( fieldname.Equals("STRWERT") ) return strWert.ToString();
                if( fieldname.Equals("STRBERMERKUNG") ) return strBermerkung.ToString();
                if( fieldname.Equals("STRAUFTRAGSART") ) return strAuftragsart.ToString();
                if( fieldname.Equals("DTDRITTAGAN") ) return dtDrittAGan.ToShortDateString();
                if( fieldname.Equals("DTDRITTAGER") ) return dtDrittAGer.ToShortDateString();
                if( fieldname.Equals("DTDRITTKUAN") ) return dtDrittKUan.ToShortDateString();
                if( fieldname.Equals("DTDRITTKUER") ) return dtDrittKUer.ToShortDateString();
                if( fieldname.Equals("IKATVORHANDEN") ) return iKatvorhanden.ToString();
                if( fieldname.Equals("STRVSDOCS") ) return strVSDocs.ToString();
                if( fieldname.Equals("STRVSMATS") ) return strVSMats.ToString();
                if( fieldname.Equals("STRSTAND") ) return strStand.ToString();
                if( fieldname.Equals("IKRYPTOANTEIL") ) return iKryptoAnteil.ToString();
                if( fieldname.Equals("IELOKAANTEIL") ) return iELOKAAnteil.ToString();
                if( fieldname.Equals("IEINSTUFUNGSLISTE") ) return iEinstufungsliste.ToString();
                if( fieldname.Equals("STREINSTUFUNGSLISTEPATH") ) return strEinstufungslistePath.ToString();
                if( fieldname.Equals("STREINSTUFUNGSLISTEBEMERKUNG") ) return strEinstufungslisteBemerkung.ToString();
                if( fieldname.Equals("DTABSCHLBEURTEILUNG") ) return dtAbschlBeurteilung.ToShortDateString();
                if( fieldname.Equals("IABSTRAHLSICHERHEIT") ) return iAbstrahlsicherheit.ToString();
                // The add date is rendered like every other date, so a never-set stamp comes back
                // as the culture's form of DateTime.MinValue rather than as an empty string.
                if( fieldname.Equals("DTADDDATE") ) return dtAddDate.ToShortDateString();
                if( fieldname.Equals("STRADDUSER") ) return strAddUser.ToString();
                if( fieldname.Equals("DTEDITDATE") ) return dtEditDate.ToShortDateString();
                if( fieldname.Equals("STREDITUSER") ) return strEditUser.ToString();
                if( fieldname.Equals("STRFIRMATEXT") ) return strFirmaText.ToString();
                if( fieldname.Equals("STRABSCHLBEURTEILUNGTEXT") ) return strAbschlBeurteilungText.ToString();
                if( fieldname.Equals("DTEINSTUFUNGSLISTEDATUM") ) return dtEinstufungslisteDatum.ToShortDateString();
                if( fieldname.Equals("DTAUFTRAGSDATUM") ) return dtAuftragsdatum.ToShortDateString();
                if( fieldname.Equals("DTABMELDEDATUM") ) return dtAbmeldeDatum.ToShortDateString();
                if( fieldname.Equals("STRABMELDEDATUMTEXT") ) return strAbmeldeDatumText.ToString();
                if( fieldname.Equals("IPERSONALID") ) return iPersonalID.ToString();
                if( fieldname.Equals("IPARTNERPROJEKT") ) return iPartnerProjekt.ToString();
                if( fieldname.Equals("IGLOBALERRAHMENVERTRAG") ) return iGlobalerRahmenvertrag.ToString();
                if( fieldname.Equals("DTAUFTRAGSANZEIGE") ) return dtAuftragsanzeige.ToShortDateString();
                if( fieldname.Equals("STRAUFTRAGSANZEIGETEXT") ) return strAuftragsanzeigeText.ToString();
                if( fieldname.Equals("STRANFALLENDEVSSG") ) return strAnfallendeVSSG.ToString();
                if( fieldname.Equals("STRANFALLENDEVSMAT") ) return strAnfallendeVSMAT.ToString();
                if( fieldname.Equals("IPERSONALGESTELLUNG") ) return iPersonalGestellung.ToString();
                if( fieldname.Equals("STRNUMMER") ) return strNummer.ToString();
                if( fieldname.Equals("STRORT") ) return strOrt.ToString();
                if( fieldname.Equals("IVSIT") ) return iVSIT.ToString();
                if( fieldname.Equals("IVERLAENGERT") ) return iVerlaengert.ToString();
                if( fieldname.Equals("DTVERLAENGERTDATUM") ) return dtVerlaengertDatum.ToShortDateString();
                if( fieldname.Equals("STRIS12PREVSUBCONTRACTOR") ) return strIS12PrevSubContractor.ToString();
                if( fieldname.Equals("STRIS12PREVSUBCONTACTNO") ) return strIS12PrevSubContactNo.ToString();
                if( fieldname.Equals("STRIS13PROPOSAL") ) return strIS13Proposal.ToString();
                if( fieldname.Equals("STRIS13PROPOSALNO") ) return strIS13ProposalNo.ToString();
                if( fieldname.Equals("STRAUFTRAGSARTCHK") ) return strAuftragsartChk.ToString();
                if( fieldname.Equals("IANERKENNUNGAUSLAND") ) return iAnerkennungAusland.ToString();
                if( fieldname.Equals("IGEHEIMSCHUTZKLAUSEL") ) return iGeheimschutzklausel.ToString();
                if( fieldname.Equals("IVSNFDMERKBLATT") ) return iVSNFDMerkblatt.ToString();
                if( fieldname.Equals("STRHINWEISE") ) return strHinweise.ToString();
                if( fieldname.Equals("DTUAMELDUNGINTERNDATUM") ) return dtUAMeldungInternDatum.ToShortDateString();
                if( fieldname.Equals("STRUAMELDUNGINTERN") ) return strUAMeldungIntern.ToString();
                if( fieldname.Equals("IDELETED") ) return iDeleted.ToString();
                if( fieldname.Equals("IMARKER") ) return iMarker.ToString();
                // Rendered as a 64-bit number, so values beyond the Int32 range, such as
                // 3000000000, appear in full.
                if( fieldname.Equals("LWERTEURO") ) return lWertEuro.ToString();
                // The last branch of this class; a name reaching past it is not one of these
                // fields.
                if( fieldname.Equals("IFLAGS") ) return iFlags.ToString();
                // Any name not matched above is handed to the ExoBase indexer with its upper-cased
                // spelling, so the base sees "IID" even if the caller passed "iId".
                return base[fieldname];
			}
			// Only integer, long and string fields have branches. A DateTime name such as
			// "DTDATUMSTART" matches none of them and falls through to base[fieldname] = value, so
			// writing dates by name does not change these fields. Every branch assigns through the
			// property, so the modified flag and the null-to-empty rule still apply.
			set
			{
				// The same culture-based upper-casing as in the getter, applied again because the
				// setter receives its own copy of the name.
				fieldname = fieldname.ToUpper();
                // Convert.ToInt32 turns "42" into 42 and a null string into 0, but throws
                // FormatException for "" or "abc" and OverflowException for "3000000000". On any
                // of these exceptions the field keeps its old value and the flag is unchanged.
                // String branches pass value to the property, so null becomes "".
                if( fieldname.Equals("IPROID") ) iProID = Convert.ToInt32(value);
                else if( fieldname.Equals("ILFDNUMMER") ) iLfdNummer = Convert.ToInt32(value);
                else if( fieldname.Equals("IEINSTUFUNGID") ) iEinstufungID = Convert.ToInt32(value);
                else if( fieldname.Equals("STRNAME") ) strName = value;
                else if( fieldname.Equals("IFIRMAID") ) iFirmaID = Convert.ToInt32(value);
                else if( fieldname.Equals("STRWERT") ) strWert = value;
                else if( fieldname.Equals("STRBERMERKUNG") ) strBermerkung = value;
                else if( fieldname.Equals("STRAUFTRAGSART") ) strAuftragsart = value;
                else if( fieldname.Equals("IKATVORHANDEN") ) iKatvorhanden = Convert.ToInt32(value);
                else if( fieldname.Equals("STRVSDOCS") ) strVSDocs = value;
                else if( fieldname.Equals("STRVSMATS") ) strVSMats = value;
                else if( fieldname.Equals("STRSTAND") ) strStand = value;
                else if( fieldname.Equals("IKRYPTOANTEIL") ) iKryptoAnteil = Convert.ToInt32(value);
                else if( fieldname.Equals("IELOKAANTEIL") ) iELOKAAnteil = Convert.ToInt32(value);
                else if( fieldname.Equals("IEINSTUFUNGSLISTE") ) iEinstufungsliste = Convert.ToInt32(value);
                else if( fieldname.Equals("STREINSTUFUNGSLISTEPATH") ) strEinstufungslistePath = value;
                else if( fieldname.Equals("STREINSTUFUNGSLISTEBEMERKUNG") ) strEinstufungslisteBemerkung = value;
                else if( fieldname.Equals("IABSTRAHLSICHERHEIT") ) iAbstrahlsicherheit = Convert.ToInt32(value);
                else if( fieldname.Equals("STRADDUSER") ) strAddUser = value;
                else if( fieldname.Equals("STREDITUSER") ) strEditUser = value;
                else if( fieldname.Equals("STRFIRMATEXT") ) strFirmaText = value;
                else if( fieldname.Equals("STRABSCHLBEURTEILUNGTEXT") ) strAbschlBeurteilungText = value;
                else if( fieldname.Equals("STRABMELDEDATUMTEXT") ) strAbmeldeDatumText = value;
                else if( fieldname.Equals("IPERSONALID") ) iPersonalID = Convert.ToInt32(value);
                else if( fieldname.Equals("IPARTNERPROJEKT") ) iPartnerProjekt = Convert.ToInt32(value);
                else if( fieldname.Equals("IGLOBALERRAHMENVERTRAG") ) iGlobalerRahmenvertrag = Convert.ToInt32(value);
                else if( fieldname.Equals("STRAUFTRAGSANZEIGETEXT") ) strAuftragsanzeigeText = value;
                else if( fieldname.Equals("STRANFALLENDEVSSG") ) strAnfallendeVSSG = value;
                else if( fieldname.Equals("STRANFALLENDEVSMAT") ) strAnfallendeVSMAT = value;
                else if( fieldname.Equals("IPERSONALGESTELLUNG") ) iPersonalGestellung = Convert.ToInt32(value);
                else if( fieldname.Equals("STRNUMMER") ) strNummer = value;
                else if( fieldname.Equals("STRORT") ) strOrt = value;
                else if( fieldname.Equals("IVSIT") ) iVSIT = Convert.ToInt32(value);
                else if( fieldname.Equals("IVERLAENGERT") ) iVerlaengert = Convert.ToInt32(value);
                else if( fieldname.Equals("STRIS12PREVSUBCONTRACTOR") ) strIS12PrevSubContractor = value;
                else if( fieldname.Equals("STRIS12PREVSUBCONTACTNO") ) strIS12PrevSubContactNo = value;
                else if( fieldname.Equals("STRIS13PROPOSAL") ) strIS13Proposal = value;
                else if( fieldname.Equals("STRIS13PROPOSALNO") ) strIS13ProposalNo = value;
                else if( fieldname.Equals("STRAUFTRAGSARTCHK") ) strAuftragsartChk = value;
                else if( fieldname.Equals("IANERKENNUNGAUSLAND") ) iAnerkennungAusland = Convert.ToInt32(value);
                else if( fieldname.Equals("IGEHEIMSCHUTZKLAUSEL") ) iGeheimschutzklausel = Convert.ToInt32(value);
                else if( fieldname.Equals("IVSNFDMERKBLATT") ) iVSNFDMerkblatt = Convert.ToInt32(value);
                else if( fieldname.Equals("STRHINWEISE") ) strHinweise = value;
                else if( fieldname.Equals("STRUAMELDUNGINTERN") ) strUAMeldungIntern = value;
                else if( fieldname.Equals("IDELETED") ) iDeleted = Convert.ToInt32(value);
                else if( fieldname.Equals("IMARKER") ) iMarker = Convert.ToInt32(value);
                else if( fieldname.Equals("LWERTEURO") ) lWertEuro = Convert.ToInt64(value);
                else if( fieldname.Equals("IFLAGS") ) iFlags = Convert.ToInt32(value);
                else base[fieldname] = value;
			}
		}
        #endregion
	}
}
