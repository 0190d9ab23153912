/*
 * Holds a ScreeningLevel table row as an ExoBase exchange object with a name and two integer IDs,
 * in the same pattern as the SAFE_SpezObj object. Its setters track changes, and vSetData copies
 * the base state and then these fields from another instance of this type. pGetEmpty returns a
 * blank instance, and the indexer reaches the properties by upper-cased name and defers to the
 * base for any other name.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Austausch Objekt Screening Level
    /// </summary>
    #region K2
    [Serializable()]
    public class ExoScreeningLevel : ExoBase
    {
        #region Felder / Membervariables
        string m_strName = "";
        int m_iNSAID;
        int m_iEinstufungID;
        #endregion Felder / Membervariables

        #region Konstruktoren / Constructors
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public ExoScreeningLevel()
            : base()
        {
            m_strTable = "ScreeningLevel";
        }
        #endregion Konstruktoren / Constructors

        #region Klassenmethoden / Methods
        public override void vSetData(ExoBase data)
        {
            base.vSetData(data);
            // Throws InvalidCastException if data is a different ExoBase subtype; the field copies
            // below skip the setters and so do not raise m_bModified.
            ExoScreeningLevel dataObj = (ExoScreeningLevel)data;

            this.m_strName = dataObj.m_strName;
            this.m_iNSAID = dataObj.m_iNSAID;
            this.m_iEinstufungID = dataObj.m_iEinstufungID;
        }
        public override ExoBase pGetEmpty()
        {
            return new ExoScreeningLevel();
        }
        #endregion Klassenmethoden / Methods

        #region Eigenschaften / Properties
        public string strName
        {
            get { return m_strName; }
            set
            {
                // Null becomes an empty string, so the Equals call never runs on null, and
                // assigning null to an empty name counts as no change.
                if (value == null) value = "";
                if (!m_strName.Equals(value)) m_bModified = true;
                m_strName = value;
            }
        }
        public Int32 iNSAID
        {
            get { return m_iNSAID; }
            set
            {
                if (!m_iNSAID.Equals(value)) m_bModified = true;
                m_iNSAID = value;
            }
        }
        public Int32 iEinstufungID
        {
            get { return m_iEinstufungID; }
            set
            {
                if (!m_iEinstufungID.Equals(value)) m_bModified = true;
                m_iEinstufungID = value;
            }
        }
        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing makes the lookup case-insensitive; any other name, including fields
                // held by the base, is answered by the base indexer.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME"))
                {
                    return this.strName.ToString();
                }
                else if (fieldname.Equals("INSAID"))
                {
                    return this.iNSAID.ToString();
                }
                else if (fieldname.Equals("IEINSTUFUNGID"))
                {
                    return this.iEinstufungID.ToString();
                }
                else
                {
                    return base[fieldname];
                }
            }
            set
            {
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("STRNAME"))
                {
                    this.strName = value;
                }
                else if (fieldname.Equals("INSAID"))
                {
                    // Null text yields 0, while non-numeric text throws FormatException before the
                    // setter runs, leaving iNSAID and the modified flag unchanged.
                    this.iNSAID = Convert.ToInt32(value);
                }
                else if (fieldname.Equals("IEINSTUFUNGID"))
                {
                    this.iEinstufungID = Convert.ToInt32(value);
                }
                else
                {
                    base[fieldname] = value;
                }
            }
        }

        #endregion Eigenschaften / Properties
    }
    #endregion K2
}
