/*
 * Holds one record of the "Anlagen" table as a serializable ExoBase subclass that tracks changes
 * per field. Each public property wraps one private field. String setters turn null into an empty
 * string, and every setter raises the inherited m_bModified flag only when the new value differs
 * from the stored one. The string indexer maps an upper-cased field name to a property: on read it
 * formats numbers with ToString and dates as short dates, on write it parses integers with
 * Convert.ToInt32, and it hands any unmatched name to the base indexer. pGetEmpty supplies a blank
 * instance of this exact type, and vSetData fills an instance with another instance's field
 * values, so together they can produce a copy.
 */
using System;
using BrareVan.Exchange.DocumentObjects;

namespace BrareVan.ExchangeObjects {
    [System.Serializable()]
    public class ExoAnlagen : ExoBase {
        
        /// <summary>
        /// Fields start at their type defaults: 0 for ints, DateTime.MinValue for dates and "" for
        /// strings. A fresh instance therefore reads back through the indexer as zeros, the short
        /// date of MinValue and empty strings, and no string getter returns null.
        /// </summary>
        int m_iNummer;
        
        string m_strBemerkung = "";
        
        DateTime m_dtBuild;
        
        string m_strUser = "";
        
        int m_iFlags;
        
        DateTime m_dtEditDate;
        
        string m_strEditUser = "";
        
        string m_strAusfertigungID = "";
        
        string m_strBezeichnung = "";
        
        string m_striLogID = "";
        
        string m_strLogVonBisID = "";
        
        string m_strChecksumme = "";
        
        int m_iTableVersion;
        
        int m_iSortIndex;
        
        DateTime m_dtZurueckStufen;
        
        string m_strErsteller = "";
        
        string m_strTgbNummerErsteller = "";
        
        int m_iTgbNummerJahrErsteller;
        
        string m_strTgbNummerGGradErsteller = "";
        
        string m_strTgbNummerZusatzErsteller = "";
        
        string m_strErstellDatum = "";
        
        string m_strErstellDatumFormat = "";
        
        string m_strAzErsteller = "";
        
        int m_iCopyCount;
        #region Properties

        /// <summary>
        /// Sets the inherited m_strTable to "Anlagen". Objects created by pGetEmpty get their table
        /// name this way too.
        /// </summary>
        public ExoAnlagen() {
            m_strTable = "Anlagen";
        }
        
        /// <summary>
        /// Runs base.vSetData first, then copies all 24 fields declared in this class. The fields
        /// are assigned directly rather than through the properties, so these assignments do not
        /// touch m_bModified themselves. Strings are immutable, so a later change on either object
        /// does not affect the other.
        /// </summary>
        public override void vSetData(ExoBase data) {
            base.vSetData(data);
            // The cast requires data to be an ExoAnlagen or a subclass of it; any other ExoBase
            // throws InvalidCastException here. If data is null and the base call returns, the
            // cast yields null and the first field read throws NullReferenceException.
            ExoAnlagen exo = (ExoAnlagen)(data);
            m_iNummer = exo.m_iNummer;
            m_strBemerkung = exo.m_strBemerkung;
            m_dtBuild = exo.m_dtBuild;
            m_strUser = exo.m_strUser;
            m_iFlags = exo.m_iFlags;
            m_dtEditDate = exo.m_dtEditDate;
            m_strEditUser = exo.m_strEditUser;
            m_strAusfertigungID = exo.m_strAusfertigungID;
            m_strBezeichnung = exo.m_strBezeichnung;
            m_striLogID = exo.m_striLogID;
            m_strLogVonBisID = exo.m_strLogVonBisID;
            m_strChecksumme = exo.m_strChecksumme;
            m_iTableVersion = exo.m_iTableVersion;
            m_iSortIndex = exo.m_iSortIndex;
            m_dtZurueckStufen = exo.m_dtZurueckStufen;
            m_strErsteller = exo.m_strErsteller;
            m_strTgbNummerErsteller = exo.m_strTgbNummerErsteller;
            m_iTgbNummerJahrErsteller = exo.m_iTgbNummerJahrErsteller;
            m_strTgbNummerGGradErsteller = exo.m_strTgbNummerGGradErsteller;
            m_strTgbNummerZusatzErsteller = exo.m_strTgbNummerZusatzErsteller;
            m_strErstellDatum = exo.m_strErstellDatum;
            m_strErstellDatumFormat = exo.m_strErstellDatumFormat;
            m_strAzErsteller = exo.m_strAzErsteller;
            m_iCopyCount = exo.m_iCopyCount;
        }
        
