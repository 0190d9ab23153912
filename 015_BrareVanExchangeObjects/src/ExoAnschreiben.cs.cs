/*
 * Holds one record of the "Anschreiben" table as a serializable ExoBase subclass that tracks
 * changes per field. Each of the 16 private fields has a property whose setter raises the
 * inherited m_bModified flag only when the value actually changes, and null strings are stored as
 * empty strings. The string indexer resolves an upper-cased field name to one of these properties.
 * It returns text on read, converts integers with Convert.ToInt32 on write, and passes any other
 * name to the base indexer. pGetEmpty supplies a blank instance of this type, and vSetData
 * overwrites an instance's fields with those of another instance.
 */
using System;
using BrareVan.Exchange.DocumentObjects;

namespace BrareVan.ExchangeObjects {
    [System.Serializable()]
    public class ExoAnschreiben : ExoBase {
        
        /// <summary>
        /// Strings start as "", ints as 0 and the two DateTime fields as DateTime.MinValue. Reading
        /// a fresh instance through the indexer therefore never meets a null string.
        /// </summary>
        string m_strAusfertigungenDetailsID = "";
        
        int m_iGGradStufeoAnl;
        
        int m_iGGradIDoAnl;
        
        DateTime m_dtBuild;
        
        string m_strUser = "";
        
        int m_iFlags;
        
        DateTime m_dtEditDate;
        
        string m_strEditUser = "";
        
        string m_striLogID = "";
        
        string m_strLogVonBisID = "";
        
        string m_strChecksumme = "";
        
        int m_iTableVersion;
        
        int m_iSortIndex;
        
        string m_strKorrekturText = "";
        
        DateTime m_dtKorrekturGeprueft;
        
        string m_strKorrekturGeprueftName = "";
        #region Properties

        /// <summary>
        /// Sets the inherited m_strTable to "Anschreiben" at construction. Blank objects from
        /// pGetEmpty get their table name this way too.
        /// </summary>
        public ExoAnschreiben() {
            m_strTable = "Anschreiben";
        }
        
        /// <summary>
        /// Runs base.vSetData first, then copies all 16 fields declared here directly. This
        /// bypasses the property setters and their m_bModified comparison.
        /// </summary>
        public override void vSetData(ExoBase data) {
            base.vSetData(data);
            // data must be an ExoAnschreiben or a subclass of it. Passing another type, such as an
            // ExoAnlagen, throws InvalidCastException after base.vSetData has already run.
            ExoAnschreiben exo = (ExoAnschreiben)(data);
            m_strAusfertigungenDetailsID = exo.m_strAusfertigungenDetailsID;
            m_iGGradStufeoAnl = exo.m_iGGradStufeoAnl;
            m_iGGradIDoAnl = exo.m_iGGradIDoAnl;
            m_dtBuild = exo.m_dtBuild;
            m_strUser = exo.m_strUser;
            m_iFlags = exo.m_iFlags;
            m_dtEditDate = exo.m_dtEditDate;
            m_strEditUser = exo.m_strEditUser;
            m_striLogID = exo.m_striLogID;
            m_strLogVonBisID = exo.m_strLogVonBisID;
            m_strChecksumme = exo.m_strChecksumme;
            m_iTableVersion = exo.m_iTableVersion;
            m_iSortIndex = exo.m_iSortIndex;
            m_strKorrekturText = exo.m_strKorrekturText;
            m_dtKorrekturGeprueft = exo.m_dtKorrekturGeprueft;
            m_strKorrekturGeprueftName = exo.m_strKorrekturGeprueftName;
        }
        
        /// <summary>
        /// Returns a new ExoAnschreiben with default values, so code typed against ExoBase can
        /// create an empty object of this concrete type.
        /// </summary>
        public override ExoBase pGetEmpty() {
            return new ExoAnschreiben();
        }
        
        /// <summary>
        /// null becomes "" before the ordinal comparison, so clearing with null and clearing with
        /// "" behave the same. Either marks the object modified only when the old value was not
        /// empty.
        /// </summary>
        public string strAusfertigungenDetailsID {
            get {
                return m_strAusfertigungenDetailsID;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strAusfertigungenDetailsID.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strAusfertigungenDetailsID = tmp;
            }
        }
        
        /// <summary>
        /// Only a different value raises m_bModified, for example a change from 2 to 3. Nothing in
        /// this class clears the flag again.
        /// </summary>
        public int iGGradStufeoAnl {
            get {
                return m_iGGradStufeoAnl;
            }
            set {
                if((!m_iGGradStufeoAnl.Equals(value))) {
                    m_bModified = true;
                }
                m_iGGradStufeoAnl = value;
            }
        }
        
