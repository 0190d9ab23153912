/*
 * Holds one serializable record for the table named PersonalSpezialUeb: person and company keys,
 * plus parallel groups of numbers, texts and dates under the prefixes ATOM, LUFT, VPS, SatDSiG and
 * G10. Values come in through typed properties or through a string indexer keyed by field name.
 * The indexer calls the same properties, so both paths raise the inherited m_bModified flag on a
 * real change. vSetData copies a whole record field by field without going through the setters,
 * and pGetEmpty makes a blank instance. Names the indexer doesn't know are passed on to ExoBase.
 */
using System;

namespace BrareVan.ExchangeObjects
{
    /// <summary>
    /// Every field declared here is an int, a string or a DateTime. A new field of a type that
    /// can't be serialized would break serializing this object.
    /// </summary>
    [Serializable]
    public class ExoPersonalSpezialUeb : ExoBase
    {
        #region Attribute

        /// <summary>
        /// Fields are mostly grouped by prefix, after the person and company keys. Int fields have
        /// no initializer, so they read 0 until set.
        /// </summary>
        int m_iPersonalID;
        int m_iFremd;
        int m_iFirmaID;
        /// <summary>
        /// String fields start as "" rather than null. The string setters keep that rule by turning
        /// null into "". That is why the setters can call .Equals and the indexer getter can call
        /// .ToString() on them without a null check.
        /// </summary>
        string m_strFirma = "";
        string m_strATOMNummer = "";
        string m_strATOMKategorie = "";
        /// <summary>
        /// DateTime fields have no initializer and no nullable type. Each holds default(DateTime),
        /// which is DateTime.MinValue, until set, and that is what an unset date reads as
        /// everywhere in this class.
        /// </summary>
        DateTime m_dtATOMEinreichDatum;
        DateTime m_dtATOMDatum;
        DateTime m_dtATOMErmDatum;
        DateTime m_dtATOMWUE;
        DateTime m_dtATOMErloschen;
        string m_strLUFTNummer = "";
        string m_strLUFTKategorie = "";
        DateTime m_dtLUFTEinreichDatum;
        DateTime m_dtLUFTDatum;
        DateTime m_dtLUFTErmDatum;
        DateTime m_dtLUFTWUE;
        DateTime m_dtLUFTErloschen;
        string m_strVPSNummer = "";
        string m_strVPSKategorie = "";
        DateTime m_dtVPSEinreichDatum;
        DateTime m_dtVPSDatum;
        DateTime m_dtVPSErmDatum;
        DateTime m_dtVPSWUE;
        DateTime m_dtVPSErloschen;
        /// <summary>
        /// VPS adds a TaetigkeitAb date and an ErloschenGrund text to the shared date set, and
        /// later a TaetigkeitVonBis text. ATOM and LUFT have none of these, so code that treats all
        /// prefixes alike has to allow for the difference.
        /// </summary>
        DateTime m_dtVPSTaetigkeitAb;
        string m_strVPSErloschenGrund = "";
        /// <summary>
        /// The BKVBefristung and EinreichIntern dates for VPS, ATOM and LUFT sit together here
        /// rather than beside their own prefixes. Declaration order has no effect on behaviour,
        /// since every field is read and written by name.
        /// </summary>
        DateTime m_dtVPSBKVBefristung;
        DateTime m_dtATOMBKVBefristung;
        DateTime m_dtLUFTBKVBefristung;
        DateTime m_dtATOMEinreichIntern;
        DateTime m_dtLUFTEinreichIntern;
        DateTime m_dtVPSEinreichIntern;
        /// <summary>
        /// TaetigkeitVonBis is kept as free text, not as two dates. No format or order of its parts
        /// is checked anywhere in this class.
        /// </summary>
        string m_strVPSTaetigkeitVonBis = "";
        /// <summary>
        /// The SatDSiG and G10 groups follow the VPS shape of number, dates, ErloschenGrund and
        /// TaetigkeitVonBis, but have no Kategorie field. SatDSiG also adds BereicheZugang,
        /// EinsatzFirma and EinsatzFirmaID.
        /// </summary>
        string m_strSatDSiGNummer = "";
        DateTime m_dtSatDSiGEinreichDatum;
        DateTime m_dtSatDSiGDatum;
        DateTime m_dtSatDSiGErmDatum;
        DateTime m_dtSatDSiGWUE;
        DateTime m_dtSatDSiGErloschen;
        DateTime m_dtSatDSiGTaetigkeitAb;
        string m_strSatDSiGErloschenGrund = "";
        DateTime m_dtSatDSiGBKVBefristung;
        DateTime m_dtSatDSiGEinreichIntern;
        string m_strSatDSiGTaetigkeitVonBis = "";
        string m_strSatDSiGBereicheZugang = "";
        string m_strSatDSiGEinsatzFirma = "";
        /// <summary>
        /// This ID, m_strSatDSiGEinsatzFirma and m_iFirmaID are each set on their own. Nothing in
        /// this class ties their values together.
        /// </summary>
        int m_iSatDSiGEinsatzFirmaID;
        string m_strG10Nummer = "";
        DateTime m_dtG10EinreichDatum;
        DateTime m_dtG10Datum;
        DateTime m_dtG10ErmDatum;
        DateTime m_dtG10WUE;
        DateTime m_dtG10Erloschen;
        DateTime m_dtG10TaetigkeitAb;
        string m_strG10ErloschenGrund = "";
        DateTime m_dtG10BKVBefristung;
        DateTime m_dtG10EinreichIntern;
        string m_strG10TaetigkeitVonBis = "";
        /// <summary>
        /// Each prefix has a WUEAngef date paired by name with an int WUEAngefCheck. The class
        /// stores, copies and compares the two separately and puts no range on the int, so any int
        /// written directly or parsed by the indexer is kept as is.
        /// </summary>
        DateTime m_dtVPSWUEAngef;
        int m_iVPSWUEAngefCheck;
        DateTime m_dtSatDSiGWUEAngef;
        int m_iSatDSiGWUEAngefCheck;
        DateTime m_dtG10WUEAngef;
        int m_iG10WUEAngefCheck;
        DateTime m_dtATOMWUEAngef;
        int m_iATOMWUEAngefCheck;
        DateTime m_dtLUFTWUEAngef;
        int m_iLUFTWUEAngefCheck;

