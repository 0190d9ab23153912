using System;
using CYTELOR.Database.DynDB;

namespace CYTELOR.Database.DynDB
{
    public class DBActions
    {
        #region vSaveDatabase

        /// <summary>
        /// Saves the whole database to a file
        /// </summary>
        /// <param name="pathname">Path</param>
        /// <param name="dbName">Name of the database</param>
        /// <param name="append">Append</param>
        /// <param name="strConnectionString">How should we connect to the database</param>
        /// <returns>True on success</returns>
        public static bool bSaveDatabase(string pathname, string dbName, bool append, string strConnectionString)
        {
            //Make a connection
            DynDataset dyn = new DynDataset(strConnectionString);

            DBActions.vAddLog("Checking existence of old backup media", 30);
            // The same DynDataset is used for the device lookup and for the later commands, so it
            // is closed after the lookup.
            if (!dyn.bInit("USE master EXEC sp_helpdevice", false))
            {
                return false;
            }

            //Search for an existing backup device
            bool bExists = false;
            while (!dyn.bEOF)
            {
                string deviceName = dyn.strGet(0).ToUpper();
                // The device name is derived from the database, e.g. "Sales" gives "SALESBACKUP",
                // compared without regard to case.
                string backupName = (dbName + "Backup").ToUpper();
                if (deviceName.Equals(backupName))
                {
                    bExists = true;
                    break;
                }
                dyn.vMoveNext();
            }
            dyn.vClose();

            if (bExists)
            {
                DBActions.vAddLog("Unloading old backup media", 30);
                // The old device is dropped first because sp_addumpdevice fails when the name
                // already exists.
                if (!dyn.bExecuteSQL("USE master EXEC sp_dropdevice '" + strQuote(dbName + "Backup") + "'"))
                {
                    return false;
                }
            }

            DBActions.vAddLog("Loading new backup media", 30);
            // The device name and path go into string literals, so they are escaped; the log line
            // above uses the unescaped path.
            if (!dyn.bExecuteSQL("EXEC sp_addumpdevice 'disk', '" + strQuote(dbName + "Backup") + "', '" + strQuote(pathname) + "'"))
            {
                return false;
            }

            DBActions.vAddLog("Saving database to '" + pathname + "'", 30);
            string sql_skip = "";
            if (!append)
            {
                // WITH INIT overwrites the backup sets in the file; without it the new backup is
                // appended.
                sql_skip = " WITH INIT";
            }

            //backup
            if (!dyn.bExecuteSQL("BACKUP DATABASE " + strIdentifier(dbName) + " TO " + strIdentifier(dbName + "Backup") + sql_skip))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Escapes a value for use inside an SQL string literal
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>Escaped value</returns>
        private static string strQuote(string value)
        {
            // Doubling single quotes keeps the value inside the literal; null becomes an empty
            // string.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Encloses a name as an SQL identifier
        /// </summary>
        /// <param name="value">Name</param>
        /// <returns>Delimited identifier</returns>
        private static string strIdentifier(string value)
        {
            // A closing bracket is doubled so the name cannot end the identifier early, e.g. a]b
            // gives [a]]b].
            return "[" + (value ?? "").Replace("]", "]]") + "]";
        }

        #endregion
        #region vAddLog
        /// <summary>
        /// Adds a log message
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="level">Level</param>
        private static void vAddLog(string text, int level)
        {
            CYTELOR.Log.Logdata.pLog.vAddLog(text, level, "CYTELOR.Database.DynDB.DBActions");
        }
        #endregion

    }
}