        /// <summary>
        /// Returns a new ExoAnlagen with default field values and the table name set by the
        /// constructor. Code that holds only an ExoBase can use it to get an empty object of the
        /// same concrete type.
        /// </summary>
        public override ExoBase pGetEmpty() {
            return new ExoAnlagen();
        }
        
        /// <summary>
        /// The int and DateTime setters compare with Equals before assigning. Moving iNummer from 5
        /// to 7 sets m_bModified to true, while writing 7 again afterwards changes nothing. Nothing
        /// in this class sets the flag back to false.
        /// </summary>
        public int iNummer {
            get {
                return m_iNummer;
            }
            set {
                if((!m_iNummer.Equals(value))) {
                    m_bModified = true;
                }
                m_iNummer = value;
            }
        }
        
        /// <summary>
        /// String setters replace null with "" before comparing, which keeps the backing field
        /// non-null. This stops the Equals call below and the indexer's ToString calls from
        /// throwing. It also means assigning null to a field that already holds "" does not mark
        /// the object modified.
        /// </summary>
        public string strBemerkung {
            get {
                return m_strBemerkung;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                // string.Equals compares ordinally and case-sensitively, so changing "abc" to
                // "ABC" marks the object modified, while assigning identical text does not.
                if((!m_strBemerkung.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strBemerkung = tmp;
            }
        }
        
        public DateTime dtBuild {
            get {
                return m_dtBuild;
            }
            set {
                // DateTime.Equals compares only Ticks and ignores Kind, so assigning the same tick
                // value with a different Kind leaves m_bModified untouched.
                if((!m_dtBuild.Equals(value))) {
                    m_bModified = true;
                }
                m_dtBuild = value;
            }
        }
        
        public string strUser {
            get {
                return m_strUser;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strUser.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strUser = tmp;
            }
        }
        
        /// <summary>
        /// A plain int with no masking or validation. Any value, including a negative one, is
        /// accepted and compared as a whole, so flipping a single bit counts as a change.
        /// </summary>
        public int iFlags {
            get {
                return m_iFlags;
            }
            set {
                if((!m_iFlags.Equals(value))) {
                    m_bModified = true;
                }
                m_iFlags = value;
            }
        }
        
        /// <summary>
        /// This class never sets dtEditDate or dtBuild automatically when another property changes.
        /// They change only through direct assignment or through vSetData.
        /// </summary>
        public DateTime dtEditDate {
            get {
                return m_dtEditDate;
            }
            set {
                if((!m_dtEditDate.Equals(value))) {
                    m_bModified = true;
                }
                m_dtEditDate = value;
            }
        }
        
        public string strEditUser {
            get {
                return m_strEditUser;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strEditUser.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strEditUser = tmp;
            }
        }
        
        public string strAusfertigungID {
            get {
                return m_strAusfertigungID;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strAusfertigungID.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strAusfertigungID = tmp;
            }
        }
        
        public string strBezeichnung {
            get {
                return m_strBezeichnung;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strBezeichnung.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strBezeichnung = tmp;
            }
        }
        
        public string striLogID {
            get {
                return m_striLogID;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_striLogID.Equals(tmp))) {
                    m_bModified = true;
                }
                m_striLogID = tmp;
            }
        }
        
        public string strLogVonBisID {
            get {
                return m_strLogVonBisID;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strLogVonBisID.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strLogVonBisID = tmp;
            }
        }
        
        /// <summary>
        /// Stored exactly as given. This class neither computes nor checks it, and changing any
        /// other field leaves it as it was.
        /// </summary>
        public string strChecksumme {
            get {
                return m_strChecksumme;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strChecksumme.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strChecksumme = tmp;
            }
        }
        
        public int iTableVersion {
            get {
                return m_iTableVersion;
            }
            set {
                if((!m_iTableVersion.Equals(value))) {
                    m_bModified = true;
                }
                m_iTableVersion = value;
            }
        }
        
        /// <summary>
        /// Only stored and compared here. Nothing in this class orders objects by it, and equal
        /// sort indices on different instances are not detected.
        /// </summary>
        public int iSortIndex {
            get {
                return m_iSortIndex;
            }
            set {
                if((!m_iSortIndex.Equals(value))) {
                    m_bModified = true;
                }
                m_iSortIndex = value;
            }
        }
        