        /// <summary>
        /// Independent of iGGradStufeoAnl. No code here keeps the two consistent or checks either
        /// one against a list of allowed values.
        /// </summary>
        public int iGGradIDoAnl {
            get {
                return m_iGGradIDoAnl;
            }
            set {
                if((!m_iGGradIDoAnl.Equals(value))) {
                    m_bModified = true;
                }
                m_iGGradIDoAnl = value;
            }
        }
        
        public DateTime dtBuild {
            get {
                return m_dtBuild;
            }
            set {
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
        /// Free text with no length limit or trimming. Leading and trailing spaces count, so "x"
        /// and "x " compare unequal and mark the object modified.
        /// </summary>
        public string strKorrekturText {
            get {
                return m_strKorrekturText;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strKorrekturText.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strKorrekturText = tmp;
            }
        }
        
        /// <summary>
        /// Not set automatically when strKorrekturText or strKorrekturGeprueftName changes; the
        /// three change independently. The indexer reads it only as a short date.
        /// </summary>
        public DateTime dtKorrekturGeprueft {
            get {
                return m_dtKorrekturGeprueft;
            }
            set {
                if((!m_dtKorrekturGeprueft.Equals(value))) {
                    m_bModified = true;
                }
                m_dtKorrekturGeprueft = value;
            }
        }
        
        public string strKorrekturGeprueftName {
            get {
                return m_strKorrekturGeprueftName;
            }
            set {
                string tmp;
                if(value != null) {
                    tmp = value;
                }
                else {
                    tmp="";
                }
                if((!m_strKorrekturGeprueftName.Equals(tmp))) {
                    m_bModified = true;
                }
                m_strKorrekturGeprueftName = tmp;
            }
        }
        #endregion
        
        /// <summary>
        /// Gives access to the properties by name as strings. The getter covers all 16 fields. The
        /// setter has branches for the 13 string and int fields, so DTBUILD, DTEDITDATE and
        /// DTKORREKTURGEPRUEFT fall through to the base indexer.
        /// </summary>
        public override string this[string fieldname] {
            get {
                // Upper-casing first means "strUser" and "STRUSER" match alike, using the current
                // culture. This upper-cased name is also what reaches the base indexer if nothing
                // here matches. A null fieldname throws NullReferenceException.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRAUSFERTIGUNGENDETAILSID"))
                    return strAusfertigungenDetailsID.ToString();
                if (fieldname.Equals("IGGRADSTUFEOANL"))
                    return iGGradStufeoAnl.ToString();
                if (fieldname.Equals("IGGRADIDOANL"))
                    return iGGradIDoAnl.ToString();
                // Short-date formatting drops the time, so 08:00 and 17:00 on the same day give
                // identical text.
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
                if (fieldname.Equals("STRKORREKTURTEXT"))
                    return strKorrekturText.ToString();
                if (fieldname.Equals("DTKORREKTURGEPRUEFT"))
                    return dtKorrekturGeprueft.ToShortDateString();
                if (fieldname.Equals("STRKORREKTURGEPRUEFTNAME"))
                    return strKorrekturGeprueftName.ToString();
                // Fallback for names that no branch above matched. The name is passed on already
                // upper-cased.
                return base[fieldname];
            }
            // Tested in order, and the first match assigns through its property and returns.
            // String values go through null-to-"" handling, and every branch gets the m_bModified
            // comparison.
            set {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRAUSFERTIGUNGENDETAILSID")) {
                    strAusfertigungenDetailsID=value;
                    return;
                }
                if (fieldname.Equals("IGGRADSTUFEOANL")) {
                    // Convert.ToInt32 accepts surrounding whitespace, so " 12 " stores 12, and
                    // null stores 0. An empty string or "1,5" throws FormatException before
                    // anything is assigned.
                    iGGradStufeoAnl=Convert.ToInt32(value);
                    return;
                }
                if (fieldname.Equals("IGGRADIDOANL")) {
                    iGGradIDoAnl=Convert.ToInt32(value);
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
                if (fieldname.Equals("STRKORREKTURTEXT")) {
                    strKorrekturText=value;
                    return;
                }
                if (fieldname.Equals("STRKORREKTURGEPRUEFTNAME")) {
                    strKorrekturGeprueftName=value;
                    return;
                }
                // Reached for unmatched names and for the three DateTime field names. The value
                // string is passed on unchanged.
                base[fieldname]=value;
                return;
            }
        }
    }
}