        #endregion

        /// <summary>
        /// Runs the ExoBase constructor first, then sets the inherited m_strTable. The table name
        /// is therefore in place on every instance, including those made by pGetEmpty.
        /// </summary>
        public ExoPersonalSpezialUeb() : base()
        {
            // This is the only table name the class assigns. Every field declared here starts at
            // the defaults described above.
            m_strTable = "PersonalSpezialUeb";
        }

        /// <summary>
        /// Copies another instance's state into this one. Base fields go through base.vSetData,
        /// then every field declared here is copied by direct assignment. Because the backing
        /// fields are written instead of the properties, these copies do not set m_bModified, no
        /// matter how many values change.
        /// </summary>
        public override void vSetData(ExoBase data)
        {
            // This runs before the cast below. When data is not an ExoPersonalSpezialUeb,
            // base.vSetData has already run by the time the cast throws InvalidCastException.
            base.vSetData(data);
            // An explicit cast, so an instance of a subclass is accepted and its fields declared
            // here are copied. A null data passes the cast, and if base.vSetData returns, the
            // first field read below throws NullReferenceException.
            ExoPersonalSpezialUeb exoTemp = (ExoPersonalSpezialUeb)data;
            // Every field declared above must appear in this list. A field left out keeps its old
            // value after vSetData, so this instance would no longer mirror the source. Strings
            // are immutable, so sharing a string reference with the source leaves the two objects
            // independent.
            m_iPersonalID = exoTemp.m_iPersonalID;
            m_iFremd = exoTemp.m_iFremd;
            m_iFirmaID = exoTemp.m_iFirmaID;
            m_strFirma = exoTemp.m_strFirma;
            m_strATOMNummer = exoTemp.m_strATOMNummer;
            m_strATOMKategorie = exoTemp.m_strATOMKategorie;
            m_dtATOMEinreichDatum = exoTemp.m_dtATOMEinreichDatum;
            m_dtATOMDatum = exoTemp.m_dtATOMDatum;
            m_dtATOMErmDatum = exoTemp.m_dtATOMErmDatum;
            m_dtATOMWUE = exoTemp.m_dtATOMWUE;
            m_dtATOMErloschen = exoTemp.m_dtATOMErloschen;
            m_strLUFTNummer = exoTemp.m_strLUFTNummer;
            m_strLUFTKategorie = exoTemp.m_strLUFTKategorie;
            m_dtLUFTEinreichDatum = exoTemp.m_dtLUFTEinreichDatum;
            m_dtLUFTDatum = exoTemp.m_dtLUFTDatum;
            m_dtLUFTErmDatum = exoTemp.m_dtLUFTErmDatum;
            m_dtLUFTWUE = exoTemp.m_dtLUFTWUE;
            m_dtLUFTErloschen = exoTemp.m_dtLUFTErloschen;
            m_strVPSNummer = exoTemp.m_strVPSNummer;
            m_strVPSKategorie = exoTemp.m_strVPSKategorie;
            m_dtVPSEinreichDatum = exoTemp.m_dtVPSEinreichDatum;
            m_dtVPSDatum = exoTemp.m_dtVPSDatum;
            m_dtVPSErmDatum = exoTemp.m_dtVPSErmDatum;
            m_dtVPSWUE = exoTemp.m_dtVPSWUE;
            m_dtVPSErloschen = exoTemp.m_dtVPSErloschen;
            m_dtVPSTaetigkeitAb = exoTemp.m_dtVPSTaetigkeitAb;
            m_strVPSErloschenGrund = exoTemp.m_strVPSErloschenGrund;
            m_dtVPSBKVBefristung = exoTemp.m_dtVPSBKVBefristung;
            m_dtATOMBKVBefristung = exoTemp.m_dtATOMBKVBefristung;
            m_dtLUFTBKVBefristung = exoTemp.m_dtLUFTBKVBefristung;
            m_dtATOMEinreichIntern = exoTemp.m_dtATOMEinreichIntern;
            m_dtLUFTEinreichIntern = exoTemp.m_dtLUFTEinreichIntern;
            m_dtVPSEinreichIntern = exoTemp.m_dtVPSEinreichIntern;
            m_strVPSTaetigkeitVonBis = exoTemp.m_strVPSTaetigkeitVonBis;
            m_strSatDSiGNummer = exoTemp.m_strSatDSiGNummer;
            m_dtSatDSiGEinreichDatum = exoTemp.m_dtSatDSiGEinreichDatum;
            m_dtSatDSiGDatum = exoTemp.m_dtSatDSiGDatum;
            m_dtSatDSiGErmDatum = exoTemp.m_dtSatDSiGErmDatum;
            m_dtSatDSiGWUE = exoTemp.m_dtSatDSiGWUE;
            m_dtSatDSiGErloschen = exoTemp.m_dtSatDSiGErloschen;
            m_dtSatDSiGTaetigkeitAb = exoTemp.m_dtSatDSiGTaetigkeitAb;
            m_strSatDSiGErloschenGrund = exoTemp.m_strSatDSiGErloschenGrund;
            m_dtSatDSiGBKVBefristung = exoTemp.m_dtSatDSiGBKVBefristung;
            m_dtSatDSiGEinreichIntern = exoTemp.m_dtSatDSiGEinreichIntern;
            m_strSatDSiGTaetigkeitVonBis = exoTemp.m_strSatDSiGTaetigkeitVonBis;
            m_strSatDSiGBereicheZugang = exoTemp.m_strSatDSiGBereicheZugang;
            m_strSatDSiGEinsatzFirma = exoTemp.m_strSatDSiGEinsatzFirma;
            m_iSatDSiGEinsatzFirmaID = exoTemp.m_iSatDSiGEinsatzFirmaID;
            // The G10 fields are copied in the same order as they are declared, so this list can
            // be checked line by line against the field list.
            m_strG10Nummer = exoTemp.m_strG10Nummer;
            m_dtG10EinreichDatum = exoTemp.m_dtG10EinreichDatum;
            m_dtG10Datum = exoTemp.m_dtG10Datum;
            m_dtG10ErmDatum = exoTemp.m_dtG10ErmDatum;
            m_dtG10WUE = exoTemp.m_dtG10WUE;
            m_dtG10Erloschen = exoTemp.m_dtG10Erloschen;
            m_dtG10TaetigkeitAb = exoTemp.m_dtG10TaetigkeitAb;
            m_strG10ErloschenGrund = exoTemp.m_strG10ErloschenGrund;
            m_dtG10BKVBefristung = exoTemp.m_dtG10BKVBefristung;
            m_dtG10EinreichIntern = exoTemp.m_dtG10EinreichIntern;
            m_strG10TaetigkeitVonBis = exoTemp.m_strG10TaetigkeitVonBis;
            // For each prefix, the WUEAngef date and its WUEAngefCheck int are copied one after
            // the other, the same way as every other field.
            m_dtVPSWUEAngef = exoTemp.m_dtVPSWUEAngef;
            m_iVPSWUEAngefCheck = exoTemp.m_iVPSWUEAngefCheck;
            m_dtSatDSiGWUEAngef = exoTemp.m_dtSatDSiGWUEAngef;
            m_iSatDSiGWUEAngefCheck = exoTemp.m_iSatDSiGWUEAngefCheck;
            m_dtG10WUEAngef = exoTemp.m_dtG10WUEAngef;
            m_iG10WUEAngefCheck = exoTemp.m_iG10WUEAngefCheck;
            m_dtATOMWUEAngef = exoTemp.m_dtATOMWUEAngef;
            m_iATOMWUEAngefCheck = exoTemp.m_iATOMWUEAngefCheck;
            m_dtLUFTWUEAngef = exoTemp.m_dtLUFTWUEAngef;
            m_iLUFTWUEAngefCheck = exoTemp.m_iLUFTWUEAngefCheck;
        }

