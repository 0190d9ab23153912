/*
 * Holds the values for the table named VSKontrolle_Details as an ExoBase-derived exchange object,
 * in twenty-two private fields, each exposed through a property whose setter raises the inherited
 * m_bModified flag only when the new value differs from the stored one. The constructor sets the
 * inherited table name, pGetEmpty returns a blank instance of the same type, and vSetData copies
 * another instance field by field after the base class has copied its own part. The string indexer
 * exposes the same values by upper-cased property name: it turns them into strings on read, parses
 * them on write, and passes any name it does not match to the base indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// The attribute lets the runtime serializer write instances; every field declared in this
    /// class is an int, string or DateTime, which that serializer handles directly.
    /// </summary>
    [Serializable]
    public class ExoVSKontrolle_Details : ExoBase
    {
        /// <summary>
        /// Int fields start at 0 until a setter or vSetData assigns them.
        /// </summary>
        private int m_iKontrolleID;
        /// <summary>
        /// String fields start as "" rather than null, so each setter can call Equals on the stored
        /// value; setters then keep them non-null by storing null as "".
        /// </summary>
        private string m_strTgbNr = "";
        private string m_strAusf = "";
        private string m_strProjekt = "";
        private string m_strPers = "";
        /// <summary>
        /// The only DateTime field in this class; it holds DateTime.MinValue until set, and the
        /// indexer can read it but cannot write it.
        /// </summary>
        private DateTime m_dtAusleihe;
        private string m_strVG = "";
        private int m_iOK;
        private string m_strText = "";
        private string m_strTitel = "";
        private string m_strInfotraeger = "";
        private int m_iMengeGesamt;
        private int m_iPersID;
        private int m_iGGradStufe;
        private int m_iMengeStrGeh;
        private int m_iMengeGeh;
        private int m_iMengeVSV;
        private int m_iMengeNfD;
        private int m_iMengeOffen;
        private string m_strOrgEinheit = "";
        private string m_strAusleiheNr = "";
        /// <summary>
        /// Stored and compared as one whole int; no bit is tested or combined anywhere in this
        /// class.
        /// </summary>
        private int m_iFlags;

        /// <summary>
        /// Sets the inherited table name. pGetEmpty builds instances through this constructor, so
        /// blank copies carry the same table name.
        /// </summary>
        public ExoVSKontrolle_Details() : base()
        {
            m_strTable = "VSKontrolle_Details";
        }

        /// <summary>
        /// The cast throws InvalidCastException when data is an ExoBase of another type. The fields
        /// are assigned directly rather than through the properties, so no change check runs for
        /// them and m_bModified keeps whatever state base.vSetData leaves it in. Copying the string
        /// references is enough because strings are immutable.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            // Inherited state is copied first, so an argument of the wrong type fails at the cast
            // below only after the base copy has already run.
            base.vSetData(data);
            ExoVSKontrolle_Details exoData = (ExoVSKontrolle_Details)data;
            m_iKontrolleID = exoData.m_iKontrolleID;
            m_strTgbNr = exoData.m_strTgbNr;
            m_strAusf = exoData.m_strAusf;
            m_strProjekt = exoData.m_strProjekt;
            m_strPers = exoData.m_strPers;
            m_dtAusleihe = exoData.m_dtAusleihe;
            m_strVG = exoData.m_strVG;
            m_iOK = exoData.m_iOK;
            m_strText = exoData.m_strText;
            m_strTitel = exoData.m_strTitel;
            m_strInfotraeger = exoData.m_strInfotraeger;
            m_iMengeGesamt = exoData.m_iMengeGesamt;
            m_iPersID = exoData.m_iPersID;
            m_iGGradStufe = exoData.m_iGGradStufe;
            m_iMengeStrGeh = exoData.m_iMengeStrGeh;
            m_iMengeGeh = exoData.m_iMengeGeh;
            m_iMengeVSV = exoData.m_iMengeVSV;
            m_iMengeNfD = exoData.m_iMengeNfD;
            m_iMengeOffen = exoData.m_iMengeOffen;
            m_strOrgEinheit = exoData.m_strOrgEinheit;
            m_strAusleiheNr = exoData.m_strAusleiheNr;
            m_iFlags = exoData.m_iFlags;
        }

        /// <summary>
        /// Lets code that holds only an ExoBase create an empty object of this concrete type, with
        /// default field values and the table name from the constructor.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoVSKontrolle_Details();
        }

        /// <summary>
        /// The flag is only ever set here, never cleared. Example: when the ID is 0, assigning 5
        /// sets m_bModified; assigning 5 again leaves the flag as it was.
        /// </summary>
        public int iKontrolleID
        {
            get { return m_iKontrolleID; }
            set
            {
                if (!m_iKontrolleID.Equals(value)) { m_bModified = true; }
                m_iKontrolleID = value;
            }
        }
        /// <summary>
        /// Null becomes "" before the comparison, so assigning null when the field is already ""
        /// counts as no change. string.Equals is ordinal and case-sensitive, so replacing "abc"
        /// with "ABC" does set the flag.
        /// </summary>
        public string strTgbNr
        {
            get { return m_strTgbNr; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strTgbNr.Equals(value)) { m_bModified = true; }
                m_strTgbNr = value;
            }
        }
        public string strAusf
        {
            get { return m_strAusf; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strAusf.Equals(value)) { m_bModified = true; }
                m_strAusf = value;
            }
        }
        public string strProjekt
        {
            get { return m_strProjekt; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strProjekt.Equals(value)) { m_bModified = true; }
                m_strProjekt = value;
            }
        }
        public string strPers
        {
            get { return m_strPers; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strPers.Equals(value)) { m_bModified = true; }
                m_strPers = value;
            }
        }
        /// <summary>
        /// DateTime.Equals compares only ticks, so a new value that differs from the stored one
        /// only in Kind is not flagged, although it is still stored.
        /// </summary>
        public DateTime dtAusleihe
        {
            get { return m_dtAusleihe; }
            set
            {
                if (!m_dtAusleihe.Equals(value)) { m_bModified = true; }
                m_dtAusleihe = value;
            }
        }
        public string strVG
        {
            get { return m_strVG; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strVG.Equals(value)) { m_bModified = true; }
                m_strVG = value;
            }
        }
        public int iOK
        {
            get { return m_iOK; }
            set
            {
                if (!m_iOK.Equals(value)) { m_bModified = true; }
                m_iOK = value;
            }
        }
        public string strText
        {
            get { return m_strText; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strText.Equals(value)) { m_bModified = true; }
                m_strText = value;
            }
        }
        public string strTitel
        {
            get { return m_strTitel; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strTitel.Equals(value)) { m_bModified = true; }
                m_strTitel = value;
            }
        }
        public string strInfotraeger
        {
            get { return m_strInfotraeger; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strInfotraeger.Equals(value)) { m_bModified = true; }
                m_strInfotraeger = value;
            }
        }
        /// <summary>
        /// No relation between this total and the other Menge counts is enforced here; each count
        /// is stored and flagged independently.
        /// </summary>
        public int iMengeGesamt
        {
            get { return m_iMengeGesamt; }
            set
            {
                if (!m_iMengeGesamt.Equals(value)) { m_bModified = true; }
                m_iMengeGesamt = value;
            }
        }
        public int iPersID
        {
            get { return m_iPersID; }
            set
            {
                if (!m_iPersID.Equals(value)) { m_bModified = true; }
                m_iPersID = value;
            }
        }
        public int iGGradStufe
        {
            get { return m_iGGradStufe; }
            set
            {
                if (!m_iGGradStufe.Equals(value)) { m_bModified = true; }
                m_iGGradStufe = value;
            }
        }
        public int iMengeStrGeh
        {
            get { return m_iMengeStrGeh; }
            set
            {
                if (!m_iMengeStrGeh.Equals(value)) { m_bModified = true; }
                m_iMengeStrGeh = value;
            }
        }
        public int iMengeGeh
        {
            get { return m_iMengeGeh; }
            set
            {
                if (!m_iMengeGeh.Equals(value)) { m_bModified = true; }
                m_iMengeGeh = value;
            }
        }
        public int iMengeVSV
        {
            get { return m_iMengeVSV; }
            set
            {
                if (!m_iMengeVSV.Equals(value)) { m_bModified = true; }
                m_iMengeVSV = value;
            }
        }
        public int iMengeNfD
        {
            get { return m_iMengeNfD; }
            set
            {
                if (!m_iMengeNfD.Equals(value)) { m_bModified = true; }
                m_iMengeNfD = value;
            }
        }
        public int iMengeOffen
        {
            get { return m_iMengeOffen; }
            set
            {
                if (!m_iMengeOffen.Equals(value)) { m_bModified = true; }
                m_iMengeOffen = value;
            }
        }
        public string strOrgEinheit
        {
            get { return m_strOrgEinheit; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strOrgEinheit.Equals(value)) { m_bModified = true; }
                m_strOrgEinheit = value;
            }
        }
        public string strAusleiheNr
        {
            get { return m_strAusleiheNr; }
            set
            {
                value = (null == value) ? (string.Empty) : (value);
                if (!m_strAusleiheNr.Equals(value)) { m_bModified = true; }
                m_strAusleiheNr = value;
            }
        }
        public int iFlags
        {
            get { return m_iFlags; }
            set
            {
                if (!m_iFlags.Equals(value)) { m_bModified = true; }
                m_iFlags = value;
            }
        }

        /// <summary>
        /// Name-based access for code that handles fields generically: the getter returns text and
        /// the setter converts text back to the property type before assigning it through the
        /// property.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing makes the lookup case-insensitive, so "strTgbNr" and "STRTGBNR"
                // match the same branch. ToUpper follows the current culture, and a null name
                // throws NullReferenceException here.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IKONTROLLEID"))
                    return iKontrolleID.ToString();
                if (fieldname.Equals("STRTGBNR"))
                    return strTgbNr.ToString();
                if (fieldname.Equals("STRAUSF"))
                    return strAusf.ToString();
                if (fieldname.Equals("STRPROJEKT"))
                    return strProjekt.ToString();
                if (fieldname.Equals("STRPERS"))
                    return strPers.ToString();
                // The short date string drops the time part and follows the current culture's
                // format, so the value does not survive a round trip through text with its time
                // intact.
                if (fieldname.Equals("DTAUSLEIHE"))
                    return dtAusleihe.ToShortDateString();
                if (fieldname.Equals("STRVG"))
                    return strVG.ToString();
                if (fieldname.Equals("IOK"))
                    return iOK.ToString();
                if (fieldname.Equals("STRTEXT"))
                    return strText.ToString();
                if (fieldname.Equals("STRTITEL"))
                    return strTitel.ToString();
                if (fieldname.Equals("STRINFOTRAEGER"))
                    return strInfotraeger.ToString();
                if (fieldname.Equals("IMENGEGESAMT"))
                    return iMengeGesamt.ToString();
                if (fieldname.Equals("IPERSID"))
                    return iPersID.ToString();
                if (fieldname.Equals("IGGRADSTUFE"))
                    return iGGradStufe.ToString();
                if (fieldname.Equals("IMENGESTRGEH"))
                    return iMengeStrGeh.ToString();
                if (fieldname.Equals("IMENGEGEH"))
                    return iMengeGeh.ToString();
                if (fieldname.Equals("IMENGEVSV"))
                    return iMengeVSV.ToString();
                if (fieldname.Equals("IMENGENFD"))
                    return iMengeNfD.ToString();
                if (fieldname.Equals("IMENGEOFFEN"))
                    return iMengeOffen.ToString();
                if (fieldname.Equals("STRORGEINHEIT"))
                    return strOrgEinheit.ToString();
                if (fieldname.Equals("STRAUSLEIHENR"))
                    return strAusleiheNr.ToString();
                if (fieldname.Equals("IFLAGS"))
                    return iFlags.ToString();
                // Names matched by no branch above go to the base indexer in their upper-cased
                // form.
                return base[fieldname];
            }
            // Int names go through Convert.ToInt32: null gives 0, "12" gives 12, "abc" throws
            // FormatException, and "3000000000" throws OverflowException. String names are
            // assigned through their properties, so the null-to-"" mapping and the change flag
            // apply.
            set
            {
                fieldname = fieldname.ToUpper();
                // DTAUSLEIHE has no branch in this setter, so that name falls through to the base
                // indexer like an unknown name; the date is written only through dtAusleihe or
                // vSetData.
                if (fieldname.Equals("IKONTROLLEID"))
                    iKontrolleID = Convert.ToInt32(value);
                else if (fieldname.Equals("STRTGBNR"))
                    strTgbNr = value;
                else if (fieldname.Equals("STRAUSF"))
                    strAusf = value;
                else if (fieldname.Equals("STRPROJEKT"))
                    strProjekt = value;
                else if (fieldname.Equals("STRPERS"))
                    strPers = value;
                else if (fieldname.Equals("STRVG"))
                    strVG = value;
                else if (fieldname.Equals("IOK"))
                    iOK = Convert.ToInt32(value);
                else if (fieldname.Equals("STRTEXT"))
                    strText = value;
                else if (fieldname.Equals("STRTITEL"))
                    strTitel = value;
                else if (fieldname.Equals("STRINFOTRAEGER"))
                    strInfotraeger = value;
                else if (fieldname.Equals("IMENGEGESAMT"))
                    iMengeGesamt = Convert.ToInt32(value);
                else if (fieldname.Equals("IPERSID"))
                    iPersID = Convert.ToInt32(value);
                else if (fieldname.Equals("IGGRADSTUFE"))
                    iGGradStufe = Convert.ToInt32(value);
                else if (fieldname.Equals("IMENGESTRGEH"))
                    iMengeStrGeh = Convert.ToInt32(value);
                else if (fieldname.Equals("IMENGEGEH"))
                    iMengeGeh = Convert.ToInt32(value);
                else if (fieldname.Equals("IMENGEVSV"))
                    iMengeVSV = Convert.ToInt32(value);
                else if (fieldname.Equals("IMENGENFD"))
                    iMengeNfD = Convert.ToInt32(value);
                else if (fieldname.Equals("IMENGEOFFEN"))
                    iMengeOffen = Convert.ToInt32(value);
                else if (fieldname.Equals("STRORGEINHEIT"))
                    strOrgEinheit = value;
                else if (fieldname.Equals("STRAUSLEIHENR"))
                    strAusleiheNr = value;
                else if (fieldname.Equals("IFLAGS"))
                    iFlags = Convert.ToInt32(value);
                else
                    base[fieldname] = value;
            }
        }


    }
}
