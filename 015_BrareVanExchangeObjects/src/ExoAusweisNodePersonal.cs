/*
 * Holds one record for the table named AusweisNodePersonal as a serializable exchange object: int,
 * DateTime and string fields behind properties that raise the inherited m_bModified flag whenever
 * an assigned value differs from the stored one. vSetData copies every field from another instance
 * of the same type after ExoBase has copied the table, ID and state flags, and ExoBase.pGetCopy
 * combines it with pGetEmpty to clone a record. The string indexer gives the same fields by name:
 * it upper-cases the name, formats values as text on read and parses them on write, and hands any
 * name it does not know to the ExoBase indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable()]
    public class ExoAusweisNodePersonal : ExoBase
    {
        public ExoAusweisNodePersonal()
        {
            // The table name is fixed for this type here, while ExoBase leaves it empty; a later
            // vSetData overwrites it with the source's value.
            m_strTable="AusweisNodePersonal";
        }
        /// <summary>
        /// Copies the whole state of data into this object, so data must be an
        /// ExoAusweisNodePersonal or a subtype of it.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            // The base call runs first and copies the table, ID and the modified, new and deleted
            // flags, so the copy reports the source's m_bModified rather than a value caused by
            // the assignments below.
            base.vSetData(data);
            // For any other ExoBase type this cast throws InvalidCastException, and by then the
            // base fields have already been overwritten.
            ExoAusweisNodePersonal newData=(ExoAusweisNodePersonal)data;
            // Fields are written directly, not through the properties, so nothing here raises
            // m_bModified by itself; a field added to the class needs its own line here or copies
            // will leave it at its default.
            m_iPersonalID=newData.m_iPersonalID;
            m_iAusweisID=newData.m_iAusweisID;
            m_dtDatumVon=newData.m_dtDatumVon;
            m_dtDatumBis=newData.m_dtDatumBis;
            m_iZutrittsrechte=newData.m_iZutrittsrechte;
            m_iLichtbild=newData.m_iLichtbild;
            m_iZeiterfassung=newData.m_iZeiterfassung;
            m_iKantine=newData.m_iKantine;
            m_iUebertragZKS=newData.m_iUebertragZKS;
            m_iUebertragAW=newData.m_iUebertragAW;
            m_dtVerlaengerungBis=newData.m_dtVerlaengerungBis;
            m_iVerlaengerundAnzahl=newData.m_iVerlaengerundAnzahl;
            m_dtAddDate=newData.m_dtAddDate;
            m_strAddUser=newData.m_strAddUser;
            m_dtEditDate=newData.m_dtEditDate;
            m_strEditUser=newData.m_strEditUser;
            m_strUNQID=newData.m_strUNQID;
            m_strBemerkung=newData.m_strBemerkung;
            m_iZurueck=newData.m_iZurueck;
        }


    #region Properties
        /// <summary>
        /// Gives a fresh instance with a new GUID as its ID; ExoBase.pGetCopy then fills it through
        /// vSetData, which replaces that ID with the source's.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            return new ExoAusweisNodePersonal();
        }
        /// <summary>
        /// Integer fields start at 0 and string fields at an empty string, so the setters' Equals
        /// calls on the stored value never run on null.
        /// </summary>
        private int m_iPersonalID=0;
        private int m_iAusweisID=0;
        /// <summary>
        /// The DateTime fields are not initialised, so they hold DateTime.MinValue until set or
        /// copied, and the indexer then shows that value's short date.
        /// </summary>
        private DateTime m_dtDatumVon;
        private DateTime m_dtDatumBis;
        private int m_iZutrittsrechte=0;
        private int m_iLichtbild=0;
        private int m_iZeiterfassung=0;
        private int m_iKantine=0;
        private int m_iUebertragZKS=0;
        private int m_iUebertragAW=0;
        private DateTime m_dtVerlaengerungBis;
        private int m_iVerlaengerundAnzahl=0;
        private DateTime m_dtAddDate;
        private DateTime m_dtEditDate;
        private int m_iZurueck=0;
        private string m_strAddUser="";
        private string m_strEditUser="";
        private string m_strUNQID="";
        private string m_strBemerkung="";
 
        /// <summary>
        /// This setter and every property setter below mark the record modified only when the new
        /// value differs, and none of them clears the flag. For example, with 0 stored, assigning 5
        /// sets m_bModified to true, and assigning 5 again leaves the flag as it was.
        /// </summary>
        public int iPersonalID
        {
       
            set
            {
                int newInt=value;
                if (!m_iPersonalID.Equals(newInt))
                {m_bModified=true;}
                m_iPersonalID=newInt;
            }
            get
            {
                return m_iPersonalID;
            }
        }

        public int iAusweisID
        {
       
            set
            {
                int newInt=value;
                if (!m_iAusweisID.Equals(newInt))
                {m_bModified=true;}
                m_iAusweisID=newInt;
            }
            get
            {
                return m_iAusweisID;
            }
        }

        /// <summary>
        /// DateTime.Equals compares ticks, so a value that differs only in its time of day still
        /// counts as a change, although the indexer shows only the date part.
        /// </summary>
        public DateTime dtDatumVon
        {
       
            set
            {
                DateTime newDate=value;
                if (!m_dtDatumVon.Equals(newDate))
                {m_bModified=true;}
                m_dtDatumVon=newDate;
            }
            get
            {
                return m_dtDatumVon;
            }
        }

        public DateTime dtDatumBis
        {
       
            set
            {
                DateTime newDate=value;
                if (!m_dtDatumBis.Equals(newDate))
                {m_bModified=true;}
                m_dtDatumBis=newDate;
            }
            get
            {
                return m_dtDatumBis;
            }
        }
        public int iZutrittsrechte
        {
       
            set
            {
                int newInt=value;
                if (!m_iZutrittsrechte.Equals(newInt))
                {m_bModified=true;}
                m_iZutrittsrechte=newInt;
            }
            get
            {
                return m_iZutrittsrechte;
            }
        }
        public int iLichtbild
        {
       
            set
            {
                int newInt=value;
                if (!m_iLichtbild.Equals(newInt))
                {m_bModified=true;}
                m_iLichtbild=newInt;
            }
            get
            {
                return m_iLichtbild;
            }
        }
        public int iZeiterfassung
        {
       
            set
            {
                int newInt=value;
                if (!m_iZeiterfassung.Equals(newInt))
                {m_bModified=true;}
                m_iZeiterfassung=newInt;
            }
            get
            {
                return m_iZeiterfassung;
            }
        }
        public int iKantine
        {
       
            set
            {
                int newInt=value;
                if (!m_iKantine.Equals(newInt))
                {m_bModified=true;}
                m_iKantine=newInt;
            }
            get
            {
                return m_iKantine;
            }
        }
        public int iUebertragZKS
        {
       
            set
            {
                int newInt=value;
                if (!m_iUebertragZKS.Equals(newInt))
                {m_bModified=true;}
                m_iUebertragZKS=newInt;
            }
            get
            {
                return m_iUebertragZKS;
            }
        }
        public int iUebertragAW
        {
       
            set
            {
                int newInt=value;
                if (!m_iUebertragAW.Equals(newInt))
                {m_bModified=true;}
                m_iUebertragAW=newInt;
            }
            get
            {
                return m_iUebertragAW;
            }
        }

        /// <summary>
        /// Uses the same change check as the other dates; the indexer can read this field but has
        /// no branch to write it.
        /// </summary>
        public DateTime dtVerlaengerungBis
        {
       
            set
            {
                DateTime newDate=value;
                if (!m_dtVerlaengerungBis.Equals(newDate))
                {m_bModified=true;}
                m_dtVerlaengerungBis=newDate;
            }
            get
            {
                return m_dtVerlaengerungBis;
            }
        }
        /// <summary>
        /// There is no range check, so any int, negative ones included, is stored and flags a
        /// change if it differs.
        /// </summary>
        public int iVerlaengerundAnzahl
        {
       
            set
            {
                int newInt=value;
                if (!m_iVerlaengerundAnzahl.Equals(newInt))
                {m_bModified=true;}
                m_iVerlaengerundAnzahl=newInt;
            }
            get
            {
                return m_iVerlaengerundAnzahl;
            }
        }

        /// <summary>
        /// Nothing in this class fills dtAddDate or dtEditDate on its own; they change only through
        /// these properties or vSetData.
        /// </summary>
        public DateTime dtAddDate
        {
       
            set
            {
                DateTime newDate=value;
                if (!m_dtAddDate.Equals(newDate))
                {m_bModified=true;}
                m_dtAddDate=newDate;
            }
            get
            {
                return m_dtAddDate;
            }
        }

        /// <summary>
        /// The string setters turn null into an empty string before comparing, so assigning null to
        /// a field that holds an empty string counts as no change.
        /// </summary>
        public string strAddUser
        {
       
            set
            {
                string newString=value;
                if (newString==null)
                { newString="";}
                // string.Equals is an ordinal, case-sensitive comparison, so a change in letter
                // case alone marks the record as modified.
                if (!m_strAddUser.Equals(newString))
                {m_bModified=true;}
                m_strAddUser=newString;
            }
            get
            {
                return m_strAddUser;
            }
        }

        public DateTime dtEditDate
        {
       
            set
            {
                DateTime newDate=value;
                if (!m_dtEditDate.Equals(newDate))
                {m_bModified=true;}
                m_dtEditDate=newDate;
            }
            get
            {
                return m_dtEditDate;
            }
        }

        public string strEditUser
        {
       
            set
            {
                string newString=value;
                if (newString==null)
                { newString="";}
                if (!m_strEditUser.Equals(newString))
                {m_bModified=true;}
                m_strEditUser=newString;
            }
            get
            {
                return m_strEditUser;
            }
        }

        public string strUNQID
        {
       
            set
            {
                string newString=value;
                if (newString==null)
                { newString="";}
                if (!m_strUNQID.Equals(newString))
                {m_bModified=true;}
                m_strUNQID=newString;
            }
            get
            {
                return m_strUNQID;
            }
        }

        public string strBemerkung
        {
       
            set
            {
                string newString=value;
                if (newString==null)
                { newString="";}
                if (!m_strBemerkung.Equals(newString))
                {m_bModified=true;}
                m_strBemerkung=newString;
            }
            get
            {
                return m_strBemerkung;
            }
        }
        /// <summary>
        /// Written through the indexer with Convert.ToInt32, like the other integer fields.
        /// </summary>
        public int iZurueck
        {
       
            set
            {
                int newInt=value;
                if (!m_iZurueck.Equals(newInt))
                {m_bModified=true;}
                m_iZurueck=newInt;
            }
            get
            {
                return m_iZurueck;
            }
        }

    #endregion
        /// <summary>
        /// Maps a field name to the matching property so callers can read or write fields by text
        /// key; matching happens after upper-casing, so "iKantine" and "IKANTINE" reach the same
        /// branch.
        /// </summary>
        public override string this[string fieldname]
        {
            get
            {
                // Because of this call, a null name throws here before any branch is tried.
                fieldname = fieldname.ToUpper();
                if (fieldname.Equals("IPERSONALID"))
                { return this.iPersonalID.ToString(); }
                if (fieldname.Equals("IAUSWEISID"))
                { return this.iAusweisID.ToString(); }
                // Dates come back as ToShortDateString output, which follows the current culture
                // and drops the time of day.
                if (fieldname.Equals("DTDATUMVON"))
                { return this.dtDatumVon.ToShortDateString(); }
                if (fieldname.Equals("DTDATUMBIS"))
                { return this.dtDatumBis.ToShortDateString(); }
                if (fieldname.Equals("IZUTRITTSRECHTE"))
                { return this.iZutrittsrechte.ToString(); }
                if (fieldname.Equals("ILICHTBILD"))
                { return this.iLichtbild.ToString(); }
                if (fieldname.Equals("IZEITERFASSUNG"))
                { return this.iZeiterfassung.ToString(); }
                if (fieldname.Equals("IKANTINE"))
                { return this.iKantine.ToString(); }
                if (fieldname.Equals("IUEBERTRAGZKS"))
                { return this.iUebertragZKS.ToString(); }
                if (fieldname.Equals("IUEBERTRAGAW"))
                { return this.iUebertragAW.ToString(); }
                if (fieldname.Equals("DTVERLAENGERUNGBIS"))
                { return this.dtVerlaengerungBis.ToShortDateString(); }
                if (fieldname.Equals("IVERLAENGERUNDANZAHL"))
                { return this.iVerlaengerundAnzahl.ToString(); }
                if (fieldname.Equals("DTADDDATE"))
                { return this.dtAddDate.ToShortDateString(); }
                // The string fields are never null, so ToString here simply returns the stored
                // text.
                if (fieldname.Equals("STRADDUSER"))
                { return this.strAddUser.ToString(); }
                if (fieldname.Equals("DTEDITDATE"))
                { return this.dtEditDate.ToShortDateString(); }
                if (fieldname.Equals("STREDITUSER"))
                { return this.strEditUser.ToString(); }
                if (fieldname.Equals("STRUNQID"))
                { return this.strUNQID.ToString(); }
                if (fieldname.Equals("STRBEMERKUNG"))
                { return this.strBemerkung.ToString(); }
                if (fieldname.Equals("IZURUECK"))
                { return this.iZurueck.ToString(); }
                // Any name not listed above falls through to ExoBase, which answers STRID and
                // returns an empty string for everything else.
                return base[fieldname];
            }
            set
            {
                // Only the int and string fields have branches here; DTDATUMVON, DTDATUMBIS,
                // DTVERLAENGERUNGBIS, DTADDDATE and DTEDITDATE reach the base setter, which leaves
                // them unchanged.
                fieldname = fieldname.ToUpper();
                // Convert.ToInt32 turns null into 0 and throws FormatException or
                // OverflowException for text that is not a valid int, such as "abc" or
                // "3000000000". The value goes through the property, so the modified check still
                // applies.
                if (fieldname.Equals("IPERSONALID"))
                { iPersonalID = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IAUSWEISID"))
                { iAusweisID = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IZUTRITTSRECHTE"))
                { iZutrittsrechte = Convert.ToInt32(value); return; }
                if (fieldname.Equals("ILICHTBILD"))
                { iLichtbild = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IZEITERFASSUNG"))
                { iZeiterfassung = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IKANTINE"))
                { iKantine = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IUEBERTRAGZKS"))
                { iUebertragZKS = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IUEBERTRAGAW"))
                { iUebertragAW = Convert.ToInt32(value); return; }
                if (fieldname.Equals("IVERLAENGERUNDANZAHL"))
                { iVerlaengerundAnzahl = Convert.ToInt32(value); return; }
                // String values pass straight to the property, which maps null to an empty string.
                if (fieldname.Equals("STRADDUSER"))
                { strAddUser = value; return; }
                if (fieldname.Equals("STREDITUSER"))
                { strEditUser = value; return; }
                if (fieldname.Equals("STRUNQID"))
                { strUNQID = value; return; }
                if (fieldname.Equals("STRBEMERKUNG"))
                { strBemerkung = value; return; }
                if (fieldname.Equals("IZURUECK"))
                { iZurueck = Convert.ToInt32(value); return; }
                // Names not matched above, STRID among them, are left to the ExoBase setter.
                base[fieldname] = value;
            }
        }
    }
}
