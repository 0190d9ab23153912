/*
 * Holds one row of the Berichtigungsnachweis table as a serializable ExoBase object with 24
 * columns, 13 strings, 9 integers and 2 dates, each in a private field behind a property. Change
 * tracking happens in the setters: each compares the new value with the stored one and sets the
 * inherited m_bModified flag only when they differ, and the string setters first turn null into an
 * empty string. The string indexer reaches the same properties by name, converting between text
 * and int or date, and passes unmatched names to the ExoBase indexer. vSetData copies every field
 * from another instance after the base copy, and pGetEmpty creates a blank one.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Serializable lets the runtime serializer store the object by its fields, which here are only
    /// int, string and DateTime values.
    /// </summary>
    [Serializable()]
    public class ExoBerichtigungsnachweis : ExoBase
    {
        #region Variablen

        /// <summary>
        /// The string fields begin empty and their setters replace null with empty, so within this
        /// code they never hold null; int fields begin at 0 and the two DateTime fields at
        /// DateTime.MinValue, which is what a record that was never filled in shows.
        /// </summary>
        int m_iSortIndex;
        string m_strHandlung="";
        int m_iMengeStrGeh;
        int m_iMengeGeh;
        int m_iMengeVSV;
        int m_iMengeNfD;
        /// <summary>
        /// Stored on its own like the other Menge fields; nothing in this class derives it from
        /// them, so keeping them consistent is up to the caller.
        /// </summary>
        int m_iMengeOffen;
        string m_strBemerkung="";
        int m_iFlags;
        DateTime m_dtAddDate;
        string m_strInfotraeger="";
        string m_strRefIDAnweisung="";
        DateTime m_dtLetztePruefung;
        string m_strNamePruefer="";
        int m_iTyp;
        string m_strTgbNrBerAnweisung="";
        string m_strAusftgBerAnweisung="";
        string m_strTgbNrGrundwerk="";
        string m_strAusftgGrundwerk="";
        /// <summary>
        /// Kept as plain text; this class neither computes nor verifies it, and editing any other
        /// field leaves it unchanged.
        /// </summary>
        string m_strChecksumme="";
        int m_iTableVersion;
        string m_strRefTableAnweisung="";
        string m_strInfotraegerID="";
        string m_strAusftgID="";

        #endregion

        /// <summary>
        /// Binds the object to the Berichtigungsnachweis table through the inherited m_strTable, so
        /// a freshly constructed or pGetEmpty instance already carries its table name.
        /// </summary>
        public ExoBerichtigungsnachweis()
        {
            m_strTable = "Berichtigungsnachweis";
        }

        /// <summary>
        /// Kopiert in einer Instanz die Daten einer anderen Instanz
        /// </summary>
        /// <param name="data">ExoData</param>
        public override void vSetData(ExoBase data)
        {
            // Copies the inherited state from data first; the 24 fields of this class follow.
            base.vSetData(data);

            // If data is another ExoBase subtype this cast throws InvalidCastException, and by
            // then the base copy above has already run.
            ExoBerichtigungsnachweis exoTemp = (ExoBerichtigungsnachweis)data;

            // Direct field assignment skips the property setters, so the copy itself never raises
            // m_bModified even when values differ; strings are shared with data, which is harmless
            // because strings are immutable.
            m_iSortIndex = exoTemp.m_iSortIndex;
            m_strHandlung = exoTemp.m_strHandlung;
            m_iMengeStrGeh = exoTemp.m_iMengeStrGeh;
            m_iMengeGeh = exoTemp.m_iMengeGeh;
            m_iMengeVSV = exoTemp.m_iMengeVSV;
            m_iMengeNfD = exoTemp.m_iMengeNfD;
            m_iMengeOffen = exoTemp.m_iMengeOffen;
            m_strBemerkung = exoTemp.m_strBemerkung;
            m_iFlags = exoTemp.m_iFlags;
            m_dtAddDate = exoTemp.m_dtAddDate;
            m_strInfotraeger = exoTemp.m_strInfotraeger;
            m_strRefIDAnweisung = exoTemp.m_strRefIDAnweisung;
            m_dtLetztePruefung = exoTemp.m_dtLetztePruefung;
            m_strNamePruefer = exoTemp.m_strNamePruefer;
            m_iTyp = exoTemp.m_iTyp;
            m_strTgbNrBerAnweisung = exoTemp.m_strTgbNrBerAnweisung;
            m_strAusftgBerAnweisung = exoTemp.m_strAusftgBerAnweisung;
            m_strTgbNrGrundwerk = exoTemp.m_strTgbNrGrundwerk;
            m_strAusftgGrundwerk = exoTemp.m_strAusftgGrundwerk;
            m_strChecksumme = exoTemp.m_strChecksumme;
            m_iTableVersion = exoTemp.m_iTableVersion;
            m_strRefTableAnweisung = exoTemp.m_strRefTableAnweisung;
            m_strInfotraegerID = exoTemp.m_strInfotraegerID;
            m_strAusftgID = exoTemp.m_strAusftgID;
        }

        /// <summary>
        /// Returns a new, empty ExoBerichtigungsnachweis through the ExoBase return type, so
        /// generic code can make a blank object of the right concrete type.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return (ExoBase)new ExoBerichtigungsnachweis();
        }

        #region Properties

        /// <summary>
        /// Every property below follows one pattern: the setter raises m_bModified on a change and
        /// never lowers it, so the flag stays true even if the old value is restored. With
        /// m_iSortIndex at 5, setting 5 changes nothing, setting 7 raises the flag, and setting 5
        /// again keeps it raised.
        /// </summary>
        public int iSortIndex
        {
            get { return m_iSortIndex; }
            set 
            {
                if (!m_iSortIndex.Equals(value)) this.m_bModified = true;
                this.m_iSortIndex = value; 
            }
        }
        public string strHandlung
        {
            get { return m_strHandlung; }
            set 
            {
                // Normalising null to empty first makes null and empty the same value for change
                // tracking: assigning null to a field holding empty text does not mark the record
                // modified.
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                // The comparison is ordinal and case-sensitive, so even a change in letter case
                // counts as a modification.
                if (!m_strHandlung.Equals(s)) this.m_bModified = true;
                this.m_strHandlung = s; 
            }
        }
        /// <summary>
        /// Quantities are accepted as any Int32, negative values included; the setter only checks
        /// for a change.
        /// </summary>
        public int iMengeStrGeh
        {
            get { return m_iMengeStrGeh; }
            set 
            {
                if (!m_iMengeStrGeh.Equals(value)) this.m_bModified = true;
                this.m_iMengeStrGeh = value; 
            }
        }
        public int iMengeGeh
        {
            get { return m_iMengeGeh; }
            set 
            {
                if (!m_iMengeGeh.Equals(value)) this.m_bModified = true;
                this.m_iMengeGeh = value; 
            }
        }
        public int iMengeVSV
        {
            get { return m_iMengeVSV; }
            set 
            {
                if (!m_iMengeVSV.Equals(value)) this.m_bModified = true;
                this.m_iMengeVSV = value; 
            }
        }
        public int iMengeNfD
        {
            get { return m_iMengeNfD; }
            set 
            {
                if (!m_iMengeNfD.Equals(value)) this.m_bModified = true;
                this.m_iMengeNfD = value; 
            }
        }
        public int iMengeOffen
        {
            get { return m_iMengeOffen; }
            set 
            {
                if (!m_iMengeOffen.Equals(value)) this.m_bModified = true;
                this.m_iMengeOffen = value; 
            }
        }
        public string strBemerkung
        {
            get { return m_strBemerkung; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strBemerkung.Equals(s)) this.m_bModified = true;
                this.m_strBemerkung = s; 
            }
        }
        public int iFlags
        {
            get { return m_iFlags; }
            set 
            {
                if (!m_iFlags.Equals(value)) this.m_bModified = true;
                this.m_iFlags = value; 
            }
        }
        /// <summary>
        /// DateTime.Equals looks only at ticks, so an assignment that differs only in DateTimeKind
        /// is not seen as a change.
        /// </summary>
        public DateTime dtAddDate
        {
            get { return m_dtAddDate; }
            set 
            {
                if (!m_dtAddDate.Equals(value)) this.m_bModified = true;
                this.m_dtAddDate = value; 
            }
        }
        public string strInfotraeger
        {
            get { return m_strInfotraeger; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strInfotraeger.Equals(s)) this.m_bModified = true;
                this.m_strInfotraeger = s; 
            }
        }
        public string strRefIDAnweisung
        {
            get { return m_strRefIDAnweisung; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strRefIDAnweisung.Equals(s)) this.m_bModified = true;
                this.m_strRefIDAnweisung = s; 
            }
        }
        /// <summary>
        /// Uses the same tick comparison; the setter stores any DateTime, MinValue included,
        /// without checking it against dtAddDate.
        /// </summary>
        public DateTime dtLetztePruefung
        {
            get { return m_dtLetztePruefung; }
            set 
            {
                if (!m_dtLetztePruefung.Equals(value)) this.m_bModified = true;
                this.m_dtLetztePruefung = value; 
            }
        }
        public string strNamePruefer
        {
            get { return m_strNamePruefer; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strNamePruefer.Equals(s)) this.m_bModified = true;
                this.m_strNamePruefer = s; 
            }
        }
        public int iTyp
        {
            get { return m_iTyp; }
            set 
            {
                if (!m_iTyp.Equals(value)) this.m_bModified = true;
                this.m_iTyp = value; 
            }
        }
        public string strTgbNrBerAnweisung
        {
            get { return m_strTgbNrBerAnweisung; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strTgbNrBerAnweisung.Equals(s)) this.m_bModified = true;
                this.m_strTgbNrBerAnweisung = s; 
            }
        }
        public string strAusftgBerAnweisung
        {
            get { return m_strAusftgBerAnweisung; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strAusftgBerAnweisung.Equals(s)) this.m_bModified = true;
                this.m_strAusftgBerAnweisung = s; 
            }
        }
        public string strTgbNrGrundwerk
        {
            get { return m_strTgbNrGrundwerk; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strTgbNrGrundwerk.Equals(s)) this.m_bModified = true;
                this.m_strTgbNrGrundwerk = s; 
            }
        }
        public string strAusftgGrundwerk
        {
            get { return m_strAusftgGrundwerk; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strAusftgGrundwerk.Equals(s)) this.m_bModified = true;
                this.m_strAusftgGrundwerk = s; 
            }
        }
        public string strChecksumme
        {
            get { return m_strChecksumme; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strChecksumme.Equals(s)) this.m_bModified = true;
                this.m_strChecksumme = s; 
            }
        }
        /// <summary>
        /// Compared and stored like any other int; nothing in this class reads it to alter
        /// behaviour.
        /// </summary>
        public int iTableVersion
        {
            get { return m_iTableVersion; }
            set 
            {
                if (!m_iTableVersion.Equals(value)) this.m_bModified = true;
                this.m_iTableVersion = value; 
            }
        }
        public string strRefTableAnweisung
        {
            get { return m_strRefTableAnweisung; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strRefTableAnweisung.Equals(s)) this.m_bModified = true;
                this.m_strRefTableAnweisung = s; 
            }
        }
        public string strInfotraegerID
        {
            get { return m_strInfotraegerID; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strInfotraegerID.Equals(s)) this.m_bModified = true;
                this.m_strInfotraegerID = s; 
            }
        }
        public string strAusftgID
        {
            get { return m_strAusftgID; }
            set 
            {
                string s = value;

                if (s == null)
                {
                    s = "";
                }
                
                if (!m_strAusftgID.Equals(s)) this.m_bModified = true;
                this.m_strAusftgID = s; 
            }
        }

        #endregion

        #region Indexer
        /// <summary>
        /// Lets callers read and write the columns by name as strings; upper-casing makes the
        /// lookup independent of casing, so isortindex and ISORTINDEX select the same property.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // A null fieldname makes ToUpper throw NullReferenceException before any branch is
                // tried.
                fieldname = fieldname.ToUpper();

                // Names are checked in field order and the first match returns; ints use ToString
                // in the current culture, and the string properties are never null here, so their
                // ToString calls cannot throw.
                if (fieldname.Equals("ISORTINDEX"))
                    return iSortIndex.ToString();
                if (fieldname.Equals("STRHANDLUNG"))
                    return strHandlung.ToString();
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
                if (fieldname.Equals("STRBEMERKUNG"))
                    return strBemerkung.ToString();
                if (fieldname.Equals("IFLAGS"))
                    return iFlags.ToString();
                // ToShortDateString drops the time of day and formats by the current culture of
                // the machine.
                if (fieldname.Equals("DTADDDATE"))
                    return dtAddDate.ToShortDateString();
                if (fieldname.Equals("STRINFOTRAEGER"))
                    return strInfotraeger.ToString();
                if (fieldname.Equals("STRREFIDANWEISUNG"))
                    return strRefIDAnweisung.ToString();
                if (fieldname.Equals("DTLETZTEPRUEFUNG"))
                    return dtLetztePruefung.ToShortDateString();
                if (fieldname.Equals("STRNAMEPRUEFER"))
                    return strNamePruefer.ToString();
                if (fieldname.Equals("ITYP"))
                    return iTyp.ToString();
                if (fieldname.Equals("STRTGBNRBERANWEISUNG"))
                    return strTgbNrBerAnweisung.ToString();
                if (fieldname.Equals("STRAUSFTGBERANWEISUNG"))
                    return strAusftgBerAnweisung.ToString();
                if (fieldname.Equals("STRTGBNRGRUNDWERK"))
                    return strTgbNrGrundwerk.ToString();
                if (fieldname.Equals("STRAUSFTGGRUNDWERK"))
                    return strAusftgGrundwerk.ToString();
                if (fieldname.Equals("STRCHECKSUMME"))
                    return strChecksumme.ToString();
                if (fieldname.Equals("ITABLEVERSION"))
                    return iTableVersion.ToString();
                if (fieldname.Equals("STRREFTABLEANWEISUNG"))
                    return strRefTableAnweisung.ToString();
                if (fieldname.Equals("STRINFOTRAEGERID"))
                    return strInfotraegerID.ToString();
                if (fieldname.Equals("STRAUSFTGID"))
                    return strAusftgID.ToString();

                // Unmatched names reach the ExoBase indexer in upper case.
                return base[fieldname];
            }
            set
            {
                // DTADDDATE and DTLETZTEPRUEFUNG are the only fields of this class without a
                // branch in this chain, so setting either by name goes to the base indexer rather
                // than to the date properties.
                fieldname = fieldname.ToUpper();

                // Int columns go through Convert.ToInt32, which returns 0 for null, throws
                // FormatException for text that is not a whole number and OverflowException beyond
                // the Int32 range. For example, this["imengeoffen"] = "-3" becomes IMENGEOFFEN,
                // parses to -3 and calls the iMengeOffen setter, which raises m_bModified unless
                // the field already held -3. String columns pass value straight to the property,
                // where null becomes empty.
                if (fieldname.Equals("ISORTINDEX"))
                    iSortIndex = Convert.ToInt32(value);
                else if (fieldname.Equals("STRHANDLUNG"))
                    strHandlung = value;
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
                else if (fieldname.Equals("STRBEMERKUNG"))
                    strBemerkung = value;
                else if (fieldname.Equals("IFLAGS"))
                    iFlags = Convert.ToInt32(value);
                else if (fieldname.Equals("STRINFOTRAEGER"))
                    strInfotraeger = value;
                else if (fieldname.Equals("STRREFIDANWEISUNG"))
                    strRefIDAnweisung = value;
                else if (fieldname.Equals("STRNAMEPRUEFER"))
                    strNamePruefer = value;
                else if (fieldname.Equals("ITYP"))
                    iTyp = Convert.ToInt32(value);
                else if (fieldname.Equals("STRTGBNRBERANWEISUNG"))
                    strTgbNrBerAnweisung = value;
                else if (fieldname.Equals("STRAUSFTGBERANWEISUNG"))
                    strAusftgBerAnweisung = value;
                else if (fieldname.Equals("STRTGBNRGRUNDWERK"))
                    strTgbNrGrundwerk = value;
                else if (fieldname.Equals("STRAUSFTGGRUNDWERK"))
                    strAusftgGrundwerk = value;
                else if (fieldname.Equals("STRCHECKSUMME"))
                    strChecksumme = value;
                else if (fieldname.Equals("ITABLEVERSION"))
                    iTableVersion = Convert.ToInt32(value);
                else if (fieldname.Equals("STRREFTABLEANWEISUNG"))
                    strRefTableAnweisung = value;
                else if (fieldname.Equals("STRINFOTRAEGERID"))
                    strInfotraegerID = value;
                else if (fieldname.Equals("STRAUSFTGID"))
                    strAusftgID = value;
                else
                    base[fieldname] = value;
            }
        }

        #endregion
    }
}
