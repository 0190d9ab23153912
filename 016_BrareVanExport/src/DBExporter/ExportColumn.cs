/*
 * Describes one database column as a set of key/value entries inherited from ExportData, using
 * keys such as COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH and IS_NULLABLE, plus the flags
 * Autowert and Keycol. The derived properties iSize, iColtype and bCanNull read these keys only
 * when iDBType is SQLServer. For any other type they return neutral values: 0, None or false.
 * iDBType is a plain field and is not written to the saved data, so after loading it holds
 * whatever the owning ExportTable assigns. bSave writes the entries into a child node named
 * "Column".
 */
using System;
using CYTELOR.IO.ScriptSave;
using Logdata = CYTELOR.Log.Logdata;
using static CYTELOR.Database.DynDB.ConObjectGenerator;

namespace BrareVan.Export.DBExporter
{
    public class ExportColumn : ExportData
    {

        /// <summary>
        /// Each member has an explicit number, so the values stay fixed if entries are reordered.
        /// iColtype returns None for unknown SQL Server types and for every other database type.
        /// </summary>
        public enum ColType
        {
            None = 0,
            Int16 = 1,
            Int32 = 2,
            Int64 = 3,
            Text = 4,
            Char = 5,
            DateTime = 6,
            Binary = 7,
            Double = 8,
            Byte = 9,
            Decimal = 10,
            Varchar = 11,
            Blob = 12,
            UniqueIdentifier = 13,
        }




        /// <summary>
        /// Defaults to SQLServer, so a column created without an owner interprets its metadata as
        /// SQL Server data.
        /// </summary>
        private DBType m_iDBType = DBType.SQLServer;
        public DBType iDBType
        {
            get { return m_iDBType; }
            set { m_iDBType = value; }
        }

        public string strName
        {
            get { return strGet("COLUMN_NAME"); }
            set { Add("COLUMN_NAME", value); }
        }

        public int iSize
        {
            get 
            {
                if (iDBType == DBType.SQLServer)
                {
                    // The indexer returns null when the key is absent, for example for numeric
                    // columns, which have no length entry; that case reads as size 0.
                    SSA nParam = this["CHARACTER_MAXIMUM_LENGTH"];


                    if (nParam == null)
                    {
                        return 0;
                    }

                    // The value is read as an int at index 1, the same access ExportDB.iDBType
                    // uses for a value stored with Add.
                    return nParam.iGet(1);

                }
                else
                {
                    return 0;
                }
            }
        }

        public bool bIsAutowert
        {
            // Only the exact string "1" counts as true, and the setter removes the key instead of
            // storing "0", so absence also means false.
            get { return strGet("Autowert").Equals("1"); }
            set 
            {
                if (value)
                {
                    Add("Autowert", "1");
                }
                else
                {
                    Remove("Autowert");
                }
            }
        }

        public bool bIsKey
        {
            get { return strGet("Keycol").Equals("1"); }
            set
            {
                if (value)
                {
                    Add("Keycol", "1");
                }
                else
                {
                    Remove("Keycol");
                }
            }
        }

        public ColType iColtype
        {
            get 
            {
                if (iDBType == DBType.SQLServer)
                {

                    // Upper-casing makes the comparison case-insensitive: "int" and "Int" both
                    // give Int32, while "nvarchar" matches no branch and falls through to the log
                    // entry and None.
                    string strTyp = strGet("DATA_TYPE").ToUpper();

                    if (strTyp.Equals("INT"))
                    {
                        return ColType.Int32;
                    }
                    else if (strTyp.Equals("SMALLDATETIME"))
                    {
                        // SMALLDATETIME and DATETIME both collapse to DateTime, so the precision
                        // difference is lost in the ColType value.
                        return ColType.DateTime;
                    }
                    else if (strTyp.Equals("SMALLINT"))
                    {
                        return ColType.Int16;
                    }
                    else if (strTyp.Equals("VARCHAR"))
                    {
                        return ColType.Varchar;
                    }
                    else if (strTyp.Equals("DATETIME"))
                    {
                        return ColType.DateTime;
                    }
                    else if (strTyp.Equals("TEXT"))
                    {
                        return ColType.Text;
                    }
                    else if (strTyp.Equals("BIGINT"))
                    {
                        return ColType.Int64;
                    }
                    else if (strTyp.Equals("TINYINT"))
                    {
                        return ColType.Byte;
                    }
                    else if (strTyp.Equals("FLOAT"))
                    {
                        return ColType.Double;
                    }
                    else if (strTyp.Equals("CHAR"))
                    {
                        return ColType.Char;
                    }
                    else if (strTyp.Equals("IMAGE"))
                    {
                        return ColType.Blob;
                    }
                    else if (strTyp.Equals("UNIQUEIDENTIFIER"))
                    {
                        return ColType.UniqueIdentifier;
                    }
                    else
                    {
                        // An unknown type is logged and returned as None rather than thrown, so
                        // callers must handle None.
                        Logdata.pLog.vAddLog("Unbekannter Spaltentyp: " + strTyp, 10, "ExportColumn");
                        return ColType.None;
                    }



                }
                else
                {
                    return ColType.None;
                }

            }
        }

        public bool bCanNull
        {
            get 
            {
                if (iDBType == DBType.SQLServer)
                {

                    // The comparison is case-sensitive: "YES" is nullable, while "yes", "NO" or a
                    // missing value read as not nullable.
                    return strGet("IS_NULLABLE").Equals("YES");
                }

                return false;
            }
        }

        /// <summary>
        /// The "Column" node is appended to the parent before the base data is written into it, so
        /// it is in the parent even when base.bSave fails.
        /// </summary>
        internal override bool bSave(ref SSO o)
        {
            SSO obj = new SSO("Column");
            o.vAdd(obj);

            return base.bSave(ref obj);
        }
    }
}
