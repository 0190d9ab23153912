/*
 * Holds one BKVOnline table record as an in-memory object on top of ExoBase: twenty-one private
 * fields, each reachable through a typed property and through a string indexer keyed by field
 * name. Every property setter sets the shared m_bModified flag only when the new value differs
 * from the stored one. String setters turn null into "" so the string fields stay non-null. The
 * indexer upper-cases the requested name, formats values as text on read, parses integers on
 * write, and hands any name it does not match to the ExoBase indexer. vSetData copies all fields
 * from another instance after the base copy, and pGetEmpty builds a fresh instance through the
 * constructor, which sets the table name.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Runtime serialization copies every instance field, private ones included, so all the state
    /// below travels with the object; the ExoBase base class must be serializable as well for this
    /// to succeed.
    /// </summary>
    [Serializable]
    public class ExoBKVOnline : ExoBase
    {

        /// <summary>
        /// Until a setter or vSetData writes them, the DateTime fields hold DateTime.MinValue and
        /// the int fields hold 0.
        /// </summary>
        private DateTime m_dtZeitraumVon;
        private DateTime m_dtZeitraumBis;
        private int m_iFlags;
        private int m_iGeheimhaltungsgrad;
        private int m_iZusammenhang;
        /// <summary>
        /// Every string field starts as "", and the setters replace null with "", so within this
        /// class the strings are never null and the setters can call Equals on them without a null
        /// check.
        /// </summary>
        private string m_strZusammenhangNaeher = "";
        private string m_strBesuchsgrundDeutsch = "";
        private string m_strBesuchsgrundEnglisch = "";
        private int m_iInitiative;
        private int m_iGewuenschtVon;
        private string m_strFirmaID = "";
        private string m_strBemerkung = "";
        private string m_strAddUserID = "";
        private DateTime m_dtAddDate;
        private string m_strGesprPartner = "";
        private string m_strTelGesprPartner = "";
        private string m_strFaxGesprPartner = "";
        private string m_strEMailGesprPartner = "";
        private string m_strBesuchsstelleID = "";
        private string m_strFachreferat = "";
        private string m_strBearbeiter = "";
        

        /// <summary>
        /// Only the table name is set here; every other field keeps its initializer default.
        /// </summary>
        public ExoBKVOnline()
        {
            // m_strTable belongs to ExoBase; instances from pGetEmpty carry this same value
            // because they are built through this constructor.
            m_strTable = "BKVOnline";
        }



        /// <summary>
        /// Copies the complete state of another record into this one: first the ExoBase part
        /// through base.vSetData, then all twenty-one fields of this class.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);

            // The cast throws InvalidCastException when data is any other ExoBase subclass, so
            // callers must pass an ExoBKVOnline. The fields are written directly, bypassing the
            // property setters, so these assignments never touch m_bModified.
            ExoBKVOnline node = (ExoBKVOnline)data;
            // DateTime and int are copied by value and strings are immutable, so later changes to
            // either object do not show up in the other.
            m_dtZeitraumVon = node.m_dtZeitraumVon;
            m_dtZeitraumBis = node.m_dtZeitraumBis;
            m_iFlags = node.m_iFlags;
            m_iGeheimhaltungsgrad = node.m_iGeheimhaltungsgrad;
            m_iZusammenhang = node.m_iZusammenhang;
            m_strZusammenhangNaeher = node.m_strZusammenhangNaeher;
            m_strBesuchsgrundDeutsch = node.m_strBesuchsgrundDeutsch;
            m_strBesuchsgrundEnglisch = node.m_strBesuchsgrundEnglisch;
            m_iInitiative = node.m_iInitiative;
            m_iGewuenschtVon = node.m_iGewuenschtVon;
            m_strFirmaID = node.m_strFirmaID;
            m_strBemerkung = node.m_strBemerkung;
            m_strAddUserID = node.m_strAddUserID;
            m_dtAddDate = node.m_dtAddDate;
            m_strGesprPartner = node.m_strGesprPartner;
            m_strTelGesprPartner = node.m_strTelGesprPartner;
            m_strFaxGesprPartner = node.m_strFaxGesprPartner;
            m_strEMailGesprPartner = node.m_strEMailGesprPartner;
            m_strBesuchsstelleID = node.m_strBesuchsstelleID;
            m_strFachreferat = node.m_strFachreferat;
            m_strBearbeiter = node.m_strBearbeiter;
        }



        /// <summary>
        /// Returns a new blank record of the same concrete type, so code holding only an ExoBase
        /// reference can create a matching empty object, for example as the target of vSetData.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoBKVOnline();
        }



        /// <summary>
        /// dtZeitraumVon
        /// </summary>
        public DateTime dtZeitraumVon
        {
            get
            {
                return m_dtZeitraumVon;
            }
            set
            {
                // Setters only ever raise m_bModified and never clear it. DateTime.Equals compares
                // ticks, so assigning the same instant again leaves the flag alone, while changing
                // only the time of day sets it.
                if (!m_dtZeitraumVon.Equals(value)) m_bModified = true;
                m_dtZeitraumVon = value;
            }
        }



        /// <summary>
        /// dtZeitraumBis
        /// </summary>
        public DateTime dtZeitraumBis
        {
            get
            {
                return m_dtZeitraumBis;
            }
            set
            {
                // Nothing here ties dtZeitraumBis to dtZeitraumVon; any two dates are accepted, in
                // either order.
                if (!m_dtZeitraumBis.Equals(value)) m_bModified = true;
                m_dtZeitraumBis = value;
            }
        }



        /// <summary>
        /// iFlags
        /// </summary>
        public int iFlags
        {
            get
            {
                return m_iFlags;
            }
            set
            {
                // Plain Int32 equality: setting iFlags from 5 to 5 leaves m_bModified as it was,
                // and setting it from 5 to 6 sets it to true.
                if (!m_iFlags.Equals(value)) m_bModified = true;
                m_iFlags = value;
            }
        }



        /// <summary>
        /// iGeheimhaltungsgrad
        /// </summary>
        public int iGeheimhaltungsgrad
        {
            get
            {
                return m_iGeheimhaltungsgrad;
            }
            set
            {
                if (!m_iGeheimhaltungsgrad.Equals(value)) m_bModified = true;
                m_iGeheimhaltungsgrad = value;
            }
        }



        /// <summary>
        /// iZusammenhang
        /// </summary>
        public int iZusammenhang
        {
            get
            {
                return m_iZusammenhang;
            }
            set
            {
                if (!m_iZusammenhang.Equals(value)) m_bModified = true;
                m_iZusammenhang = value;
            }
        }



        /// <summary>
        /// strZusammenhangNaeher
        /// </summary>
        public string strZusammenhangNaeher
        {
            get
            {
                return m_strZusammenhangNaeher;
            }
            set
            {
                // Because null is stored as "", assigning null to a field that already holds ""
                // counts as no change and does not set m_bModified.
                if (value == null) value = "";
                // string.Equals is ordinal and case-sensitive, so changing "abc" to "ABC" marks
                // the record modified.
                if (!m_strZusammenhangNaeher.Equals(value)) m_bModified = true;
                m_strZusammenhangNaeher = value;
            }
        }



        /// <summary>
        /// strBesuchsgrundDeutsch
        /// </summary>
        public string strBesuchsgrundDeutsch
        {
            get
            {
                return m_strBesuchsgrundDeutsch;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strBesuchsgrundDeutsch.Equals(value)) m_bModified = true;
                m_strBesuchsgrundDeutsch = value;
            }
        }



        /// <summary>
        /// strBesuchsgrundEnglisch
        /// </summary>
        public string strBesuchsgrundEnglisch
        {
            get
            {
                return m_strBesuchsgrundEnglisch;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strBesuchsgrundEnglisch.Equals(value)) m_bModified = true;
                m_strBesuchsgrundEnglisch = value;
            }
        }



        /// <summary>
        /// iInitiative
        /// </summary>
        public int iInitiative
        {
            get
            {
                return m_iInitiative;
            }
            set
            {
                if (!m_iInitiative.Equals(value)) m_bModified = true;
                m_iInitiative = value;
            }
        }



        /// <summary>
        /// iGewuenschtVon
        /// </summary>
        public int iGewuenschtVon
        {
            get
            {
                return m_iGewuenschtVon;
            }
            set
            {
                if (!m_iGewuenschtVon.Equals(value)) m_bModified = true;
                m_iGewuenschtVon = value;
            }
        }



        /// <summary>
        /// strFirmaID
        /// </summary>
        public string strFirmaID
        {
            get
            {
                return m_strFirmaID;
            }
            set
            {
                if (value == null) value = "";
                // No format check is made on the ID; any text, including "", is stored as given.
                if (!m_strFirmaID.Equals(value)) m_bModified = true;
                m_strFirmaID = value;
            }
        }



        /// <summary>
        /// strBemerkung
        /// </summary>
        public string strBemerkung
        {
            get
            {
                return m_strBemerkung;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strBemerkung.Equals(value)) m_bModified = true;
                m_strBemerkung = value;
            }
        }



        /// <summary>
        /// strAddUserID
        /// </summary>
        public string strAddUserID
        {
            get
            {
                return m_strAddUserID;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strAddUserID.Equals(value)) m_bModified = true;
                m_strAddUserID = value;
            }
        }



        /// <summary>
        /// dtAddDate
        /// </summary>
        public DateTime dtAddDate
        {
            get
            {
                return m_dtAddDate;
            }
            set
            {
                // dtAddDate changes only through this setter or vSetData; nothing in this class
                // fills it automatically.
                if (!m_dtAddDate.Equals(value)) m_bModified = true;
                m_dtAddDate = value;
            }
        }



        /// <summary>
        /// strGesprPartner
        /// </summary>
        public string strGesprPartner
        {
            get
            {
                return m_strGesprPartner;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strGesprPartner.Equals(value)) m_bModified = true;
                m_strGesprPartner = value;
            }
        }



        /// <summary>
        /// strTelGesprPartner
        /// </summary>
        public string strTelGesprPartner
        {
            get
            {
                return m_strTelGesprPartner;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strTelGesprPartner.Equals(value)) m_bModified = true;
                m_strTelGesprPartner = value;
            }
        }



        /// <summary>
        /// strFaxGesprPartner
        /// </summary>
        public string strFaxGesprPartner
        {
            get
            {
                return m_strFaxGesprPartner;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strFaxGesprPartner.Equals(value)) m_bModified = true;
                m_strFaxGesprPartner = value;
            }
        }



        /// <summary>
        /// strEMailGesprPartner
        /// </summary>
        public string strEMailGesprPartner
        {
            get
            {
                return m_strEMailGesprPartner;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strEMailGesprPartner.Equals(value)) m_bModified = true;
                m_strEMailGesprPartner = value;
            }
        }



        /// <summary>
        /// strBesuchsstelleID
        /// </summary>
        public string strBesuchsstelleID
        {
            get
            {
                return m_strBesuchsstelleID;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strBesuchsstelleID.Equals(value)) m_bModified = true;
                m_strBesuchsstelleID = value;
            }
        }



        /// <summary>
        /// strFachreferat
        /// </summary>
        public string strFachreferat
        {
            get
            {
                return m_strFachreferat;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strFachreferat.Equals(value)) m_bModified = true;
                m_strFachreferat = value;
            }
        }



        /// <summary>
        /// strBearbeiter
        /// </summary>
        public string strBearbeiter
        {
            get
            {
                return m_strBearbeiter;
            }
            set
            {
                if (value == null) value = "";
                if (!m_strBearbeiter.Equals(value)) m_bModified = true;
                m_strBearbeiter = value;
            }
        }



        /// <summary>
        /// Gives name-based string access to the fields for code that does not use the typed
        /// properties. Reading and writing do not handle the same set of names; see the getter and
        /// setter.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // Both the argument and each literal go through the same current-culture ToUpper,
                // which makes the lookup ignore case: "strfirmaid" and "STRFIRMAID" both reach
                // strFirmaID. A null fieldname throws NullReferenceException here.
                fieldname = fieldname.ToUpper();

                // The names are tested one after another and the first match returns. Each name
                // appears once, so the order of the tests does not change the result.
                if (fieldname.Equals(("dtZeitraumVon").ToUpper()))
                {
                    // ToShortDateString drops the time of day and uses the current culture's short
                    // date pattern, so the same value can read differently under other culture
                    // settings.
                    return dtZeitraumVon.ToShortDateString();
                }
                else if (fieldname.Equals(("dtZeitraumBis").ToUpper()))
                {
                    return dtZeitraumBis.ToShortDateString();
                }
                else if (fieldname.Equals(("iFlags").ToUpper()))
                {
                    // Integers are formatted with Int32.ToString, so 42 is returned as "42".
                    return iFlags.ToString();
                }
                else if (fieldname.Equals(("iGeheimhaltungsgrad").ToUpper()))
                {
                    return iGeheimhaltungsgrad.ToString();
                }
                else if (fieldname.Equals(("iZusammenhang").ToUpper()))
                {
                    return iZusammenhang.ToString();
                }
                else if (fieldname.Equals(("strZusammenhangNaeher").ToUpper()))
                {
                    // ToString on a string returns the same string; since the setter keeps the
                    // field non-null, this call cannot throw.
                    return strZusammenhangNaeher.ToString();
                }
                else if (fieldname.Equals(("strBesuchsgrundDeutsch").ToUpper()))
                {
                    return strBesuchsgrundDeutsch.ToString();
                }
                else if (fieldname.Equals(("strBesuchsgrundEnglisch").ToUpper()))
                {
                    return strBesuchsgrundEnglisch.ToString();
                }
                else if (fieldname.Equals(("iInitiative").ToUpper()))
                {
                    return iInitiative.ToString();
                }
                else if (fieldname.Equals(("iGewuenschtVon").ToUpper()))
                {
                    return iGewuenschtVon.ToString();
                }
                else if (fieldname.Equals(("strFirmaID").ToUpper()))
                {
                    return strFirmaID.ToString();
                }
                else if (fieldname.Equals(("strBemerkung").ToUpper()))
                {
                    return strBemerkung.ToString();
                }
                else if (fieldname.Equals(("strAddUserID").ToUpper()))
                {
                    return strAddUserID.ToString();
                }
                else if (fieldname.Equals(("dtAddDate").ToUpper()))
                {
                    // dtAddDate uses the same short date format, so its time component is not
                    // visible through the indexer.
                    return dtAddDate.ToShortDateString();
                }
                else if (fieldname.Equals(("strGesprPartner").ToUpper()))
                {
                    return strGesprPartner.ToString();
                }
                else if (fieldname.Equals(("strTelGesprPartner").ToUpper()))
                {
                    return strTelGesprPartner.ToString();
                }
                else if (fieldname.Equals(("strFaxGesprPartner").ToUpper()))
                {
                    return strFaxGesprPartner.ToString();
                }
                else if (fieldname.Equals(("strEMailGesprPartner").ToUpper()))
                {
                    return strEMailGesprPartner.ToString();
                }
                else if (fieldname.Equals(("strBesuchsstelleID").ToUpper()))
                {
                    return strBesuchsstelleID.ToString();
                }
                else if (fieldname.Equals(("strFachreferat").ToUpper()))
                {
                    return strFachreferat.ToString();
                }
                else if (fieldname.Equals(("strBearbeiter").ToUpper()))
                {
                    return strBearbeiter.ToString();
                }
                else
                {
                    // Any name not matched above, including names of ExoBase fields, is passed in
                    // its upper-cased form to the ExoBase indexer, which decides the result.
                    return (base[fieldname]);
                }
            }

            set
            {
                // Matches names case-insensitively, in the same way as the getter; a null
                // fieldname throws before any field is changed.
                fieldname = fieldname.ToUpper();

                // Only the int and string fields are matched here. The names dtZeitraumVon,
                // dtZeitraumBis and dtAddDate are not, so writing one of them reaches the ExoBase
                // indexer rather than a date field of this class.
                if (fieldname.Equals(("iFlags").ToUpper()))
                {
                    // Convert.ToInt32 turns "42" into 42 and null into 0. It throws
                    // FormatException for text that is not an integer, such as "" or "4a", and
                    // OverflowException beyond the Int32 range; on a throw the field stays
                    // unchanged. Assigning through the property keeps the m_bModified check.
                    this.iFlags = Convert.ToInt32(value);
                }
                else if (fieldname.Equals(("iGeheimhaltungsgrad").ToUpper()))
                {
                    this.iGeheimhaltungsgrad = Convert.ToInt32(value);
                }
                else if (fieldname.Equals(("iZusammenhang").ToUpper()))
                {
                    this.iZusammenhang = Convert.ToInt32(value);
                }
                else if (fieldname.Equals(("strZusammenhangNaeher").ToUpper()))
                {
                    // String values are assigned through the property, so null becomes "" and
                    // m_bModified is set only on a real change.
                    this.strZusammenhangNaeher = value;
                }
                else if (fieldname.Equals(("strBesuchsgrundDeutsch").ToUpper()))
                {
                    this.strBesuchsgrundDeutsch = value;
                }
                else if (fieldname.Equals(("strBesuchsgrundEnglisch").ToUpper()))
                {
                    this.strBesuchsgrundEnglisch = value;
                }
                else if (fieldname.Equals(("iInitiative").ToUpper()))
                {
                    this.iInitiative = Convert.ToInt32(value);
                }
                else if (fieldname.Equals(("iGewuenschtVon").ToUpper()))
                {
                    this.iGewuenschtVon = Convert.ToInt32(value);
                }
                else if (fieldname.Equals(("strFirmaID").ToUpper()))
                {
                    this.strFirmaID = value;
                }
                else if (fieldname.Equals(("strBemerkung").ToUpper()))
                {
                    this.strBemerkung = value;
                }
                else if (fieldname.Equals(("strAddUserID").ToUpper()))
                {
                    this.strAddUserID = value;
                }
                else if (fieldname.Equals(("strGesprPartner").ToUpper()))
                {
                    this.strGesprPartner = value;
                }
                else if (fieldname.Equals(("strTelGesprPartner").ToUpper()))
                {
                    this.strTelGesprPartner = value;
                }
                else if (fieldname.Equals(("strFaxGesprPartner").ToUpper()))
                {
                    this.strFaxGesprPartner = value;
                }
                else if (fieldname.Equals(("strEMailGesprPartner").ToUpper()))
                {
                    this.strEMailGesprPartner = value;
                }
                else if (fieldname.Equals(("strBesuchsstelleID").ToUpper()))
                {
                    this.strBesuchsstelleID = value;
                }
                else if (fieldname.Equals(("strFachreferat").ToUpper()))
                {
                    this.strFachreferat = value;
                }
                else if (fieldname.Equals(("strBearbeiter").ToUpper()))
                {
                    this.strBearbeiter = value;
                }
                else
                {
                    // Unmatched names, including the three date field names, are forwarded in
                    // upper-cased form to the ExoBase indexer.
                    base[fieldname] = value;
                }
            }
        }

    }

}
