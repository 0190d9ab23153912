/*
 * Holds one record of the AusfertigungenDetailsBuchungen table as an ExoBase subclass with
 * twenty-three private fields: integers, strings and two dates. Each field has a property whose
 * setter sets the inherited m_bModified flag only when the new value differs from the stored one.
 * String setters turn null into an empty string, so the fields and getters never carry null. The
 * string indexer maps upper-cased field names to those properties, converts text to int where
 * needed, and passes unknown names on to the ExoBase indexer. vSetData copies a whole record from
 * another instance of this class straight into the fields. pGetEmpty supplies a blank instance of
 * the same type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
   /// <summary>
   /// [Serializable] lets .NET runtime serialization include the private fields below.
   /// </summary>
   [Serializable]
   // ===========================================================================
   public class ExoAusfertigungenDetailsBuchungen : ExoBase
   {
 // --- Members ---------------------------------------------------------------
      private int m_iSortIndex = 0;
      /// <summary>
      /// Like m_iSortIndex above, the integers start at 0 and the strings at an empty string. A new
      /// or pGetEmpty instance reports these values through the getters and the indexer.
      /// </summary>
      private string m_strAusfDetailsID = "";
      private string m_strRefID = "";
      private string m_strRefTable = "";
      private string m_strChecksumme = "";
      /// <summary>
      /// Five Menge counters here and five Besitz counters below share the same five suffixes. Each
      /// is an independent int with its own setter, and nothing in this class sums or compares
      /// them.
      /// </summary>
      private int m_iMengeStrengGeheim = 0;
      private int m_iMengeGeheim = 0;
      private int m_iMengeVSVertraulich = 0;
      private int m_iMengeNfD = 0;
      private int m_iMengeOffen = 0;
      /// <summary>
      /// new DateTime(1, 1, 1) is midnight on 1 January of year 1, the same instant as
      /// DateTime.MinValue. An untouched record reports this date.
      /// </summary>
      private DateTime m_dtDatumVorgang = new DateTime(1, 1, 1);
      private int m_iFlags = 0;
      private int m_iBesitzStrengGeheim = 0;
      private int m_iBesitzGeheim = 0;
      private int m_iBesitzVSVertraulich = 0;
      private int m_iBesitzNfD = 0;
      private int m_iBesitzOffen = 0;
      private string m_strUserAdd = "";
      private int m_iTableVersion = 0;
      /// <summary>
      /// Starts at the same year-1 default as m_dtDatumVorgang, so a blank record shows equal
      /// values for both dates.
      /// </summary>
      private DateTime m_dtDatumZurueck = new DateTime(1, 1, 1);
      private string m_strBegleitmaterial = "";
      private int m_iTyp = 0;
      private string m_strAusftgText = "";
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      /// <summary>
      /// Konstruktor
      /// </summary>
      public ExoAusfertigungenDetailsBuchungen()
      {
         // Sets the inherited table name. This constructor is also what pGetEmpty runs, so blank
         // copies carry the name too.
         m_strTable = "AusfertigungenDetailsBuchungen";
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public override void vSetData( ExoBase data )
      {
         // Base state is copied before the fields of this class.
         base.vSetData( data );
         // Passing any ExoBase type that is not this class or a subclass throws
         // InvalidCastException. A null argument leaves data1 null, so the next line throws
         // NullReferenceException unless the base call has already thrown.
         ExoAusfertigungenDetailsBuchungen data1 = (ExoAusfertigungenDetailsBuchungen) data;

         // These copies follow a different order from the declarations, but each line is an
         // independent assignment, so the order has no effect. All 23 fields are copied, and
         // because the setters are bypassed, none of these lines raises m_bModified.
         m_iSortIndex = data1.m_iSortIndex;
         m_iMengeStrengGeheim = data1.m_iMengeStrengGeheim;
         m_iMengeGeheim = data1.m_iMengeGeheim;
         m_iMengeVSVertraulich = data1.m_iMengeVSVertraulich;
         m_iMengeNfD = data1.m_iMengeNfD;
         m_iMengeOffen = data1.m_iMengeOffen;
         m_dtDatumVorgang = data1.m_dtDatumVorgang;
         m_iFlags = data1.m_iFlags;
         m_strAusfDetailsID = data1.m_strAusfDetailsID;
         m_strRefID = data1.m_strRefID;
         m_strRefTable = data1.m_strRefTable;
         m_strChecksumme = data1.m_strChecksumme;
         m_iBesitzStrengGeheim = data1.m_iBesitzStrengGeheim;
         m_iBesitzGeheim = data1.m_iBesitzGeheim;
         m_iBesitzVSVertraulich = data1.m_iBesitzVSVertraulich;
         m_iBesitzNfD = data1.m_iBesitzNfD;
         m_iBesitzOffen = data1.m_iBesitzOffen;
         m_dtDatumZurueck = data1.m_dtDatumZurueck;
         m_iTyp = data1.m_iTyp;
         m_strUserAdd = data1.m_strUserAdd;
         m_iTableVersion = data1.m_iTableVersion;
         m_strBegleitmaterial = data1.m_strBegleitmaterial;
         m_strAusftgText = data1.m_strAusftgText;
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public override ExoBase pGetEmpty()
      {
         // Creates a new record with defaults and m_strTable set. Callers holding only an ExoBase
         // use it to obtain a blank record of this concrete type.
         return (ExoAusfertigungenDetailsBuchungen) new ExoAusfertigungenDetailsBuchungen();
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iSortIndex
      {
         set
         {
            // Assigning the value already stored, e.g. 3 over 3, leaves m_bModified unchanged. The
            // flag is set here but never cleared, so a later change back to the old value keeps
            // the record marked.
            if(!m_iSortIndex.Equals(value)) m_bModified = true;
            m_iSortIndex = value;
         }
         get
         {
            return m_iSortIndex;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iMengeStrengGeheim
      {
         set
         {
            if(!m_iMengeStrengGeheim.Equals(value)) m_bModified = true;
            m_iMengeStrengGeheim = value;
         }
         get
         {
            return m_iMengeStrengGeheim;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iMengeGeheim
      {
         set
         {
            if(!m_iMengeGeheim.Equals(value)) m_bModified = true;
            m_iMengeGeheim = value;
         }
         get
         {
            return m_iMengeGeheim;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iMengeVSVertraulich
      {
         set
         {
            if(!m_iMengeVSVertraulich.Equals(value)) m_bModified = true;
            m_iMengeVSVertraulich = value;
         }
         get
         {
            return m_iMengeVSVertraulich;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iMengeNfD
      {
         set
         {
            if(!m_iMengeNfD.Equals(value)) m_bModified = true;
            m_iMengeNfD = value;
         }
         get
         {
            return m_iMengeNfD;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iMengeOffen
      {
         set
         {
            if(!m_iMengeOffen.Equals(value)) m_bModified = true;
            m_iMengeOffen = value;
         }
         get
         {
            return m_iMengeOffen;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public DateTime dtDatumVorgang
      {
         set
         {
            // DateTime.Equals compares tick counts only. Two values with the same date and time
            // but a different Kind count as equal and do not mark the record modified, while a
            // change in the time of day alone does.
            if(!m_dtDatumVorgang.Equals(value)) m_bModified = true;
            m_dtDatumVorgang = value;
         }
         get
         {
            return m_dtDatumVorgang;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iFlags
      {
         set
         {
            if(!m_iFlags.Equals(value)) m_bModified = true;
            m_iFlags = value;
         }
         get
         {
            return m_iFlags;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public string strAusfDetailsID
      {
         set
         {
            // Null is normalised to "" before the comparison. Assigning null over an empty field
            // is no change, and the getter never returns null.
            if(null == value) value = "";
            if(!m_strAusfDetailsID.Equals(value)) m_bModified = true;
            m_strAusfDetailsID = value;
         }
         get
         {
            return m_strAusfDetailsID;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public string strRefID
      {
         set
         {
            if(null == value) value = "";
            if(!m_strRefID.Equals(value)) m_bModified = true;
            m_strRefID = value;
         }
         get
         {
            return m_strRefID;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public string strRefTable
      {
         set
         {
            if(null == value) value = "";
            if(!m_strRefTable.Equals(value)) m_bModified = true;
            m_strRefTable = value;
         }
         get
         {
            return m_strRefTable;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public string strChecksumme
      {
         set
         {
            if(null == value) value = "";
            if(!m_strChecksumme.Equals(value)) m_bModified = true;
            m_strChecksumme = value;
         }
         get
         {
            return m_strChecksumme;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iBesitzStrengGeheim
      {
         set
         {
            if(!m_iBesitzStrengGeheim.Equals(value)) m_bModified = true;
            m_iBesitzStrengGeheim = value;
         }
         get
         {
            return m_iBesitzStrengGeheim;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iBesitzGeheim
      {
         set
         {
            if(!m_iBesitzGeheim.Equals(value)) m_bModified = true;
            m_iBesitzGeheim = value;
         }
         get
         {
            return m_iBesitzGeheim;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iBesitzVSVertraulich
      {
         set
         {
            if(!m_iBesitzVSVertraulich.Equals(value)) m_bModified = true;
            m_iBesitzVSVertraulich = value;
         }
         get
         {
            return m_iBesitzVSVertraulich;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iBesitzNfD
      {
         set
         {
            if(!m_iBesitzNfD.Equals(value)) m_bModified = true;
            m_iBesitzNfD = value;
         }
         get
         {
            return m_iBesitzNfD;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iBesitzOffen
      {
         set
         {
            if(!m_iBesitzOffen.Equals(value)) m_bModified = true;
            m_iBesitzOffen = value;
         }
         get
         {
            return m_iBesitzOffen;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public DateTime dtDatumZurueck
      {
         set
         {
            // Same tick-based comparison as dtDatumVorgang, so any change of date or time sets the
            // modified flag.
            if(!m_dtDatumZurueck.Equals(value)) m_bModified = true;
            m_dtDatumZurueck = value;
         }
         get
         {
            return m_dtDatumZurueck;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iTyp
      {
         set
         {
            if(!m_iTyp.Equals(value)) m_bModified = true;
            m_iTyp = value;
         }
         get
         {
            return m_iTyp;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public string strUserAdd
      {
         set
         {
            // Same null-to-empty rule as the other string properties, which keeps the indexer
            // getter's ToString call from throwing.
            if(null == value) value = "";
            if(!m_strUserAdd.Equals(value)) m_bModified = true;
            m_strUserAdd = value;
         }
         get
         {
            return m_strUserAdd;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iTableVersion
      {
         set
         {
            if(!m_iTableVersion.Equals(value)) m_bModified = true;
            m_iTableVersion = value;
         }
         get
         {
            return m_iTableVersion;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public string strBegleitmaterial
      {
         set
         {
            if(null == value) value = "";
            if(!m_strBegleitmaterial.Equals(value)) m_bModified = true;
            m_strBegleitmaterial = value;
         }
         get
         {
            return m_strBegleitmaterial;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public string strAusftgText
      {
         set
         {
            if(null == value) value = "";
            if(!m_strAusftgText.Equals(value)) m_bModified = true;
            m_strAusftgText = value;
         }
         get
         {
            return m_strAusftgText;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public override string this[string fieldname]
      {
         get
         {
            // The name is upper-cased so matching ignores case, e.g. "iTyp" and "ITYP" both hit. A
            // null fieldname throws NullReferenceException here.
            fieldname = fieldname.ToUpper();
            if(fieldname.Equals("ISORTINDEX")) return iSortIndex.ToString();
            if(fieldname.Equals("IMENGESTRENGGEHEIM")) return iMengeStrengGeheim.ToString();
            if(fieldname.Equals("IMENGEGEHEIM")) return iMengeGeheim.ToString();
            if(fieldname.Equals("IMENGEVSVERTRAULICH")) return iMengeVSVertraulich.ToString();
            if(fieldname.Equals("IMENGENFD")) return iMengeNfD.ToString();
            if(fieldname.Equals("IMENGEOFFEN")) return iMengeOffen.ToString();
            // ToShortDateString formats with the current culture's short date pattern and leaves
            // out the time. The text for the same date can therefore differ between cultures, and
            // the time of day is not visible through the indexer.
            if(fieldname.Equals("DTDATUMVORGANG")) return dtDatumVorgang.ToShortDateString();
            if(fieldname.Equals("IFLAGS")) return iFlags.ToString();
            if(fieldname.Equals("STRAUSFDETAILSID")) return strAusfDetailsID.ToString();
            if(fieldname.Equals("STRREFID")) return strRefID.ToString();
            if(fieldname.Equals("STRREFTABLE")) return strRefTable.ToString();
            if(fieldname.Equals("STRCHECKSUMME")) return strChecksumme.ToString();
            if(fieldname.Equals("IBESITZSTRENGGEHEIM")) return iBesitzStrengGeheim.ToString();
            if(fieldname.Equals("IBESITZGEHEIM")) return iBesitzGeheim.ToString();
            if(fieldname.Equals("IBESITZVSVERTRAULICH")) return iBesitzVSVertraulich.ToString();
            if(fieldname.Equals("IBESITZNFD")) return iBesitzNfD.ToString();
            if(fieldname.Equals("IBESITZOFFEN")) return iBesitzOffen.ToString();
            if(fieldname.Equals("DTDATUMZURUECK")) return dtDatumZurueck.ToShortDateString();
            if(fieldname.Equals("ITYP")) return iTyp.ToString();
            if(fieldname.Equals("STRUSERADD")) return strUserAdd.ToString();
            if(fieldname.Equals("ITABLEVERSION")) return iTableVersion.ToString();
            if(fieldname.Equals("STRBEGLEITMATERIAL")) return strBegleitmaterial.ToString();
            if(fieldname.Equals("STRAUSFTGTEXT")) return strAusftgText.ToString();
            // Names not listed above fall through to the ExoBase indexer, already upper-cased.
            return base[fieldname];
         }
         set
         {
            // Each branch assigns through the property, so writes by name follow the same change
            // check and null handling as direct assignments.
            fieldname = fieldname.ToUpper();
            // Convert.ToInt32 maps null to 0 and "7" to 7. It throws FormatException for
            // non-numeric text and OverflowException outside the Int32 range, leaving the field
            // unchanged.
            if(fieldname.Equals("ISORTINDEX")) {iSortIndex = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IMENGESTRENGGEHEIM")) {iMengeStrengGeheim = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IMENGEGEHEIM")) {iMengeGeheim = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IMENGEVSVERTRAULICH")) {iMengeVSVertraulich = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IMENGENFD")) {iMengeNfD = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IMENGEOFFEN")) {iMengeOffen = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IFLAGS")) {iFlags = Convert.ToInt32(value);return;}
            // String branches pass the text through unconverted. A null value ends up stored as ""
            // by the property setter.
            if(fieldname.Equals("STRAUSFDETAILSID")) {strAusfDetailsID = value;return;}
            if(fieldname.Equals("STRREFID")) {strRefID = value;return;}
            if(fieldname.Equals("STRREFTABLE")) {strRefTable = value;return;}
            if(fieldname.Equals("STRCHECKSUMME")) {strChecksumme = value;return;}
            if(fieldname.Equals("IBESITZSTRENGGEHEIM")) {iBesitzStrengGeheim = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IBESITZGEHEIM")) {iBesitzGeheim = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IBESITZVSVERTRAULICH")) {iBesitzVSVertraulich = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IBESITZNFD")) {iBesitzNfD = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IBESITZOFFEN")) {iBesitzOffen = Convert.ToInt32(value);return;}
            if(fieldname.Equals("ITYP")) {iTyp = Convert.ToInt32(value);return;}
            if(fieldname.Equals("STRUSERADD")) {strUserAdd = value;return;}
            if(fieldname.Equals("ITABLEVERSION")) {iTableVersion = Convert.ToInt32(value);return;}
            if(fieldname.Equals("STRBEGLEITMATERIAL")) {strBegleitmaterial = value;return;}
            if(fieldname.Equals("STRAUSFTGTEXT")) {strAusftgText = value;return;}
            // Any name not handled above is handed to the ExoBase indexer setter.
            base[fieldname] = value;
         }
      }
 // ---------------------------------------------------------------
   }
}
