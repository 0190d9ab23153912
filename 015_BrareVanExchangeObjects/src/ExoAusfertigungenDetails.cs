/*
 * Holds one AusfertigungenDetails record as a serializable ExoBase subclass, built from private
 * fields with defaults, typed properties over them, and a string indexer that reads or writes a
 * field by its property name. Each property setter compares the old and new values and sets the
 * inherited m_bModified flag only when the value really changes. String setters turn null into an
 * empty string, so the string fields never hold null. vSetData copies every field from another
 * instance after letting the base copy its own state, and pGetEmpty returns a fresh instance with
 * default values. The indexer passes names it does not know on to the ExoBase indexer.
 */
namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Serializers that honour this attribute write out the private fields below along with the
    /// instance, so renaming or retyping a field changes the serialized form.
    /// </summary>
    [System.Serializable()]
    public class ExoAusfertigungenDetails : ExoBase
    {
        /// <summary>
        /// The constructor only sets the table name. All other fields keep their initializers
        /// below: numbers start at 0, strings are empty and dates hold default(DateTime), which is
        /// 1 January of year 1.
        /// </summary>
        public ExoAusfertigungenDetails()
            : base()
        {
            // m_strTable comes from ExoBase and is set to this fixed string, so every instance,
            // including those made by pGetEmpty, carries the same value.
            m_strTable = "AusfertigungenDetails";
        }

        /// <summary>
        /// Overwrites this instance with the state of data, the base part first and then every
        /// field declared here. data must be an ExoAusfertigungenDetails or a subclass of it,
        /// because the cast below throws InvalidCastException for any other ExoBase type.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            // The base state is copied before the cast. If the cast then fails, the base part has
            // already been overwritten while the fields here keep their old values.
            base.vSetData(data);

            ExoAusfertigungenDetails objEntry = (ExoAusfertigungenDetails)data;
            // Fields are copied directly rather than through the properties, so this copy does not
            // set m_bModified itself, even when values differ. Strings are immutable and the other
            // fields are value types, so neither instance can later change the other through these
            // fields.
            m_iSortIndex = objEntry.m_iSortIndex;
            m_dtBuild = objEntry.m_dtBuild;
            m_strUser = objEntry.m_strUser;
            m_striLogID = objEntry.m_striLogID;
            m_strAusfID = objEntry.m_strAusfID;
            m_strInfotraegerID = objEntry.m_strInfotraegerID;
            m_iAblageLfdNr = objEntry.m_iAblageLfdNr;
            m_iOrigGesamt = objEntry.m_iOrigGesamt;
            m_iAktGesamt = objEntry.m_iAktGesamt;
            m_iOrigStrGeh = objEntry.m_iOrigStrGeh;
            m_iAktStrGeh = objEntry.m_iAktStrGeh;
            m_iOrigGeh = objEntry.m_iOrigGeh;
            m_iAktGeh = objEntry.m_iAktGeh;
            m_iOrigVSV = objEntry.m_iOrigVSV;
            m_iAktVSV = objEntry.m_iAktVSV;
            m_iOrigNfD = objEntry.m_iOrigNfD;
            m_iAktNfD = objEntry.m_iAktNfD;
            m_iOrigOffen = objEntry.m_iOrigOffen;
            m_iAktOffen = objEntry.m_iAktOffen;
            m_strChecksumme = objEntry.m_strChecksumme;
            m_iFlags = objEntry.m_iFlags;
            m_dtLetztePruefung = objEntry.m_dtLetztePruefung;
            m_strNamePruefer = objEntry.m_strNamePruefer;
            m_iTableVersion = objEntry.m_iTableVersion;
            m_strKorrekturText = objEntry.m_strKorrekturText;
            m_dtKorrekturGeprueft = objEntry.m_dtKorrekturGeprueft;
            m_strKorrekturGeprueftName = objEntry.m_strKorrekturGeprueftName;
            m_strBegleitmaterial = objEntry.m_strBegleitmaterial;
            m_strEingebautErw1 = objEntry.m_strEingebautErw1;
            m_strEingebautErw2 = objEntry.m_strEingebautErw2;
            m_strEingebautErw3 = objEntry.m_strEingebautErw3;
            m_strLogVonBisID = objEntry.m_strLogVonBisID;
            m_dtEditDate = objEntry.m_dtEditDate;
            m_strEditUser = objEntry.m_strEditUser;
            m_strAblageID = objEntry.m_strAblageID;
            // A new field must also be added to this list, to the property region and to both
            // indexer accessors. Otherwise copies made here keep its old value without any error.
            m_strAnlageID = objEntry.m_strAnlageID;
        }

        /// <summary>
        /// Returns a new default instance of the same concrete type, with m_strTable already set by
        /// the constructor; nothing is copied from this instance.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoAusfertigungenDetails();
        }

        #region Properties

        /// <summary>
        /// Every property follows one pattern: the getter returns the field, and the setter sets
        /// m_bModified when the new value differs, then stores it. The flag is only ever raised
        /// here, never cleared, so assigning an equal value leaves it as it was. For example,
        /// setting iSortIndex from 3 to 3 changes nothing, while setting it from 3 to 4 raises the
        /// flag.
        /// </summary>
        public int iSortIndex
        {
            get { return m_iSortIndex; }
            set { if (!m_iSortIndex.Equals(value)) m_bModified = true; m_iSortIndex = value; }
        }
        public System.DateTime dtBuild
        {
            get { return m_dtBuild; }
            // DateTime.Equals compares only the tick count, so a value that differs from the
            // stored one only in its Kind does not set m_bModified, though it is still stored.
            set { if (!m_dtBuild.Equals(value)) m_bModified = true; m_dtBuild = value; }
        }
        public string strUser
        {
            get { return m_strUser; }
            // null is mapped to "" before the comparison, so Equals always gets a string and the
            // getter never returns null. string.Equals is ordinal and case-sensitive, so changing
            // only the letter case from "abc" to "ABC" counts as a modification.
            set { if (null == value) value = ""; if (!m_strUser.Equals(value)) m_bModified = true; m_strUser = value; }
        }
        public string striLogID
        {
            get { return m_striLogID; }
            set { if (null == value) value = ""; if (!m_striLogID.Equals(value)) m_bModified = true; m_striLogID = value; }
        }
        public string strAusfID
        {
            get { return m_strAusfID; }
            set { if (null == value) value = ""; if (!m_strAusfID.Equals(value)) m_bModified = true; m_strAusfID = value; }
        }
        public string strInfotraegerID
        {
            get { return m_strInfotraegerID; }
            set { if (null == value) value = ""; if (!m_strInfotraegerID.Equals(value)) m_bModified = true; m_strInfotraegerID = value; }
        }
        public int iAblageLfdNr
        {
            get { return m_iAblageLfdNr; }
            set { if (!m_iAblageLfdNr.Equals(value)) m_bModified = true; m_iAblageLfdNr = value; }
        }
        public int iOrigGesamt
        {
            get { return m_iOrigGesamt; }
            set { if (!m_iOrigGesamt.Equals(value)) m_bModified = true; m_iOrigGesamt = value; }
        }
        public int iAktGesamt
        {
            get { return m_iAktGesamt; }
            set { if (!m_iAktGesamt.Equals(value)) m_bModified = true; m_iAktGesamt = value; }
        }
        public int iOrigStrGeh
        {
            get { return m_iOrigStrGeh; }
            set { if (!m_iOrigStrGeh.Equals(value)) m_bModified = true; m_iOrigStrGeh = value; }
        }
        public int iAktStrGeh
        {
            get { return m_iAktStrGeh; }
            set { if (!m_iAktStrGeh.Equals(value)) m_bModified = true; m_iAktStrGeh = value; }
        }
        public int iOrigGeh
        {
            get { return m_iOrigGeh; }
            set { if (!m_iOrigGeh.Equals(value)) m_bModified = true; m_iOrigGeh = value; }
        }
        public int iAktGeh
        {
            get { return m_iAktGeh; }
            set { if (!m_iAktGeh.Equals(value)) m_bModified = true; m_iAktGeh = value; }
        }
        public int iOrigVSV
        {
            get { return m_iOrigVSV; }
            set { if (!m_iOrigVSV.Equals(value)) m_bModified = true; m_iOrigVSV = value; }
        }
        public int iAktVSV
        {
            get { return m_iAktVSV; }
            set { if (!m_iAktVSV.Equals(value)) m_bModified = true; m_iAktVSV = value; }
        }
        public int iOrigNfD
        {
            get { return m_iOrigNfD; }
            set { if (!m_iOrigNfD.Equals(value)) m_bModified = true; m_iOrigNfD = value; }
        }
        public int iAktNfD
        {
            get { return m_iAktNfD; }
            set { if (!m_iAktNfD.Equals(value)) m_bModified = true; m_iAktNfD = value; }
        }
        public int iOrigOffen
        {
            get { return m_iOrigOffen; }
            set { if (!m_iOrigOffen.Equals(value)) m_bModified = true; m_iOrigOffen = value; }
        }
        public int iAktOffen
        {
            get { return m_iAktOffen; }
            set { if (!m_iAktOffen.Equals(value)) m_bModified = true; m_iAktOffen = value; }
        }
        public string strChecksumme
        {
            get { return m_strChecksumme; }
            set { if (null == value) value = ""; if (!m_strChecksumme.Equals(value)) m_bModified = true; m_strChecksumme = value; }
        }
        /// <summary>
        /// iFlags is stored and compared as a whole int; no single bit in it is read or set
        /// anywhere in this class.
        /// </summary>
        public int iFlags
        {
            get { return m_iFlags; }
            set { if (!m_iFlags.Equals(value)) m_bModified = true; m_iFlags = value; }
        }
        public System.DateTime dtLetztePruefung
        {
            get { return m_dtLetztePruefung; }
            set { if (!m_dtLetztePruefung.Equals(value)) m_bModified = true; m_dtLetztePruefung = value; }
        }
        public string strNamePruefer
        {
            get { return m_strNamePruefer; }
            set { if (null == value) value = ""; if (!m_strNamePruefer.Equals(value)) m_bModified = true; m_strNamePruefer = value; }
        }
        public int iTableVersion
        {
            get { return m_iTableVersion; }
            set { if (!m_iTableVersion.Equals(value)) m_bModified = true; m_iTableVersion = value; }
        }
        public string strKorrekturText
        {
            get { return m_strKorrekturText; }
            set { if (null == value) value = ""; if (!m_strKorrekturText.Equals(value)) m_bModified = true; m_strKorrekturText = value; }
        }
        public System.DateTime dtKorrekturGeprueft
        {
            get { return m_dtKorrekturGeprueft; }
            set { if (!m_dtKorrekturGeprueft.Equals(value)) m_bModified = true; m_dtKorrekturGeprueft = value; }
        }
        public string strKorrekturGeprueftName
        {
            get { return m_strKorrekturGeprueftName; }
            set { if (null == value) value = ""; if (!m_strKorrekturGeprueftName.Equals(value)) m_bModified = true; m_strKorrekturGeprueftName = value; }
        }
        public string strBegleitmaterial
        {
            get { return m_strBegleitmaterial; }
            set { if (null == value) value = ""; if (!m_strBegleitmaterial.Equals(value)) m_bModified = true; m_strBegleitmaterial = value; }
        }
        public string strEingebautErw1
        {
            get { return m_strEingebautErw1; }
            set { if (null == value) value = ""; if (!m_strEingebautErw1.Equals(value)) m_bModified = true; m_strEingebautErw1 = value; }
        }
        public string strEingebautErw2
        {
            get { return m_strEingebautErw2; }
            set { if (null == value) value = ""; if (!m_strEingebautErw2.Equals(value)) m_bModified = true; m_strEingebautErw2 = value; }
        }
        public string strEingebautErw3
        {
            get { return m_strEingebautErw3; }
            set { if (null == value) value = ""; if (!m_strEingebautErw3.Equals(value)) m_bModified = true; m_strEingebautErw3 = value; }
        }
        public string strLogVonBisID
        {
            get { return m_strLogVonBisID; }
            set { if (null == value) value = ""; if (!m_strLogVonBisID.Equals(value)) m_bModified = true; m_strLogVonBisID = value; }
        }
        public System.DateTime dtEditDate
        {
            get { return m_dtEditDate; }
            // Like the other three dates, dtEditDate can be changed only through this property or
            // vSetData, because the indexer setter has no branch for it.
            set { if (!m_dtEditDate.Equals(value)) m_bModified = true; m_dtEditDate = value; }
        }
        public string strEditUser
        {
            get { return m_strEditUser; }
            set { if (null == value) value = ""; if (!m_strEditUser.Equals(value)) m_bModified = true; m_strEditUser = value; }
        }
        public string strAblageID
        {
            get { return m_strAblageID; }
            set { if (null == value) value = ""; if (!m_strAblageID.Equals(value)) m_bModified = true; m_strAblageID = value; }
        }
        public string strAnlageID
        {
            get { return m_strAnlageID; }
            set { if (null == value) value = ""; if (!m_strAnlageID.Equals(value)) m_bModified = true; m_strAnlageID = value; }
        }
        #endregion

        /// <summary>
        /// Gives string access to each field by its property name, ignoring letter case. Names that
        /// match none of the properties here go on to the ExoBase indexer.
        /// </summary>
        public override string this[string fieldname]
        {
            // The name is upper-cased once, using the current culture, and tested against each
            // property name in turn; the first match wins. For example, "iAktGeh" becomes
            // "IAKTGEH" and returns iAktGeh.ToString(), such as "12". The four dates come back
            // through ToShortDateString, which drops the time and follows the current culture, so
            // an unset date reads as 01.01.0001 or 1/1/0001. A null name throws
            // NullReferenceException at ToUpper, and an unknown name is passed to base[fieldname]
            // already upper-cased.
            get { fieldname = fieldname.ToUpper(); if (fieldname.Equals("ISORTINDEX")) return iSortIndex.ToString(); if (fieldname.Equals("DTBUILD")) return dtBuild.ToShortDateString(); if (fieldname.Equals("STRUSER")) return strUser.ToString(); if (fieldname.Equals("STRILOGID")) return striLogID.ToString(); if (fieldname.Equals("STRAUSFID")) return strAusfID.ToString(); if (fieldname.Equals("STRINFOTRAEGERID")) return strInfotraegerID.ToString(); if (fieldname.Equals("IABLAGELFDNR")) return iAblageLfdNr.ToString(); if (fieldname.Equals("IORIGGESAMT")) return iOrigGesamt.ToString(); if (fieldname.Equals("IAKTGESAMT")) return iAktGesamt.ToString(); if (fieldname.Equals("IORIGSTRGEH")) return iOrigStrGeh.ToString(); if (fieldname.Equals("IAKTSTRGEH")) return iAktStrGeh.ToString(); if (fieldname.Equals("IORIGGEH")) return iOrigGeh.ToString(); if (fieldname.Equals("IAKTGEH")) return iAktGeh.ToString(); if (fieldname.Equals("IORIGVSV")) return iOrigVSV.ToString(); if (fieldname.Equals("IAKTVSV")) return iAktVSV.ToString(); if (fieldname.Equals("IORIGNFD")) return iOrigNfD.ToString(); if (fieldname.Equals("IAKTNFD")) return iAktNfD.ToString(); if (fieldname.Equals("IORIGOFFEN")) return iOrigOffen.ToString(); if (fieldname.Equals("IAKTOFFEN")) return iAktOffen.ToString(); if (fieldname.Equals("STRCHECKSUMME")) return strChecksumme.ToString(); if (fieldname.Equals("IFLAGS")) return iFlags.ToString(); if (fieldname.Equals("DTLETZTEPRUEFUNG")) return dtLetztePruefung.ToShortDateString(); if (fieldname.Equals("STRNAMEPRUEFER")) return strNamePruefer.ToString(); if (fieldname.Equals("ITABLEVERSION")) return iTableVersion.ToString(); if (fieldname.Equals("STRKORREKTURTEXT")) return strKorrekturText.ToString(); if (fieldname.Equals("DTKORREKTURGEPRUEFT")) return dtKorrekturGeprueft.ToShortDateString(); if (fieldname.Equals("STRKORREKTURGEPRUEFTNAME")) return strKorrekturGeprueftName.ToString(); if (fieldname.Equals("STRBEGLEITMATERIAL")) return strBegleitmaterial.ToString(); if (fieldname.Equals("STREINGEBAUTERW1")) return strEingebautErw1.ToString(); if (fieldname.Equals("STREINGEBAUTERW2")) return strEingebautErw2.ToString(); if (fieldname.Equals("STREINGEBAUTERW3")) return strEingebautErw3.ToString(); if (fieldname.Equals("STRLOGVONBISID")) return strLogVonBisID.ToString(); if (fieldname.Equals("DTEDITDATE")) return dtEditDate.ToShortDateString(); if (fieldname.Equals("STREDITUSER")) return strEditUser.ToString(); if (fieldname.Equals("STRABLAGEID")) return strAblageID.ToString(); if (fieldname.Equals("STRANLAGEID")) return strAnlageID.ToString(); return base[fieldname]; }
            // Writes go through the properties, so change tracking and the null-to-empty rule both
            // apply. Int fields are parsed with Convert.ToInt32: "42" sets 42, null gives 0, text
            // such as "abc" throws FormatException and numbers outside the Int32 range throw
            // OverflowException. There is no branch for DTBUILD, DTLETZTEPRUEFUNG,
            // DTKORREKTURGEPRUEFT or DTEDITDATE, so those names reach base[fieldname] like any
            // unknown name.
            set { fieldname = fieldname.ToUpper(); if (fieldname.Equals("ISORTINDEX")) { iSortIndex = System.Convert.ToInt32(value); return; } if (fieldname.Equals("STRUSER")) { strUser = value; return; } if (fieldname.Equals("STRILOGID")) { striLogID = value; return; } if (fieldname.Equals("STRAUSFID")) { strAusfID = value; return; } if (fieldname.Equals("STRINFOTRAEGERID")) { strInfotraegerID = value; return; } if (fieldname.Equals("IABLAGELFDNR")) { iAblageLfdNr = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IORIGGESAMT")) { iOrigGesamt = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IAKTGESAMT")) { iAktGesamt = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IORIGSTRGEH")) { iOrigStrGeh = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IAKTSTRGEH")) { iAktStrGeh = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IORIGGEH")) { iOrigGeh = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IAKTGEH")) { iAktGeh = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IORIGVSV")) { iOrigVSV = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IAKTVSV")) { iAktVSV = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IORIGNFD")) { iOrigNfD = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IAKTNFD")) { iAktNfD = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IORIGOFFEN")) { iOrigOffen = System.Convert.ToInt32(value); return; } if (fieldname.Equals("IAKTOFFEN")) { iAktOffen = System.Convert.ToInt32(value); return; } if (fieldname.Equals("STRCHECKSUMME")) { strChecksumme = value; return; } if (fieldname.Equals("IFLAGS")) { iFlags = System.Convert.ToInt32(value); return; } if (fieldname.Equals("STRNAMEPRUEFER")) { strNamePruefer = value; return; } if (fieldname.Equals("ITABLEVERSION")) { iTableVersion = System.Convert.ToInt32(value); return; } if (fieldname.Equals("STRKORREKTURTEXT")) { strKorrekturText = value; return; } if (fieldname.Equals("STRKORREKTURGEPRUEFTNAME")) { strKorrekturGeprueftName = value; return; } if (fieldname.Equals("STRBEGLEITMATERIAL")) { strBegleitmaterial = value; return; } if (fieldname.Equals("STREINGEBAUTERW1")) { strEingebautErw1 = value; return; } if (fieldname.Equals("STREINGEBAUTERW2")) { strEingebautErw2 = value; return; } if (fieldname.Equals("STREINGEBAUTERW3")) { strEingebautErw3 = value; return; } if (fieldname.Equals("STRLOGVONBISID")) { strLogVonBisID = value; return; } if (fieldname.Equals("STREDITUSER")) { strEditUser = value; return; } if (fieldname.Equals("STRABLAGEID")) { strAblageID = value; return; } if (fieldname.Equals("STRANLAGEID")) { strAnlageID = value; return; } base[fieldname] = value; }
        }

        /// <summary>
        /// In the backing fields, ints start at 0 and strings at "". The string setters call Equals
        /// on the stored value, so that call relies on these fields never being null.
        /// </summary>
        private int m_iSortIndex = 0;
        /// <summary>
        /// With no initializer, this field starts at DateTime.MinValue, which the indexer shows as
        /// a year-1 short date until a value is assigned.
        /// </summary>
        private System.DateTime m_dtBuild;
        private string m_strUser = "";
        /// <summary>
        /// striLogID is a string despite its i prefix; the indexer stores and returns it as text,
        /// without parsing.
        /// </summary>
        private string m_striLogID = "";
        private string m_strAusfID = "";
        private string m_strInfotraegerID = "";
        private int m_iAblageLfdNr = 0;
        private int m_iOrigGesamt = 0;
        private int m_iAktGesamt = 0;
        private int m_iOrigStrGeh = 0;
        private int m_iAktStrGeh = 0;
        private int m_iOrigGeh = 0;
        private int m_iAktGeh = 0;
        private int m_iOrigVSV = 0;
        private int m_iAktVSV = 0;
        private int m_iOrigNfD = 0;
        private int m_iAktNfD = 0;
        private int m_iOrigOffen = 0;
        private int m_iAktOffen = 0;
        /// <summary>
        /// m_strChecksumme is only stored, compared and copied here; nothing in this class computes
        /// or checks it.
        /// </summary>
        private string m_strChecksumme = "";
        private int m_iFlags = 0;
        private System.DateTime m_dtLetztePruefung;
        private string m_strNamePruefer = "";
        private int m_iTableVersion = 0;
        private string m_strKorrekturText = "";
        private System.DateTime m_dtKorrekturGeprueft;
        private string m_strKorrekturGeprueftName = "";
        private string m_strBegleitmaterial = "";
        private string m_strEingebautErw1 = "";
        private string m_strEingebautErw2 = "";
        private string m_strEingebautErw3 = "";
        private string m_strLogVonBisID = "";
        /// <summary>
        /// m_dtEditDate and m_strEditUser are plain data: neither the setters nor vSetData fill
        /// them in when another field changes.
        /// </summary>
        private System.DateTime m_dtEditDate;
        private string m_strEditUser = "";
        private string m_strAblageID = "";
        private string m_strAnlageID = "";
    }
}
