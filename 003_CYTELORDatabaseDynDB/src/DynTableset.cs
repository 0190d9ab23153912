using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using CYTELOR.Tools;
using CYTELOR.Log.Logdata;
using CYTELOR.IO.ScriptSave;

namespace CYTELOR.Database.DynDB
{
    /// <summary>
    /// Klasse, die DynDatasets mit Tabellen erzeugt. Zusätzlich können hier Dinge wie
    /// z.B. die Liste aller Tabellen einer Datenbank geholt werden.
    /// </summary>
    public class DynTableset
    {
        /// <summary>
        /// Liefert die Liste der Tabellen mit diesem Connectionstring
        /// </summary>
        /// <param name="strConnectionString"></param>
        /// <returns></returns>
        public static List<string> pGetTables(string strConnectionString)
        {
            // Builds a temporary DynDataset from the connection string only to run the table
            // query; returns null when that query cannot be opened.
            return pGetTables(new DynDataset(strConnectionString));
        }

        /// <summary>
        /// Liefert die Liste der Tabellen dieses gens
        /// </summary>
        /// <param name="gen"></param>
        /// <returns></returns>
        public static List<string> pGetTables(ConObjectGenerator gen)
        {
            return pGetTables(new DynDataset(gen));
        }

        /// <summary>
        /// Liefert die Liste der Tabellen innerhalb des DynDatasets
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        static private List<string> pGetTables(DynDataset ds)
        {
            string cmd;
            // On SQL Server, sp_tables with only the 'TABLE' type filter returns one row per
            // table, with the name in column 2 and the type in column 3.
            cmd="EXEC sp_tables " + " NULL, NULL, NULL, \"'TABLE' \"";
            ConObjectGenerator c = ds.pGen;
            // SQLite has no sp_tables, so the catalog table sqlite_master is read instead; it
            // yields the name in column 0, already sorted.
            if (c.iDBType == ConObjectGenerator.DBType.SQLite)
            {
                cmd = "SELECT name FROM sqlite_master WHERE type='table' ORDER BY name";
            }
            
            // A failed query returns null rather than an empty list, so callers must tell "no
            // tables" apart from "query failed".
            if (!ds.bInit(cmd, false))
            {
                return null;
            }

            List<string> pList = new List<string>();
            
            for (int i = 0; i < ds.iRowcount; i++)
            {
                // Stops early if the cursor reaches the end before iRowcount rows were read, so a
                // row count larger than the real result never reads past the end.
                if(ds.bEOF)
                {
                    break;
                }

               
                if (c.iDBType == ConObjectGenerator.DBType.SQLite)
                {
                    pList.Add(ds.strGet(0));
                }
                else
                {
                    // The type is checked again in upper case even though the query already asked
                    // for tables only.
                    if (ds.strGet(3).ToUpper().Equals("TABLE"))
                    {
                        string strTable = ds.strGet(2).ToLower();
                        // These names are system tables that sp_tables can report as ordinary
                        // tables; they are compared in lower case and left out of the list.
                        if (!strTable.Equals("dtproperties") && !strTable.Equals("sysconstraints")
                            && !strTable.Equals("syssegments")
                            && !strTable.Equals("trace_xe_action_map")
                            && !strTable.Equals("trace_xe_event_map"))
                        {
                            // The name is added with its original case; only the comparison above
                            // uses lower case.
                            pList.Add(ds.strGet(2));
                        }
                    }
                }
                // The cursor must be advanced on every row, including skipped ones, or the loop
                // would read the same row again.
                ds.vMoveNext();
            }
            // Closes the dataset only on the success path; the early return above leaves it as it
            // is.
            ds.vClose();
            return pList;
        }

       
    }
}