        /// <summary>
        /// Changing only the time, for example from 10:00 to 15:30 on the same day, raises
        /// m_bModified. The indexer getter still shows the same text before and after, because it
        /// prints only the short date.
        /// </summary>
        public DateTime dtZurueckStufen {
            get {
                return m_dtZurueckStufen;
            }
            set {
                if((!m_dtZurueckStufen.Equals(value))) {
                    m_bModified = true;
                }
                m_dtZurueckStufen = value;
            }
        }
        
        public string strErsteller {
            get {
                return m_strErsteller;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strErsteller.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strErsteller = tmp;
            }
        }
        
        public string strTgbNummerErsteller {
            get {
                return m_strTgbNummerErsteller;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strTgbNummerErsteller.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strTgbNummerErsteller = tmp;
            }
        }
        
        /// <summary>
        /// A plain int with no range check, so 0 or negative values are stored unchanged. It is
        /// kept separate from strTgbNummerErsteller, and nothing here combines the two.
        /// </summary>
        public int iTgbNummerJahrErsteller {
            get {
                return m_iTgbNummerJahrErsteller;
            }
            set {
                if((!m_iTgbNummerJahrErsteller.Equals(value))) {
                    m_bModified = true;
                }
                m_iTgbNummerJahrErsteller = value;
            }
        }
        
        public string strTgbNummerGGradErsteller {
            get {
                return m_strTgbNummerGGradErsteller;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strTgbNummerGGradErsteller.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strTgbNummerGGradErsteller = tmp;
            }
        }
        
        public string strTgbNummerZusatzErsteller {
            get {
                return m_strTgbNummerZusatzErsteller;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strTgbNummerZusatzErsteller.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strTgbNummerZusatzErsteller = tmp;
            }
        }
        
        /// <summary>
        /// Held as text, not as a DateTime, next to strErstellDatumFormat. Nothing in this class
        /// parses it or checks it against that format, and the indexer returns it exactly as
        /// stored.
        /// </summary>
        public string strErstellDatum {
            get {
                return m_strErstellDatum;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strErstellDatum.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strErstellDatum = tmp;
            }
        }
        
        public string strErstellDatumFormat {
            get {
                return m_strErstellDatumFormat;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strErstellDatumFormat.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strErstellDatumFormat = tmp;
            }
        }
        
        public string strAzErsteller {
            get {
                return m_strAzErsteller;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strAzErsteller.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strAzErsteller = tmp;
            }
        }
        