        /// <summary>
        /// Returns a new blank instance of this exact type, built through the constructor. In it
        /// m_strTable is set, ints are 0, strings are "" and dates are DateTime.MinValue.
        /// </summary>
        public override ExoBase pGetEmpty()
        {
            // The new object takes nothing from this instance.
            return new ExoPersonalSpezialUeb();
        }

        #region Eigenschaften

        /// <summary>
        /// Each property follows one pattern. The getter returns the backing field. The setter sets
        /// m_bModified to true only when the new value differs, then stores the value in every
        /// case. The flag is never set back to false here, so after one real change it stays true
        /// even if the original value is written back.
        /// </summary>
        public int iPersonalID { get { return m_iPersonalID; } set { if (m_iPersonalID.Equals(value) == false) { m_bModified = true; } m_iPersonalID = value; } }
        /// <summary>
        /// Example: iFremd holds 0. Setting 0 leaves m_bModified as it was, setting 1 sets it to
        /// true, and setting 0 again keeps it true.
        /// </summary>
        public int iFremd { get { return m_iFremd; } set { if (m_iFremd.Equals(value) == false) { m_bModified = true; } m_iFremd = value; } }
        public int iFirmaID { get { return m_iFirmaID; } set { if (m_iFirmaID.Equals(value) == false) { m_bModified = true; } m_iFirmaID = value; } }
        /// <summary>
        /// String setters first turn null into "", then compare. So strFirma = null on a field that
        /// is already "" changes nothing and leaves the flag alone, while strFirma = null on "X"
        /// stores "" and sets the flag. String.Equals is ordinal and case-sensitive, so changing
        /// "abc" to "ABC" counts as a change.
        /// </summary>
        public string strFirma { get { return m_strFirma; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strFirma.Equals(strTemp) == false) { m_bModified = true; } m_strFirma = strTemp; } }
        public string strATOMNummer { get { return m_strATOMNummer; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strATOMNummer.Equals(strTemp) == false) { m_bModified = true; } m_strATOMNummer = strTemp; } }
        public string strATOMKategorie { get { return m_strATOMKategorie; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strATOMKategorie.Equals(strTemp) == false) { m_bModified = true; } m_strATOMKategorie = strTemp; } }
        /// <summary>
        /// DateTime.Equals compares ticks only. A value that differs from the stored one only in
        /// Kind does not set m_bModified, yet it is still stored and replaces the old Kind.
        /// </summary>
        public DateTime dtATOMEinreichDatum { get { return m_dtATOMEinreichDatum; } set { if (m_dtATOMEinreichDatum.Equals(value) == false) { m_bModified = true; } m_dtATOMEinreichDatum = value; } }
        public DateTime dtATOMDatum { get { return m_dtATOMDatum; } set { if (m_dtATOMDatum.Equals(value) == false) { m_bModified = true; } m_dtATOMDatum = value; } }
        public DateTime dtATOMErmDatum { get { return m_dtATOMErmDatum; } set { if (m_dtATOMErmDatum.Equals(value) == false) { m_bModified = true; } m_dtATOMErmDatum = value; } }
        public DateTime dtATOMWUE { get { return m_dtATOMWUE; } set { if (m_dtATOMWUE.Equals(value) == false) { m_bModified = true; } m_dtATOMWUE = value; } }
        public DateTime dtATOMErloschen { get { return m_dtATOMErloschen; } set { if (m_dtATOMErloschen.Equals(value) == false) { m_bModified = true; } m_dtATOMErloschen = value; } }
        public string strLUFTNummer { get { return m_strLUFTNummer; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strLUFTNummer.Equals(strTemp) == false) { m_bModified = true; } m_strLUFTNummer = strTemp; } }
        public string strLUFTKategorie { get { return m_strLUFTKategorie; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strLUFTKategorie.Equals(strTemp) == false) { m_bModified = true; } m_strLUFTKategorie = strTemp; } }
        public DateTime dtLUFTEinreichDatum { get { return m_dtLUFTEinreichDatum; } set { if (m_dtLUFTEinreichDatum.Equals(value) == false) { m_bModified = true; } m_dtLUFTEinreichDatum = value; } }
        public DateTime dtLUFTDatum { get { return m_dtLUFTDatum; } set { if (m_dtLUFTDatum.Equals(value) == false) { m_bModified = true; } m_dtLUFTDatum = value; } }
        public DateTime dtLUFTErmDatum { get { return m_dtLUFTErmDatum; } set { if (m_dtLUFTErmDatum.Equals(value) == false) { m_bModified = true; } m_dtLUFTErmDatum = value; } }
        public DateTime dtLUFTWUE { get { return m_dtLUFTWUE; } set { if (m_dtLUFTWUE.Equals(value) == false) { m_bModified = true; } m_dtLUFTWUE = value; } }
        public DateTime dtLUFTErloschen { get { return m_dtLUFTErloschen; } set { if (m_dtLUFTErloschen.Equals(value) == false) { m_bModified = true; } m_dtLUFTErloschen = value; } }
        /// <summary>
        /// The VPS, SatDSiG and G10 properties repeat the same pattern with only the backing field
        /// changed. A change to the compare rule or the null rule has to be made in each setter by
        /// hand.
        /// </summary>
        public string strVPSNummer { get { return m_strVPSNummer; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strVPSNummer.Equals(strTemp) == false) { m_bModified = true; } m_strVPSNummer = strTemp; } }
        public string strVPSKategorie { get { return m_strVPSKategorie; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strVPSKategorie.Equals(strTemp) == false) { m_bModified = true; } m_strVPSKategorie = strTemp; } }
        public DateTime dtVPSEinreichDatum { get { return m_dtVPSEinreichDatum; } set { if (m_dtVPSEinreichDatum.Equals(value) == false) { m_bModified = true; } m_dtVPSEinreichDatum = value; } }
        public DateTime dtVPSDatum { get { return m_dtVPSDatum; } set { if (m_dtVPSDatum.Equals(value) == false) { m_bModified = true; } m_dtVPSDatum = value; } }
        public DateTime dtVPSErmDatum { get { return m_dtVPSErmDatum; } set { if (m_dtVPSErmDatum.Equals(value) == false) { m_bModified = true; } m_dtVPSErmDatum = value; } }
        public DateTime dtVPSWUE { get { return m_dtVPSWUE; } set { if (m_dtVPSWUE.Equals(value) == false) { m_bModified = true; } m_dtVPSWUE = value; } }
        public DateTime dtVPSErloschen { get { return m_dtVPSErloschen; } set { if (m_dtVPSErloschen.Equals(value) == false) { m_bModified = true; } m_dtVPSErloschen = value; } }
        public DateTime dtVPSTaetigkeitAb { get { return m_dtVPSTaetigkeitAb; } set { if (m_dtVPSTaetigkeitAb.Equals(value) == false) { m_bModified = true; } m_dtVPSTaetigkeitAb = value; } }
        public string strVPSErloschenGrund { get { return m_strVPSErloschenGrund; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strVPSErloschenGrund.Equals(strTemp) == false) { m_bModified = true; } m_strVPSErloschenGrund = strTemp; } }
        public DateTime dtVPSBKVBefristung { get { return m_dtVPSBKVBefristung; } set { if (m_dtVPSBKVBefristung.Equals(value) == false) { m_bModified = true; } m_dtVPSBKVBefristung = value; } }
        public DateTime dtATOMBKVBefristung { get { return m_dtATOMBKVBefristung; } set { if (m_dtATOMBKVBefristung.Equals(value) == false) { m_bModified = true; } m_dtATOMBKVBefristung = value; } }
        public DateTime dtLUFTBKVBefristung { get { return m_dtLUFTBKVBefristung; } set { if (m_dtLUFTBKVBefristung.Equals(value) == false) { m_bModified = true; } m_dtLUFTBKVBefristung = value; } }
        public DateTime dtATOMEinreichIntern { get { return m_dtATOMEinreichIntern; } set { if (m_dtATOMEinreichIntern.Equals(value) == false) { m_bModified = true; } m_dtATOMEinreichIntern = value; } }
        public DateTime dtLUFTEinreichIntern { get { return m_dtLUFTEinreichIntern; } set { if (m_dtLUFTEinreichIntern.Equals(value) == false) { m_bModified = true; } m_dtLUFTEinreichIntern = value; } }
        public DateTime dtVPSEinreichIntern { get { return m_dtVPSEinreichIntern; } set { if (m_dtVPSEinreichIntern.Equals(value) == false) { m_bModified = true; } m_dtVPSEinreichIntern = value; } }
        public string strVPSTaetigkeitVonBis { get { return m_strVPSTaetigkeitVonBis; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strVPSTaetigkeitVonBis.Equals(strTemp) == false) { m_bModified = true; } m_strVPSTaetigkeitVonBis = strTemp; } }
        public string strSatDSiGNummer { get { return m_strSatDSiGNummer; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strSatDSiGNummer.Equals(strTemp) == false) { m_bModified = true; } m_strSatDSiGNummer = strTemp; } }
        public DateTime dtSatDSiGEinreichDatum { get { return m_dtSatDSiGEinreichDatum; } set { if (m_dtSatDSiGEinreichDatum.Equals(value) == false) { m_bModified = true; } m_dtSatDSiGEinreichDatum = value; } }
        public DateTime dtSatDSiGDatum { get { return m_dtSatDSiGDatum; } set { if (m_dtSatDSiGDatum.Equals(value) == false) { m_bModified = true; } m_dtSatDSiGDatum = value; } }
        public DateTime dtSatDSiGErmDatum { get { return m_dtSatDSiGErmDatum; } set { if (m_dtSatDSiGErmDatum.Equals(value) == false) { m_bModified = true; } m_dtSatDSiGErmDatum = value; } }
        public DateTime dtSatDSiGWUE { get { return m_dtSatDSiGWUE; } set { if (m_dtSatDSiGWUE.Equals(value) == false) { m_bModified = true; } m_dtSatDSiGWUE = value; } }
        public DateTime dtSatDSiGErloschen { get { return m_dtSatDSiGErloschen; } set { if (m_dtSatDSiGErloschen.Equals(value) == false) { m_bModified = true; } m_dtSatDSiGErloschen = value; } }
        public DateTime dtSatDSiGTaetigkeitAb { get { return m_dtSatDSiGTaetigkeitAb; } set { if (m_dtSatDSiGTaetigkeitAb.Equals(value) == false) { m_bModified = true; } m_dtSatDSiGTaetigkeitAb = value; } }
        public string strSatDSiGErloschenGrund { get { return m_strSatDSiGErloschenGrund; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strSatDSiGErloschenGrund.Equals(strTemp) == false) { m_bModified = true; } m_strSatDSiGErloschenGrund = strTemp; } }
        public DateTime dtSatDSiGBKVBefristung { get { return m_dtSatDSiGBKVBefristung; } set { if (m_dtSatDSiGBKVBefristung.Equals(value) == false) { m_bModified = true; } m_dtSatDSiGBKVBefristung = value; } }
        public DateTime dtSatDSiGEinreichIntern { get { return m_dtSatDSiGEinreichIntern; } set { if (m_dtSatDSiGEinreichIntern.Equals(value) == false) { m_bModified = true; } m_dtSatDSiGEinreichIntern = value; } }
        public string strSatDSiGTaetigkeitVonBis { get { return m_strSatDSiGTaetigkeitVonBis; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strSatDSiGTaetigkeitVonBis.Equals(strTemp) == false) { m_bModified = true; } m_strSatDSiGTaetigkeitVonBis = strTemp; } }
        public string strSatDSiGBereicheZugang { get { return m_strSatDSiGBereicheZugang; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strSatDSiGBereicheZugang.Equals(strTemp) == false) { m_bModified = true; } m_strSatDSiGBereicheZugang = strTemp; } }
        public string strSatDSiGEinsatzFirma { get { return m_strSatDSiGEinsatzFirma; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strSatDSiGEinsatzFirma.Equals(strTemp) == false) { m_bModified = true; } m_strSatDSiGEinsatzFirma = strTemp; } }
        public int iSatDSiGEinsatzFirmaID { get { return m_iSatDSiGEinsatzFirmaID; } set { if (m_iSatDSiGEinsatzFirmaID.Equals(value) == false) { m_bModified = true; } m_iSatDSiGEinsatzFirmaID = value; } }
        public string strG10Nummer { get { return m_strG10Nummer; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strG10Nummer.Equals(strTemp) == false) { m_bModified = true; } m_strG10Nummer = strTemp; } }
        public DateTime dtG10EinreichDatum { get { return m_dtG10EinreichDatum; } set { if (m_dtG10EinreichDatum.Equals(value) == false) { m_bModified = true; } m_dtG10EinreichDatum = value; } }
        public DateTime dtG10Datum { get { return m_dtG10Datum; } set { if (m_dtG10Datum.Equals(value) == false) { m_bModified = true; } m_dtG10Datum = value; } }
        public DateTime dtG10ErmDatum { get { return m_dtG10ErmDatum; } set { if (m_dtG10ErmDatum.Equals(value) == false) { m_bModified = true; } m_dtG10ErmDatum = value; } }
        public DateTime dtG10WUE { get { return m_dtG10WUE; } set { if (m_dtG10WUE.Equals(value) == false) { m_bModified = true; } m_dtG10WUE = value; } }
        public DateTime dtG10Erloschen { get { return m_dtG10Erloschen; } set { if (m_dtG10Erloschen.Equals(value) == false) { m_bModified = true; } m_dtG10Erloschen = value; } }
        public DateTime dtG10TaetigkeitAb { get { return m_dtG10TaetigkeitAb; } set { if (m_dtG10TaetigkeitAb.Equals(value) == false) { m_bModified = true; } m_dtG10TaetigkeitAb = value; } }
        public string strG10ErloschenGrund { get { return m_strG10ErloschenGrund; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strG10ErloschenGrund.Equals(strTemp) == false) { m_bModified = true; } m_strG10ErloschenGrund = strTemp; } }
        public DateTime dtG10BKVBefristung { get { return m_dtG10BKVBefristung; } set { if (m_dtG10BKVBefristung.Equals(value) == false) { m_bModified = true; } m_dtG10BKVBefristung = value; } }
        public DateTime dtG10EinreichIntern { get { return m_dtG10EinreichIntern; } set { if (m_dtG10EinreichIntern.Equals(value) == false) { m_bModified = true; } m_dtG10EinreichIntern = value; } }
        public string strG10TaetigkeitVonBis { get { return m_strG10TaetigkeitVonBis; } set { string strTemp = value; if (strTemp == null) { strTemp = ""; } if (m_strG10TaetigkeitVonBis.Equals(strTemp) == false) { m_bModified = true; } m_strG10TaetigkeitVonBis = strTemp; } }
        /// <summary>
        /// The date and the Check int of a WUEAngef pair have separate setters. Setting both makes
        /// two comparisons, but both can only raise the same single m_bModified flag.
        /// </summary>
        public DateTime dtVPSWUEAngef { get { return m_dtVPSWUEAngef; } set { if (m_dtVPSWUEAngef.Equals(value) == false) { m_bModified = true; } m_dtVPSWUEAngef = value; } }
        public int iVPSWUEAngefCheck { get { return m_iVPSWUEAngefCheck; } set { if (m_iVPSWUEAngefCheck.Equals(value) == false) { m_bModified = true; } m_iVPSWUEAngefCheck = value; } }
        public DateTime dtSatDSiGWUEAngef { get { return m_dtSatDSiGWUEAngef; } set { if (m_dtSatDSiGWUEAngef.Equals(value) == false) { m_bModified = true; } m_dtSatDSiGWUEAngef = value; } }
        public int iSatDSiGWUEAngefCheck { get { return m_iSatDSiGWUEAngefCheck; } set { if (m_iSatDSiGWUEAngefCheck.Equals(value) == false) { m_bModified = true; } m_iSatDSiGWUEAngefCheck = value; } }
        public DateTime dtG10WUEAngef { get { return m_dtG10WUEAngef; } set { if (m_dtG10WUEAngef.Equals(value) == false) { m_bModified = true; } m_dtG10WUEAngef = value; } }
        public int iG10WUEAngefCheck { get { return m_iG10WUEAngefCheck; } set { if (m_iG10WUEAngefCheck.Equals(value) == false) { m_bModified = true; } m_iG10WUEAngefCheck = value; } }
        public DateTime dtATOMWUEAngef { get { return m_dtATOMWUEAngef; } set { if (m_dtATOMWUEAngef.Equals(value) == false) { m_bModified = true; } m_dtATOMWUEAngef = value; } }
        public int iATOMWUEAngefCheck { get { return m_iATOMWUEAngefCheck; } set { if (m_iATOMWUEAngefCheck.Equals(value) == false) { m_bModified = true; } m_iATOMWUEAngefCheck = value; } }
        public DateTime dtLUFTWUEAngef { get { return m_dtLUFTWUEAngef; } set { if (m_dtLUFTWUEAngef.Equals(value) == false) { m_bModified = true; } m_dtLUFTWUEAngef = value; } }
        public int iLUFTWUEAngefCheck { get { return m_iLUFTWUEAngefCheck; } set { if (m_iLUFTWUEAngefCheck.Equals(value) == false) { m_bModified = true; } m_iLUFTWUEAngefCheck = value; } }
        #endregion

        #region Publiche Methoden

        /// <summary>
        /// Gives string access to the fields by name. The lookup ignores case, because the name is
        /// upper-cased first and compared against upper-case constants that mirror the property
        /// names. For example, "strFirma", "STRFIRMA" and "StrFirma" all reach strFirma. A null
        /// fieldname throws NullReferenceException at ToUpper.
        /// </summary>
        public override string this[string fieldname]
        {
            // Tests the names one by one in a fixed chain and returns on the first match. The
            // names are distinct, so their order only affects how many comparisons a lookup takes.
            // Values are read through the properties, not the fields.
            get
            {
                // Reassigning the parameter means base[fieldname] below receives the upper-cased
                // name, not the caller's spelling.
                fieldname = fieldname.ToUpper();
                // Int values come back through ToString() in the current culture. For example, 42
                // gives "42" and an unset field gives "0".
                if (fieldname.Equals("IPERSONALID")) return this.iPersonalID.ToString();
                if (fieldname.Equals("IFREMD")) return this.iFremd.ToString();
                if (fieldname.Equals("IFIRMAID")) return this.iFirmaID.ToString();
                // ToString() on a string returns that same string. The initializers and setters
                // keep these fields non-null, so the call returns the stored text, or "" for an
                // unset field.
                if (fieldname.Equals("STRFIRMA")) return this.strFirma.ToString();
                if (fieldname.Equals("STRATOMNUMMER")) return this.strATOMNummer.ToString();
                if (fieldname.Equals("STRATOMKATEGORIE")) return this.strATOMKategorie.ToString();
                // Dates come back through ToShortDateString(), which uses the current culture's
                // short date pattern and drops the time of day. An unset date comes back as
                // DateTime.MinValue in that pattern, not as an empty string, so callers can't spot
                // an unset date by an empty result.
                if (fieldname.Equals("DTATOMEINREICHDATUM")) return this.dtATOMEinreichDatum.ToShortDateString();
                if (fieldname.Equals("DTATOMDATUM")) return this.dtATOMDatum.ToShortDateString();
                if (fieldname.Equals("DTATOMERMDATUM")) return this.dtATOMErmDatum.ToShortDateString();
                if (fieldname.Equals("DTATOMWUE")) return this.dtATOMWUE.ToShortDateString();
                if (fieldname.Equals("DTATOMERLOSCHEN")) return this.dtATOMErloschen.ToShortDateString();
                if (fieldname.Equals("STRLUFTNUMMER")) return this.strLUFTNummer.ToString();
                if (fieldname.Equals("STRLUFTKATEGORIE")) return this.strLUFTKategorie.ToString();
                if (fieldname.Equals("DTLUFTEINREICHDATUM")) return this.dtLUFTEinreichDatum.ToShortDateString();
                if (fieldname.Equals("DTLUFTDATUM")) return this.dtLUFTDatum.ToShortDateString();
                if (fieldname.Equals("DTLUFTERMDATUM")) return this.dtLUFTErmDatum.ToShortDateString();
                if (fieldname.Equals("DTLUFTWUE")) return this.dtLUFTWUE.ToShortDateString();
                if (fieldname.Equals("DTLUFTERLOSCHEN")) return this.dtLUFTErloschen.ToShortDateString();
                if (fieldname.Equals("STRVPSNUMMER")) return this.strVPSNummer.ToString();
                if (fieldname.Equals("STRVPSKATEGORIE")) return this.strVPSKategorie.ToString();
                if (fieldname.Equals("DTVPSEINREICHDATUM")) return this.dtVPSEinreichDatum.ToShortDateString();
                if (fieldname.Equals("DTVPSDATUM")) return this.dtVPSDatum.ToShortDateString();
                if (fieldname.Equals("DTVPSERMDATUM")) return this.dtVPSErmDatum.ToShortDateString();
                if (fieldname.Equals("DTVPSWUE")) return this.dtVPSWUE.ToShortDateString();
                if (fieldname.Equals("DTVPSERLOSCHEN")) return this.dtVPSErloschen.ToShortDateString();
                if (fieldname.Equals("DTVPSTAETIGKEITAB")) return this.dtVPSTaetigkeitAb.ToShortDateString();
                if (fieldname.Equals("STRVPSERLOSCHENGRUND")) return this.strVPSErloschenGrund.ToString();
                if (fieldname.Equals("DTVPSBKVBEFRISTUNG")) return this.dtVPSBKVBefristung.ToShortDateString();
                if (fieldname.Equals("DTATOMBKVBEFRISTUNG")) return this.dtATOMBKVBefristung.ToShortDateString();
                if (fieldname.Equals("DTLUFTBKVBEFRISTUNG")) return this.dtLUFTBKVBefristung.ToShortDateString();
                if (fieldname.Equals("DTATOMEINREICHINTERN")) return this.dtATOMEinreichIntern.ToShortDateString();
                if (fieldname.Equals("DTLUFTEINREICHINTERN")) return this.dtLUFTEinreichIntern.ToShortDateString();
                if (fieldname.Equals("DTVPSEINREICHINTERN")) return this.dtVPSEinreichIntern.ToShortDateString();
                if (fieldname.Equals("STRVPSTAETIGKEITVONBIS")) return this.strVPSTaetigkeitVonBis.ToString();
                // The SatDSiG and G10 names follow the same rule as the rest: the property name in
                // upper case with no separator, e.g. "DTSATDSIGWUE" for dtSatDSiGWUE.
                if (fieldname.Equals("STRSATDSIGNUMMER")) return this.strSatDSiGNummer.ToString();
                if (fieldname.Equals("DTSATDSIGEINREICHDATUM")) return this.dtSatDSiGEinreichDatum.ToShortDateString();
                if (fieldname.Equals("DTSATDSIGDATUM")) return this.dtSatDSiGDatum.ToShortDateString();
                if (fieldname.Equals("DTSATDSIGERMDATUM")) return this.dtSatDSiGErmDatum.ToShortDateString();
                if (fieldname.Equals("DTSATDSIGWUE")) return this.dtSatDSiGWUE.ToShortDateString();
                if (fieldname.Equals("DTSATDSIGERLOSCHEN")) return this.dtSatDSiGErloschen.ToShortDateString();
                if (fieldname.Equals("DTSATDSIGTAETIGKEITAB")) return this.dtSatDSiGTaetigkeitAb.ToShortDateString();
                if (fieldname.Equals("STRSATDSIGERLOSCHENGRUND")) return this.strSatDSiGErloschenGrund.ToString();
                if (fieldname.Equals("DTSATDSIGBKVBEFRISTUNG")) return this.dtSatDSiGBKVBefristung.ToShortDateString();
                if (fieldname.Equals("DTSATDSIGEINREICHINTERN")) return this.dtSatDSiGEinreichIntern.ToShortDateString();
                if (fieldname.Equals("STRSATDSIGTAETIGKEITVONBIS")) return this.strSatDSiGTaetigkeitVonBis.ToString();
                if (fieldname.Equals("STRSATDSIGBEREICHEZUGANG")) return this.strSatDSiGBereicheZugang.ToString();
                if (fieldname.Equals("STRSATDSIGEINSATZFIRMA")) return this.strSatDSiGEinsatzFirma.ToString();
                if (fieldname.Equals("ISATDSIGEINSATZFIRMAID")) return this.iSatDSiGEinsatzFirmaID.ToString();
                if (fieldname.Equals("STRG10NUMMER")) return this.strG10Nummer.ToString();
                if (fieldname.Equals("DTG10EINREICHDATUM")) return this.dtG10EinreichDatum.ToShortDateString();
                if (fieldname.Equals("DTG10DATUM")) return this.dtG10Datum.ToShortDateString();
                if (fieldname.Equals("DTG10ERMDATUM")) return this.dtG10ErmDatum.ToShortDateString();
                if (fieldname.Equals("DTG10WUE")) return this.dtG10WUE.ToShortDateString();
                if (fieldname.Equals("DTG10ERLOSCHEN")) return this.dtG10Erloschen.ToShortDateString();
                if (fieldname.Equals("DTG10TAETIGKEITAB")) return this.dtG10TaetigkeitAb.ToShortDateString();
                if (fieldname.Equals("STRG10ERLOSCHENGRUND")) return this.strG10ErloschenGrund.ToString();
                if (fieldname.Equals("DTG10BKVBEFRISTUNG")) return this.dtG10BKVBefristung.ToShortDateString();
                if (fieldname.Equals("DTG10EINREICHINTERN")) return this.dtG10EinreichIntern.ToShortDateString();
                if (fieldname.Equals("STRG10TAETIGKEITVONBIS")) return this.strG10TaetigkeitVonBis.ToString();
                // WUEAngef dates use the short date form like the other dates, while their Check
                // companions use int ToString(). A pair therefore comes back as one date text and
                // one number text.
                if (fieldname.Equals("DTVPSWUEANGEF")) return this.dtVPSWUEAngef.ToShortDateString();
                if (fieldname.Equals("IVPSWUEANGEFCHECK")) return this.iVPSWUEAngefCheck.ToString();
                if (fieldname.Equals("DTSATDSIGWUEANGEF")) return this.dtSatDSiGWUEAngef.ToShortDateString();
                if (fieldname.Equals("ISATDSIGWUEANGEFCHECK")) return this.iSatDSiGWUEAngefCheck.ToString();
                if (fieldname.Equals("DTG10WUEANGEF")) return this.dtG10WUEAngef.ToShortDateString();
                if (fieldname.Equals("IG10WUEANGEFCHECK")) return this.iG10WUEAngefCheck.ToString();
                if (fieldname.Equals("DTATOMWUEANGEF")) return this.dtATOMWUEAngef.ToShortDateString();
                if (fieldname.Equals("IATOMWUEANGEFCHECK")) return this.iATOMWUEAngefCheck.ToString();
                if (fieldname.Equals("DTLUFTWUEANGEF")) return this.dtLUFTWUEAngef.ToShortDateString();
                if (fieldname.Equals("ILUFTWUEANGEFCHECK")) return this.iLUFTWUEAngefCheck.ToString();

                // Any name not matched above, including a misspelled one, goes to ExoBase's
                // indexer with the upper-cased name. What comes back then is decided there.
                return base[fieldname];
            }
            // Parses and stores a text value by field name through the same properties that direct
            // callers use. A real change sets m_bModified, and a null string is stored as "".
            set
            {
                // Uses the same case folding as the getter, so names match regardless of case, and
                // base[fieldname] below again sees the upper-cased name.
                fieldname = fieldname.ToUpper();
                // Int fields are parsed with Convert.ToInt32(string) in the current culture. "42"
                // stores 42 and null gives 0. "abc" throws FormatException and "3000000000" throws
                // OverflowException; on a throw, the field and the flag stay as they were.
                if (fieldname.Equals("IPERSONALID")) { this.iPersonalID = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IFREMD")) { this.iFremd = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IFIRMAID")) { this.iFirmaID = System.Convert.ToInt32(value); return; }
                // String branches pass value straight to the property. Null is stored as "", and a
                // string equal to the stored one leaves m_bModified unchanged.
                if (fieldname.Equals("STRFIRMA")) { this.strFirma = value; return; }
                if (fieldname.Equals("STRATOMNUMMER")) { this.strATOMNummer = value; return; }
                if (fieldname.Equals("STRATOMKATEGORIE")) { this.strATOMKategorie = value; return; }
                // The set chain lists names in a different order from the get chain. With distinct
                // names this changes nothing, but checking that a field has both arms means
                // searching each chain separately.
                if (fieldname.Equals("STRLUFTNUMMER")) { this.strLUFTNummer = value; return; }
                if (fieldname.Equals("STRLUFTKATEGORIE")) { this.strLUFTKategorie = value; return; }
                if (fieldname.Equals("STRVPSNUMMER")) { this.strVPSNummer = value; return; }
                if (fieldname.Equals("STRVPSKATEGORIE")) { this.strVPSKategorie = value; return; }
                if (fieldname.Equals("STRVPSERLOSCHENGRUND")) { this.strVPSErloschenGrund = value; return; }
                if (fieldname.Equals("STRVPSTAETIGKEITVONBIS")) { this.strVPSTaetigkeitVonBis = value; return; }
                if (fieldname.Equals("STRSATDSIGNUMMER")) { this.strSatDSiGNummer = value; return; }
                if (fieldname.Equals("STRSATDSIGERLOSCHENGRUND")) { this.strSatDSiGErloschenGrund = value; return; }
                if (fieldname.Equals("STRSATDSIGTAETIGKEITVONBIS")) { this.strSatDSiGTaetigkeitVonBis = value; return; }
                if (fieldname.Equals("STRSATDSIGBEREICHEZUGANG")) { this.strSatDSiGBereicheZugang = value; return; }
                if (fieldname.Equals("STRSATDSIGEINSATZFIRMA")) { this.strSatDSiGEinsatzFirma = value; return; }
                if (fieldname.Equals("ISATDSIGEINSATZFIRMAID")) { this.iSatDSiGEinsatzFirmaID = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("STRG10NUMMER")) { this.strG10Nummer = value; return; }
                if (fieldname.Equals("STRG10ERLOSCHENGRUND")) { this.strG10ErloschenGrund = value; return; }
                if (fieldname.Equals("STRG10TAETIGKEITVONBIS")) { this.strG10TaetigkeitVonBis = value; return; }
                // The WUEAngefCheck ints have a set branch here, but their WUEAngef dates have
                // none.
                if (fieldname.Equals("IVPSWUEANGEFCHECK")) { this.iVPSWUEAngefCheck = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("ISATDSIGWUEANGEFCHECK")) { this.iSatDSiGWUEAngefCheck = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IG10WUEANGEFCHECK")) { this.iG10WUEAngefCheck = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("IATOMWUEANGEFCHECK")) { this.iATOMWUEAngefCheck = System.Convert.ToInt32(value); return; }
                if (fieldname.Equals("ILUFTWUEANGEFCHECK")) { this.iLUFTWUEAngefCheck = System.Convert.ToInt32(value); return; }

                // Every name without a branch above reaches base[fieldname]. That includes all
                // DateTime fields, because this chain lists only int and string fields. A date
                // written by name is handled by ExoBase, and the dates in this class change only
                // through their properties or vSetData.
                base[fieldname] = value;
            }
        }

        #endregion

    }
} 
