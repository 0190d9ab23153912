/*
 * Holds one record of the AusftgDetailsBegleitmaterial table as an ExoBase subclass with seven
 * fields: one integer, one date and five strings. Each property setter raises the inherited
 * m_bModified flag only when the stored value actually changes, and string setters store null as
 * an empty string. The string indexer reads and writes fields by case-insensitive name, converting
 * text to int for the integer field, and passes other names to the ExoBase indexer. vSetData
 * copies another instance's fields directly, and pGetEmpty returns a blank instance of this type.
 */
using System;

namespace BrareVan.ExchangeObjects
{
   /// <summary>
   /// [Serializable] lets .NET runtime serialization include the private fields below.
   /// </summary>
   [Serializable]
   // ===========================================================================
   public class ExoAusftgDetailsBegleitmaterial : ExoBase
   {
 // --- Members ---------------------------------------------------------------
      private int m_iFlags = 0;
      /// <summary>
      /// Defaults to midnight on 1 January of year 1, the DateTime minimum. The other fields start
      /// at 0 or an empty string.
      /// </summary>
      private DateTime m_dtBuild = new DateTime(1, 1, 1);
      private string m_strUser = "";
      private string m_strRefID = "";
      private string m_strRefTable = "";
      private string m_strBemerkung = "";
      private string m_strAusfDetailsID = "";
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      /// <summary>
      /// Konstruktor
      /// </summary>
      public ExoAusftgDetailsBegleitmaterial()
      {
         // Records the table name in the inherited m_strTable, so blank instances created by
         // pGetEmpty carry it as well.
         m_strTable = "AusftgDetailsBegleitmaterial";
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public override void vSetData( ExoBase data )
      {
         // The base state is copied first.
         base.vSetData( data );
         // The argument must be this class or a subclass, otherwise InvalidCastException is
         // thrown. A null argument fails on the first field read below unless the base call has
         // already thrown.
         ExoAusftgDetailsBegleitmaterial data1 = (ExoAusftgDetailsBegleitmaterial) data;

         // All seven fields are assigned directly, bypassing the setters, so this copy does not
         // set m_bModified.
         m_iFlags = data1.m_iFlags;
         m_dtBuild = data1.m_dtBuild;
         m_strUser = data1.m_strUser;
         m_strRefID = data1.m_strRefID;
         m_strRefTable = data1.m_strRefTable;
         m_strBemerkung = data1.m_strBemerkung;
         m_strAusfDetailsID = data1.m_strAusfDetailsID;
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public override ExoBase pGetEmpty()
      {
         // Returns a new record with default values, letting code that holds only an ExoBase
         // create a blank one of this type.
         return (ExoAusftgDetailsBegleitmaterial) new ExoAusftgDetailsBegleitmaterial();
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public int iFlags
      {
         set
         {
            // An equal value, e.g. 2 over 2, leaves m_bModified untouched. The flag is never reset
            // here.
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
      public DateTime dtBuild
      {
         set
         {
            // DateTime.Equals compares ticks only, so a change in Kind alone does not mark the
            // record modified.
            if(!m_dtBuild.Equals(value)) m_bModified = true;
            m_dtBuild = value;
         }
         get
         {
            return m_dtBuild;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public string strUser
      {
         set
         {
            // Null becomes "" before the comparison, which keeps the getter and the indexer free
            // of null.
            if(null == value) value = "";
            if(!m_strUser.Equals(value)) m_bModified = true;
            m_strUser = value;
         }
         get
         {
            return m_strUser;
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
      public string strBemerkung
      {
         set
         {
            if(null == value) value = "";
            if(!m_strBemerkung.Equals(value)) m_bModified = true;
            m_strBemerkung = value;
         }
         get
         {
            return m_strBemerkung;
         }
      }
 // ---------------------------------------------------------------


 // ---------------------------------------------------------------
      public string strAusfDetailsID
      {
         set
         {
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
      public override string this[string fieldname]
      {
         get
         {
            // Upper-casing makes "strUser" and "STRUSER" equivalent. A null name throws
            // NullReferenceException.
            fieldname = fieldname.ToUpper();
            if(fieldname.Equals("IFLAGS")) return iFlags.ToString();
            // Returns only the date in the current culture's short format, without the time.
            if(fieldname.Equals("DTBUILD")) return dtBuild.ToShortDateString();
            if(fieldname.Equals("STRUSER")) return strUser.ToString();
            if(fieldname.Equals("STRREFID")) return strRefID.ToString();
            if(fieldname.Equals("STRREFTABLE")) return strRefTable.ToString();
            if(fieldname.Equals("STRBEMERKUNG")) return strBemerkung.ToString();
            if(fieldname.Equals("STRAUSFDETAILSID")) return strAusfDetailsID.ToString();
            // Other names go to the ExoBase indexer, upper-cased.
            return base[fieldname];
         }
         set
         {
            // Assignments go through the properties, so change tracking and null handling apply to
            // writes by name.
            fieldname = fieldname.ToUpper();
            // Convert.ToInt32 gives 0 for null and throws FormatException or OverflowException for
            // bad text, leaving the old value.
            if(fieldname.Equals("IFLAGS")) {iFlags = Convert.ToInt32(value);return;}
            if(fieldname.Equals("STRUSER")) {strUser = value;return;}
            if(fieldname.Equals("STRREFID")) {strRefID = value;return;}
            if(fieldname.Equals("STRREFTABLE")) {strRefTable = value;return;}
            if(fieldname.Equals("STRBEMERKUNG")) {strBemerkung = value;return;}
            if(fieldname.Equals("STRAUSFDETAILSID")) {strAusfDetailsID = value;return;}
            // Names not matched above reach the ExoBase indexer setter.
            base[fieldname] = value;
         }
      }
 // ---------------------------------------------------------------
   }
}
