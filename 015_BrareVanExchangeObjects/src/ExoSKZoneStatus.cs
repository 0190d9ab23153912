/*
 * Holds one row of the SKZoneStatus table as an ExoBase subclass. Data enters either through the
 * typed properties, through the name-based indexer, or in bulk through vSetData from another
 * instance. Every property setter compares before it stores and sets the inherited m_bModified
 * flag only on a real change. String setters turn null into "", so the string fields are never
 * null. The indexer reads all thirteen fields as text but writes only the integer and string ones,
 * handing every other name to ExoBase.
 */
using System;

using BrareVan.ExchangeObjects;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoSKZoneStatus : ExoBase
    {
        /// <summary>
        /// Unlike the SKZoneBegehung row, the zone reference here is an int, so the indexer must
        /// parse it from text.
        /// </summary>
        private int m_iSKZoneID;
        private int m_iAktiv;
        /// <summary>
        /// Initialised to "" so the Equals call in the setter never runs on null.
        /// </summary>
        private string m_strText = "";
        /// <summary>
        /// The seven DateTime fields start as DateTime.MinValue and can only be set through their
        /// properties or vSetData, not through this type's indexer setter.
        /// </summary>
        private DateTime m_dtVon;
        private DateTime m_dtBis;
        private DateTime m_dtTestGMA;
        private DateTime m_dtTestBegehung;
        private DateTime m_dtTestZutrittsliste;
        private string m_strDatei = "";
        private string m_strEditUser = "";
        private string m_strAddUser = "";
        private DateTime m_dtEditDate;
        private DateTime m_dtAddDate;

        public ExoSKZoneStatus()
        {
            // Fixes the inherited table name for this row type; pGetEmpty relies on this
            // constructor to produce instances with the same name.
            m_strTable = "SKZoneStatus";
        }

        public override void vSetData(ExoBase data)
        {
            // Lets ExoBase copy its own state before the fields of this type are taken over.
            base.vSetData(data);

            // The cast throws InvalidCastException when data is a different ExoBase subclass.
            ExoSKZoneStatus _data = (ExoSKZoneStatus)data;

            // Direct field writes bypass the change checks in the setters, so the copies alone do
            // not mark this instance modified.
            this.m_iSKZoneID = _data.m_iSKZoneID;
            this.m_iAktiv = _data.m_iAktiv;
            this.m_strText = _data.m_strText;
            this.m_dtVon = _data.m_dtVon;
            this.m_dtBis = _data.m_dtBis;
            this.m_dtTestGMA = _data.m_dtTestGMA;
            this.m_dtTestBegehung = _data.m_dtTestBegehung;
            this.m_dtTestZutrittsliste = _data.m_dtTestZutrittsliste;
            this.m_strDatei = _data.m_strDatei;
            this.m_strEditUser = _data.m_strEditUser;
            this.m_strAddUser = _data.m_strAddUser;
            this.m_dtEditDate = _data.m_dtEditDate;
            this.m_dtAddDate = _data.m_dtAddDate;
        }

        public override ExoBase pGetEmpty()
        {
            // New rows start with zeros, empty strings and DateTime.MinValue dates.
            return new ExoSKZoneStatus();
        }

        public int iSKZoneID
        {
            get
            {
                return m_iSKZoneID;
            }
            set
            {
                // Equal values leave m_bModified untouched. Since nothing here resets it, the flag
                // records that some change happened, not that the current value differs from the
                // original.
                if (m_iSKZoneID.Equals(value) == false)
                    m_bModified = true;

                m_iSKZoneID = value;
            }
        }

        public int iAktiv
        {
            get
            {
                return m_iAktiv;
            }
            set
            {
                if (m_iAktiv.Equals(value) == false)
                    m_bModified = true;

                m_iAktiv = value;
            }
        }

        public string strText
        {
            get
            {
                return m_strText;
            }
            set
            {
                string tmp = value;

                // A null becomes "", so setting null on a field that is already "" is not a
                // change.
                if (tmp == null) tmp = "";

                // Example: m_strText is "A"; assigning "B" sets the flag and stores "B", and
                // assigning "B" again stores it without any further effect.
                if (m_strText.Equals(tmp) == false)
                    m_bModified = true;

                m_strText = tmp;
            }
        }

        public DateTime dtVon
        {
            get
            {
                return m_dtVon;
            }
            set
            {
                // DateTime.Equals compares ticks only, so two values with the same ticks but a
                // different Kind count as unchanged.
                if (m_dtVon.Equals(value) == false)
                    m_bModified = true;

                m_dtVon = value;
            }
        }

        public DateTime dtBis
        {
            get
            {
                return m_dtBis;
            }
            set
            {
                if (m_dtBis.Equals(value) == false)
                    m_bModified = true;

                m_dtBis = value;
            }
        }

        public DateTime dtTestGMA
        {
            get
            {
                return m_dtTestGMA;
            }
            set
            {
                if (m_dtTestGMA.Equals(value) == false)
                    m_bModified = true;

                m_dtTestGMA = value;
            }
        }

        public DateTime dtTestBegehung
        {
            get
            {
                return m_dtTestBegehung;
            }
            set
            {
                if (m_dtTestBegehung.Equals(value) == false)
                    m_bModified = true;

                m_dtTestBegehung = value;
            }
        }

        public DateTime dtTestZutrittsliste
        {
            get
            {
                return m_dtTestZutrittsliste;
            }
            set
            {
                if (m_dtTestZutrittsliste.Equals(value) == false)
                    m_bModified = true;

                m_dtTestZutrittsliste = value;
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

        public override string this[string fieldname]
        {
            get
            {
                // Culture-sensitive upper-casing lets callers use any letter case. A null
                // fieldname throws here.
                fieldname = fieldname.ToUpper();
                
                // Branches are tested in order and the first match returns, so each name maps to
                // exactly one field.
                if (fieldname.Equals("ISKZONEID"))
                    return iSKZoneID.ToString();
                else if (fieldname.Equals("IAKTIV"))
                    return iAktiv.ToString();
                else if (fieldname.Equals("STRTEXT"))
                    return strText.ToString();
                else if (fieldname.Equals("DTVON"))
                    return dtVon.ToShortDateString();
                else if (fieldname.Equals("DTBIS"))
                    return dtBis.ToShortDateString();
                else if (fieldname.Equals("DTTESTGMA"))
                    return dtTestGMA.ToShortDateString();
                else if (fieldname.Equals("DTTESTBEGEHUNG"))
                    return dtTestBegehung.ToShortDateString();
                else if (fieldname.Equals("DTTESTZUTRITTSLISTE"))
                    return dtTestZutrittsliste.ToShortDateString();
                else if (fieldname.Equals("STRDATEI"))
                    return strDatei.ToString();
                else if (fieldname.Equals("STREDITUSER"))
                    return strEditUser.ToString();
                else if (fieldname.Equals("STRADDUSER"))
                    return strAddUser.ToString();
                else if (fieldname.Equals("DTEDITDATE"))
                    return dtEditDate.ToShortDateString();
                else if (fieldname.Equals("DTADDDATE"))
                    return dtAddDate.ToShortDateString();
                
                // Names outside this type's fields are looked up by ExoBase.
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();
                
                // Only six names are handled: two integers and four strings. DTVON, DTBIS, the
                // three DTTEST names, DTEDITDATE and DTADDDATE all fall through to the base
                // indexer.
                if (fieldname.Equals("ISKZONEID"))
                    iSKZoneID = Convert.ToInt32(value);
                else if (fieldname.Equals("IAKTIV"))
                    iAktiv = Convert.ToInt32(value);
                else if (fieldname.Equals("STRTEXT"))
                    strText = value;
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