        /// <summary>
        /// Neither vSetData nor pGetEmpty increments this value. A copy carries over the source
        /// object's count, and a blank instance starts at 0.
        /// </summary>
        public int iCopyCount {
            get {
                return m_iCopyCount;
            }
            set {
                if((!m_iCopyCount.Equals(value))) {
                    m_bModified = true;
                }
                m_iCopyCount = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Gives access to the properties by name as strings. The getter has a branch for all 24
        /// fields. The setter has branches for the 21 int and string fields, so the three DateTime
        /// field names fall through to the base indexer.
        /// </summary>
        public override string this[string fieldname] {
            get {
                // ToUpper makes the match case-insensitive, so "iNummer", "INUMMER" and "inummer"
                // all reach the first branch. It uses the current culture, and a null fieldname
                // throws NullReferenceException here.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("INUMMER"))
                    return iNummer.ToString();
                if (fieldname.Equals("STRBEMERKUNG"))
                    return strBemerkung.ToString();
                // Dates come back from ToShortDateString in the current culture's format, so the
                // time of day is dropped. A date that was never set shows the date of
                // DateTime.MinValue.
                if (fieldname.Equals("DTBUILD"))
                    return dtBuild.ToShortDateString();
                if (fieldname.Equals("STRUSER"))
                    return strUser.ToString();
                if (fieldname.Equals("IFLAGS"))
                    return iFlags.ToString();
                if (fieldname.Equals("DTEDITDATE"))
                    return dtEditDate.ToShortDateString();
                if (fieldname.Equals("STREDITUSER"))
                    return strEditUser.ToString();
                if (fieldname.Equals("STRAUSFERTIGUNGID"))
                    return strAusfertigungID.ToString();
                if (fieldname.Equals("STRBEZEICHNUNG"))
                    return strBezeichnung.ToString();
                if (fieldname.Equals("STRILOGID"))
                    return striLogID.ToString();
                if (fieldname.Equals("STRLOGVONBISID"))
                    return strLogVonBisID.ToString();
                if (fieldname.Equals("STRCHECKSUMME"))
                    return strChecksumme.ToString();
                if (fieldname.Equals("ITABLEVERSION"))
                    return iTableVersion.ToString();
                if (fieldname.Equals("ISORTINDEX"))
                    return iSortIndex.ToString();
                if (fieldname.Equals("DTZURUECKSTUFEN"))
                    return dtZurueckStufen.ToShortDateString();
                if (fieldname.Equals("STRERSTELLER"))
                    return strErsteller.ToString();
                if (fieldname.Equals("STRTGBNUMMERERSTELLER"))
                    return strTgbNummerErsteller.ToString();
                if (fieldname.Equals("ITGBNUMMERJAHRERSTELLER"))
                    return iTgbNummerJahrErsteller.ToString();
                if (fieldname.Equals("STRTGBNUMMERGGRADERSTELLER"))
                    return strTgbNummerGGradErsteller.ToString();
                if (fieldname.Equals("STRTGBNUMMERZUSATZERSTELLER"))
                    return strTgbNummerZusatzErsteller.ToString();
                if (fieldname.Equals("STRERSTELLDATUM"))
                    return strErstellDatum.ToString();
                if (fieldname.Equals("STRERSTELLDATUMFORMAT"))
                    return strErstellDatumFormat.ToString();
                if (fieldname.Equals("STRAZERSTELLER"))
                    return strAzErsteller.ToString();
                if (fieldname.Equals("ICOPYCOUNT"))
                    return iCopyCount.ToString();
                // Reached only when no branch above matched. The base indexer receives the name
                // already upper-cased, so "foo" arrives as "FOO".
                return base[fieldname];
            }
            // Branches are tested in order and each returns after its assignment. All assignments
            // go through the properties, so null handling and the m_bModified comparison apply.
            set {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("INUMMER")) {
                    // Convert.ToInt32 parses the text. "42" stores 42 and null stores 0. "4.2" or
                    // "abc" throws FormatException, and "99999999999" throws OverflowException; in
                    // those cases the field and m_bModified stay unchanged.
                    iNummer=Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRBEMERKUNG")) {
                    // The value passes through the property, so null becomes "" and m_bModified is
                    // raised only if the stored text actually changes.
                    strBemerkung=value;
                    return;
                }
                if (fieldname.Equals("STRUSER")) {
                    strUser=value;
                    return;
                }
                if (fieldname.Equals("IFLAGS")) {
                    iFlags=Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STREDITUSER")) {
                    strEditUser=value;
                    return;
                }
                if (fieldname.Equals("STRAUSFERTIGUNGID")) {
                    strAusfertigungID=value;
                    return;
                }
                if (fieldname.Equals("STRBEZEICHNUNG")) {
                    strBezeichnung=value;
                    return;
                }
                if (fieldname.Equals("STRILOGID")) {
                    striLogID=value;
                    return;
                }
                if (fieldname.Equals("STRLOGVONBISID")) {
                    strLogVonBisID=value;
                    return;
                }
                if (fieldname.Equals("STRCHECKSUMME")) {
                    strChecksumme=value;
                    return;
                }
                if (fieldname.Equals("ITABLEVERSION")) {
                    iTableVersion=Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("ISORTINDEX")) {
                    iSortIndex=Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRERSTELLER")) {
                    strErsteller=value;
                    return;
                }
                if (fieldname.Equals("STRTGBNUMMERERSTELLER")) {
                    strTgbNummerErsteller=value;
                    return;
                }
                if (fieldname.Equals("ITGBNUMMERJAHRERSTELLER")) {
                    iTgbNummerJahrErsteller=Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("STRTGBNUMMERGGRADERSTELLER")) {
                    strTgbNummerGGradErsteller=value;
                    return;
                }
                if (fieldname.Equals("STRTGBNUMMERZUSATZERSTELLER")) {
                    strTgbNummerZusatzErsteller=value;
                    return;
                }
                if (fieldname.Equals("STRERSTELLDATUM")) {
                    strErstellDatum=value;
                    return;
                }
                if (fieldname.Equals("STRERSTELLDATUMFORMAT")) {
                    strErstellDatumFormat=value;
                    return;
                }
                if (fieldname.Equals("STRAZERSTELLER")) {
                    strAzErsteller=value;
                    return;
                }
                if (fieldname.Equals("ICOPYCOUNT")) {
                    iCopyCount=Convert.ToInt32(value);
                    return;
                }
                // Names that match no branch here, including DTBUILD, DTEDITDATE and
                // DTZURUECKSTUFEN, go upper-cased to the base indexer, and the base indexer
                // decides what happens to them.
                base[fieldname]=value;
                return;
            }
        }
    }
}
