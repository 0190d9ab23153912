/*
 * Holds one record of the AusfertigungenDetailsOrig table as an ExoBase subclass. Ten private
 * fields are each reached through a property whose setter raises the inherited m_bModified flag
 * when the stored value changes. Values come in one at a time through those properties, by name
 * and as text through the string indexer, or all at once from another instance through vSetData,
 * which copies fields directly. The indexer serves this class's own field names and hands any
 * other name to the ExoBase indexer, so base fields stay reachable through the same call.
 * pGetEmpty creates a blank record of this same type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
   /// <summary>
   /// Marked [Serializable] so .NET runtime serialization can include the private fields below,
   /// which hold the whole record state.
   /// </summary>
   [Serializable]
   // ===========================================================================
   public class ExoAusfertigungenDetailsOrig : ExoBase
   {
 // --- Members ---------------------------------------------------------------
      private string m_strAusfDetailsID = "";
      /// <summary>
      /// Integers start at 0 and strings, including the one above, at an empty string. The setters
      /// keep strings non-null, so the indexer getter can call ToString on them without a null
      /// check.
      /// </summary>
      private int m_iMengeStrGeh = 0;
      private int m_iMengeGeh = 0;
      private int m_iMengeNfD = 0;
      private int m_iMengeOffen = 0;
      private int m_iFlags = 0;
      private int m_iMengeVSV = 0;
      private string m_strChecksumme = "";
      private int m_iTableVersion = 0;
      private string m_strInfotraegerID = "";
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      /// <summary>
      /// Konstruktor
      /// </summary>
      public ExoAusfertigungenDetailsOrig()
      {
         // Stores the table name in the inherited m_strTable, so even a blank instance from
         // pGetEmpty knows its table.
         m_strTable = "AusfertigungenDetailsOrig";
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public override void vSetData( ExoBase data )
      {
         // The base copies its own state first.
         base.vSetData( data );
         // The cast requires data to be this exact class or a subclass, and any other ExoBase type
         // throws InvalidCastException. If data is null, data1 is null and the first field read
         // throws NullReferenceException, unless the base call has already failed.
         ExoAusfertigungenDetailsOrig data1 = (ExoAusfertigungenDetailsOrig) data;

         // These lines assign the fields directly, bypassing the setters, so none of them sets
         // m_bModified. The flag keeps whatever value it has after base.vSetData.
         m_strAusfDetailsID = data1.m_strAusfDetailsID;
         m_iMengeStrGeh = data1.m_iMengeStrGeh;
         m_iMengeGeh = data1.m_iMengeGeh;
         m_iMengeNfD = data1.m_iMengeNfD;
         m_iMengeOffen = data1.m_iMengeOffen;
         m_iFlags = data1.m_iFlags;
         m_iMengeVSV = data1.m_iMengeVSV;
         m_strChecksumme = data1.m_strChecksumme;
         m_iTableVersion = data1.m_iTableVersion;
         m_strInfotraegerID = data1.m_strInfotraegerID;
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public override ExoBase pGetEmpty()
      {
         // Returns a fresh instance with default field values and m_strTable already set. A caller
         // holding only an ExoBase can get a blank record of the same concrete type this way.
         return (ExoAusfertigungenDetailsOrig) new ExoAusfertigungenDetailsOrig();
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public string strAusfDetailsID
      {
         set
         {
            // Null is stored as an empty string. Assigning null to a field that already holds ""
            // is therefore no change.
            if(null == value) value = "";
            // The flag is only set to true here and never cleared. For example, "B" over "A" sets
            // it, and writing "A" back afterwards leaves it set.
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
      public int iMengeStrGeh
      {
         set
         {
            // Int32.Equals compares by value, so assigning 5 over 5 does not mark the record
            // modified.
            if(!m_iMengeStrGeh.Equals(value)) m_bModified = true;
            m_iMengeStrGeh = value;
         }
         get
         {
            return m_iMengeStrGeh;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iMengeGeh
      {
         set
         {
            if(!m_iMengeGeh.Equals(value)) m_bModified = true;
            m_iMengeGeh = value;
         }
         get
         {
            return m_iMengeGeh;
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
      public int iMengeVSV
      {
         set
         {
            if(!m_iMengeVSV.Equals(value)) m_bModified = true;
            m_iMengeVSV = value;
         }
         get
         {
            return m_iMengeVSV;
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
      public string strInfotraegerID
      {
         set
         {
            if(null == value) value = "";
            if(!m_strInfotraegerID.Equals(value)) m_bModified = true;
            m_strInfotraegerID = value;
         }
         get
         {
            return m_strInfotraegerID;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public override string this[string fieldname]
      {
         get
         {
            // Upper-casing makes the lookup case-insensitive, so "iMengeGeh" and "IMENGEGEH" both
            // match. A null fieldname throws NullReferenceException here.
            fieldname = fieldname.ToUpper();
            if(fieldname.Equals("STRAUSFDETAILSID")) return strAusfDetailsID.ToString();
            if(fieldname.Equals("IMENGESTRGEH")) return iMengeStrGeh.ToString();
            if(fieldname.Equals("IMENGEGEH")) return iMengeGeh.ToString();
            if(fieldname.Equals("IMENGENFD")) return iMengeNfD.ToString();
            if(fieldname.Equals("IMENGEOFFEN")) return iMengeOffen.ToString();
            if(fieldname.Equals("IFLAGS")) return iFlags.ToString();
            if(fieldname.Equals("IMENGEVSV")) return iMengeVSV.ToString();
            if(fieldname.Equals("STRCHECKSUMME")) return strChecksumme.ToString();
            if(fieldname.Equals("ITABLEVERSION")) return iTableVersion.ToString();
            if(fieldname.Equals("STRINFOTRAEGERID")) return strInfotraegerID.ToString();
            // Any other name goes to the ExoBase indexer in its upper-cased form.
            return base[fieldname];
         }
         set
         {
            // Writes go through the properties, so an indexer write marks the record modified just
            // like a direct property assignment.
            fieldname = fieldname.ToUpper();
            if(fieldname.Equals("STRAUSFDETAILSID")) {strAusfDetailsID = value;return;}
            // Convert.ToInt32 turns null into 0 and "42" into 42. It throws FormatException for
            // text like "abc" and OverflowException beyond the Int32 range, and in either case the
            // field keeps its old value.
            if(fieldname.Equals("IMENGESTRGEH")) {iMengeStrGeh = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IMENGEGEH")) {iMengeGeh = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IMENGENFD")) {iMengeNfD = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IMENGEOFFEN")) {iMengeOffen = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IFLAGS")) {iFlags = Convert.ToInt32(value);return;}
            if(fieldname.Equals("IMENGEVSV")) {iMengeVSV = Convert.ToInt32(value);return;}
            if(fieldname.Equals("STRCHECKSUMME")) {strChecksumme = value;return;}
            if(fieldname.Equals("ITABLEVERSION")) {iTableVersion = Convert.ToInt32(value);return;}
            if(fieldname.Equals("STRINFOTRAEGERID")) {strInfotraegerID = value;return;}
            // Names not matched above reach the ExoBase indexer setter, upper-cased.
            base[fieldname] = value;
         }
      }
 // ---------------------------------------------------------------
   }
}
