/*
 * Holds one Pruefungen row: start and end dates, a protocol text, an integer flag word, a sort
 * index and two string ids. Each setter sets the base's m_bModified only when the new value
 * differs, and string setters store null as "". vSetData fills this object from another
 * ExoPruefungen after the base copy, and pGetEmpty supplies a fresh default instance. The string
 * indexer turns field names into property access. Reads give all seven fields as text. Writes
 * handle the five non-date fields and pass every other name, the two dates included, to the base
 * indexer.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    [Serializable]
    public class ExoPruefungen : ExoBase
    {
        /// <summary>
        /// Both dates start at 1 Jan of year 1, the smallest DateTime; no ordering between start
        /// and end is enforced in this class.
        /// </summary>
        private DateTime m_dtStartDatum = System.DateTime.ParseExact("00010101", "yyyyMMdd", null);
        private DateTime m_dtEndDatum = System.DateTime.ParseExact("00010101", "yyyyMMdd", null);
        private string m_strProtokoll = "";
        private int m_iFlags = 0;
        private int m_iSortIndex = 0;
        private string m_strPruefungGesamtID = "";
        private string m_strPrueferTeamID = "";
        public ExoPruefungen()
        {
            m_strTable = "Pruefungen";
        }
        public override void vSetData(ExoBase data)
        {
            // Runs the base copy first; a data object of another ExoBase subtype then fails at the
            // cast with InvalidCastException.
            base.vSetData(data);
            ExoPruefungen dt = (ExoPruefungen)data;
            this.m_dtStartDatum = dt.m_dtStartDatum;
            this.m_dtEndDatum = dt.m_dtEndDatum;
            this.m_strProtokoll = dt.m_strProtokoll;
            this.m_iFlags = dt.m_iFlags;
            this.m_iSortIndex = dt.m_iSortIndex;
            this.m_strPruefungGesamtID = dt.m_strPruefungGesamtID;
            this.m_strPrueferTeamID = dt.m_strPrueferTeamID;
        }
        public override ExoBase pGetEmpty()
        {
            return new ExoPruefungen();
        }
        public DateTime dtStartDatum
        {
            get { return this.m_dtStartDatum; }
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so a value differing only in
                // Kind does not count as a change.
                if (!this.m_dtStartDatum.Equals((value))) this.m_bModified = true;
                this.m_dtStartDatum = value;
            }
        }
        public DateTime dtEndDatum
        {
            get { return this.m_dtEndDatum; }
            set
            {
                if (!this.m_dtEndDatum.Equals((value))) this.m_bModified = true;
                this.m_dtEndDatum = value;
            }
        }
        public String strProtokoll
        {
            get { return this.m_strProtokoll; }
            set
            {
                // Turning null into "" keeps the field non-null, so Equals below is always called
                // on a real string.
                if (value == null) value = "";
                if (!this.m_strProtokoll.Equals((value))) this.m_bModified = true;
                this.m_strProtokoll = value;
            }
        }
        public int iFlags
        {
            get { return this.m_iFlags; }
            set
            {
                // The flag word is compared as a whole int, so changing any single bit, for
                // example from 5 to 4, marks the object modified.
                if (!this.m_iFlags.Equals((value))) this.m_bModified = true;
                this.m_iFlags = value;
            }
        }
        public int iSortIndex
        {
            get { return this.m_iSortIndex; }
            set
            {
                if (!this.m_iSortIndex.Equals((value))) this.m_bModified = true;
                this.m_iSortIndex = value;
            }
        }
        public String strPruefungGesamtID
        {
            get { return this.m_strPruefungGesamtID; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strPruefungGesamtID.Equals((value))) this.m_bModified = true;
                this.m_strPruefungGesamtID = value;
            }
        }
        public String strPrueferTeamID
        {
            get { return this.m_strPrueferTeamID; }
            set
            {
                if (value == null) value = "";
                if (!this.m_strPrueferTeamID.Equals((value))) this.m_bModified = true;
                this.m_strPrueferTeamID = value;
            }
        }
        public override string this[string fieldname]
        {
            get
            {
                // Uppercasing makes the lookup case-insensitive; a null fieldname throws
                // NullReferenceException.
                fieldname = fieldname.ToUpper();
                // Short date text follows the current culture and drops the time; the default
                // start reads "1/1/0001" under en-US.
                if (fieldname.Equals("DTSTARTDATUM")) return this.dtStartDatum.ToShortDateString();
                if (fieldname.Equals("DTENDDATUM")) return this.dtEndDatum.ToShortDateString();
                if (fieldname.Equals("STRPROTOKOLL")) return this.strProtokoll.ToString();
                if (fieldname.Equals("IFLAGS")) return this.iFlags.ToString();
                if (fieldname.Equals("ISORTINDEX")) return this.iSortIndex.ToString();
                if (fieldname.Equals("STRPRUEFUNGGESAMTID")) return this.strPruefungGesamtID.ToString();
                if (fieldname.Equals("STRPRUEFERTEAMID")) return this.strPrueferTeamID.ToString();
                return base[fieldname];
            }
            set
            {
                fieldname = fieldname.ToUpper();
                // Dates are not handled in this setter and fall through to base[fieldname].
                // Integers are parsed with Convert.ToInt32, which returns 0 for null and throws
                // FormatException for non-numeric text.
                if (fieldname.Equals("STRPROTOKOLL")) { this.strProtokoll = value; return; }
                if (fieldname.Equals("IFLAGS")) { this.iFlags = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("ISORTINDEX")) { this.iSortIndex = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRPRUEFUNGGESAMTID")) { this.strPruefungGesamtID = value; return; }
                if (fieldname.Equals("STRPRUEFERTEAMID")) { this.strPrueferTeamID = value; return; }
                base[fieldname] = value;
            }
        }
    }
}
