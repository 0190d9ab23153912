/*
 * Holds one row of the SKZone_Anweisung table as an ExoBase subclass, with one integer, six string
 * and seven DateTime fields. Callers fill it through typed properties, through a string indexer
 * keyed by upper-cased field name, or by copying another instance with vSetData. The setters are
 * the single point where change tracking happens: each compares the incoming value with the stored
 * one and raises the inherited m_bModified flag only on a difference. String setters replace null
 * with "". The indexer reads every field as text but writes only the integer and string fields,
 * delegating all other names to ExoBase.
 */
using System;

using BrareVan.ExchangeObjects;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoSKZone_Anweisung : ExoBase
    {
        /// <summary>
        /// Integer zone reference; its property and indexer key are spelled with the upper-case
        /// suffix ISKZONEID.
        /// </summary>
        private int m_iSKZONEID;
        /// <summary>
        /// The string fields start as "" so the setters can call Equals on them without a null
        /// check.
        /// </summary>
        private string m_strStand = "";
        private string m_strAutor = "";
        private string m_strGenehmigtVon = "";
        private string m_strBemerkung = "";
        private string m_strDatei = "";
        /// <summary>
        /// The seven DateTime fields default to DateTime.MinValue and cannot be written through
        /// this type's indexer.
        /// </summary>
        private DateTime m_dtDatum;
        private DateTime m_dtBeantragt;
        private DateTime m_dtGenehmigung;
        private string m_strEditUser = "";
        private string m_strAddUser = "";
        private DateTime m_dtEditDate;
        private DateTime m_dtAddDate;
        /// <summary>
        /// Declared last among the fields and copied last in vSetData; its indexer key is
        /// DTFREIGABEDATUM.
        /// </summary>
        private DateTime m_dtFreigabeDatum;

        public ExoSKZone_Anweisung()
        {
            // Sets the inherited table name so that each instance, including blank ones from
            // pGetEmpty, is tied to this table.
            m_strTable = "SKZone_Anweisung";
        }

        public override void vSetData(ExoBase data)
        {
            // ExoBase copies its own state first, then the fourteen fields of this type follow.
            base.vSetData(data);

            // Passing any other ExoBase subclass makes this cast throw InvalidCastException.
            ExoSKZone_Anweisung _data = (ExoSKZone_Anweisung)data;

            // The field-by-field copy goes around the property setters, so it does not raise
            // m_bModified; any flag state after the call comes from the base copy or from earlier
            // assignments.
            this.m_iSKZONEID = _data.m_iSKZONEID;
            this.m_strStand = _data.m_strStand;
            this.m_strAutor = _data.m_strAutor;
            this.m_strGenehmigtVon = _data.m_strGenehmigtVon;
            this.m_strBemerkung = _data.m_strBemerkung;
            this.m_strDatei = _data.m_strDatei;
            this.m_dtDatum = _data.m_dtDatum;
            this.m_dtBeantragt = _data.m_dtBeantragt;
            this.m_dtGenehmigung = _data.m_dtGenehmigung;
            this.m_strEditUser = _data.m_strEditUser;
            this.m_strAddUser = _data.m_strAddUser;
            this.m_dtEditDate = _data.m_dtEditDate;
            this.m_dtAddDate = _data.m_dtAddDate;
            this.m_dtFreigabeDatum = _data.m_dtFreigabeDatum;
        }

        public override ExoBase pGetEmpty()
        {
            // The new row has iSKZONEID 0, empty strings and DateTime.MinValue dates.
            return new ExoSKZone_Anweisung();
        }

        public int iSKZONEID
        {
            get
            {
                return m_iSKZONEID;
            }
            set
            {
                // The flag is raised only for a different value and is never lowered here. For
                // example, going from 0 to 5 and back to 0 still leaves the row marked modified.
                if (m_iSKZONEID.Equals(value) == false)
                    m_bModified = true;

                m_iSKZONEID = value;
            }
        }

        public string strStand
        {
            get
            {
                return m_strStand;
            }
            set
            {
                string tmp = value;

                // Null input is stored as "", keeping the invariant that m_strStand is never null.
                if (tmp == null) tmp = "";

                // String.Equals is ordinal and case-sensitive, so changing "a" to "A" counts as a
                // modification.
                if (m_strStand.Equals(tmp) == false)
                    m_bModified = true;

                m_strStand = tmp;
            }
        }

        public string strAutor
        {
            get
            {
                return m_strAutor;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strAutor.Equals(tmp) == false)
                    m_bModified = true;

                m_strAutor = tmp;
            }
        }

        public string strGenehmigtVon
        {
            get
            {
                return m_strGenehmigtVon;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strGenehmigtVon.Equals(tmp) == false)
                    m_bModified = true;

                m_strGenehmigtVon = tmp;
            }
        }

        public string strBemerkung
        {
            get
            {
                return m_strBemerkung;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strBemerkung.Equals(tmp) == false)
                    m_bModified = true;

                m_strBemerkung = tmp;
            }
        }

        public string strDatei
        {
            get
            {
                return m_strDatei;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strDatei.Equals(tmp) == false)
                    m_bModified = true;

                m_strDatei = tmp;
            }
        }

        public DateTime dtDatum
        {
            get
            {
                return m_dtDatum;
            }
            set
            {
                // DateTime.Equals compares ticks, so a change of even one tick in the time part
                // marks the row modified. The indexer, however, shows only the date part.
                if (m_dtDatum.Equals(value) == false)
                    m_bModified = true;

                m_dtDatum = value;
            }
        }

        public DateTime dtBeantragt
        {
            get
            {
                return m_dtBeantragt;
            }
            set
            {
                if (m_dtBeantragt.Equals(value) == false)
                    m_bModified = true;

                m_dtBeantragt = value;
            }
        }

        public DateTime dtGenehmigung
        {
            get
            {
                return m_dtGenehmigung;
            }
            set
            {
                if (m_dtGenehmigung.Equals(value) == false)
                    m_bModified = true;

                m_dtGenehmigung = value;
            }
        }

        public string strEditUser
        {
            get
            {
                return m_strEditUser;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strEditUser.Equals(tmp) == false)
                    m_bModified = true;

                m_strEditUser = tmp;
            }
        }

        public string strAddUser
        {
            get
            {
                return m_strAddUser;
            }
            set
            {
                string tmp = value;

                if (tmp == null) tmp = "";

                if (m_strAddUser.Equals(tmp) == false)
                    m_bModified = true;

                m_strAddUser = tmp;
            }
        }

        public DateTime dtEditDate
        {
            get
            {
                return m_dtEditDate;
            }
            set
            {
                if (m_dtEditDate.Equals(value) == false)
                    m_bModified = true;

                m_dtEditDate = value;
            }
        }

        public DateTime dtAddDate
        {
            get
            {
                return m_dtAddDate;
            }
            set
            {
                if (m_dtAddDate.Equals(value) == false)
                    m_bModified = true;

                m_dtAddDate = value;
            }
        }

        public DateTime dtFreigabeDatum
        {
            get
            {
                return m_dtFreigabeDatum;
            }
            set
            {
                // Same change rule as the other date properties; this one is read by the indexer
                // but never written by it.
                if (m_dtFreigabeDatum.Equals(value) == false)
                    m_bModified = true;

                m_dtFreigabeDatum = value;
            }
        }

        public override string this[string fieldname]
        {
            get
            {
                // Upper-casing with the current culture makes the lookup case-insensitive. A null
                // fieldname throws NullReferenceException.
                fieldname = fieldname.ToUpper();

                // Each branch returns immediately, so later tests are skipped once a name matches.
                if (fieldname.Equals("ISKZONEID"))
                    return iSKZONEID.ToString();
                else if (fieldname.Equals("STRSTAND"))
                    return strStand.ToString();
                else if (fieldname.Equals("STRAUTOR"))
                    return strAutor.ToString();
                else if (fieldname.Equals("STRGENEHMIGTVON"))
                    return strGenehmigtVon.ToString();
                else if (fieldname.Equals("STRBEMERKUNG"))
                    return strBemerkung.ToString();
                else if (fieldname.Equals("STRDATEI"))
                    return strDatei.ToString();
                else if (fieldname.Equals("DTDATUM"))
                    return dtDatum.ToShortDateString();
                else if (fieldname.Equals("DTBEANTRAGT"))
                    return dtBeantragt.ToShortDateString();
                else if (fieldname.Equals("DTGENEHMIGUNG"))
                    return dtGenehmigung.ToShortDateString();
                else if (fieldname.Equals("STREDITUSER"))
                    return strEditUser.ToString();
                else if (fieldname.Equals("STRADDUSER"))
                    return strAddUser.ToString();
                else if (fieldname.Equals("DTEDITDATE"))
                    return dtEditDate.ToShortDateString();
                else if (fieldname.Equals("DTADDDATE"))
                    return dtAddDate.ToShortDateString();
                else if (fieldname.Equals("DTFREIGABEDATUM"))
                    return dtFreigabeDatum.ToShortDateString();
                
                // Names that match none of the fourteen fields are answered by the ExoBase
                // indexer.
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();

                // The writable names are ISKZONEID plus the seven string fields. Every DT name
                // goes to the base indexer instead of this type's properties.
                if (fieldname.Equals("ISKZONEID"))
                    iSKZONEID = Convert.ToInt32(value);
                else if (fieldname.Equals("STRSTAND"))
                    strStand = value;
                else if (fieldname.Equals("STRAUTOR"))
                    strAutor = value;
                else if (fieldname.Equals("STRGENEHMIGTVON"))
                    strGenehmigtVon = value;
                else if (fieldname.Equals("STRBEMERKUNG"))
                    strBemerkung = value;
                else if (fieldname.Equals("STRDATEI"))
                    strDatei = value;
                else if (fieldname.Equals("STREDITUSER"))
                    strEditUser = value;
                else if (fieldname.Equals("STRADDUSER"))
                    strAddUser = value;
                else
                    base[fieldname] = value;
            }
        }
    }
}
