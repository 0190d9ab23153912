/*
 * Hands out ADO.NET connection, data adapter, command, command builder and parameter objects that
 * match a configured database type, and builds connection strings from a DBConfig. SQL Server, OLE
 * DB and ODBC objects, with Access and Excel going through the ODBC classes, are created directly.
 * Oracle, MySQL, SQLite and SQL Server Compact are handed to an IDynDBConnect implementation that
 * the iDBType setter loads by reflection from a DLL. That interface must be loaded before the
 * create methods are called for those types, either by setting iDBType or through
 * strCreateConnectionString, which sets iDBType from the config; otherwise they log and return
 * null. A static current generator (pGen) is shared, and snapshots of it can be saved and restored
 * by name.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Reflection;
using System.IO;
using System.Collections;

using CYTELOR.Log.Logdata;

using CYTELOR.IO.ScriptSave;
using CYTELOR.Database.Interfaces;
using CYTELOR.Database.DynDB.Network;

namespace CYTELOR.Database.DynDB
{
    /// <summary>
    /// Allows creation of the proper SqlCommand/Adapter/Connection objects
    /// </summary>
    public sealed class ConObjectGenerator
    {
        /// <summary>
        /// Database types
        /// </summary>
        /// <remarks>
        /// Applications target types for processing with databases
        /// </remarks>
        public enum DBType { Access = 1, SQLServer = 2, Oracle = 3, Excel = 4, OleDB = 5, ODBC = 6, MySql = 7, SQLite = 8, SQLServerCompactEdition = 9 };

        /// <summary>
        /// Saved connections
        /// </summary>
        /// <remarks>
        /// All saved connections
        /// </remarks>
        private static SortedList<string, ConObjectGenerator> m_pSaveConnections;
        /// <summary>
        /// Generator
        /// </summary>
        /// <remarks>
        /// Connections generator
        /// </remarks>
        private static ConObjectGenerator m_pGen = null;
        /// <summary>
        /// Type of database
        /// </summary>
        private ConObjectGenerator.DBType m_iDBType = ConObjectGenerator.DBType.SQLServer;
        /// <summary>
        /// Loaded dynamic database interface
        /// </summary>
        private IDynDBConnect m_pLoadedDBInterface;
        /// <summary>
        /// Sequences for Oracle
        /// </summary>
        private SortedList<string, string> m_strOracleSequences = new SortedList<string, string>();
        /// <summary>
        /// True for modified connection string
        /// </summary>
        private bool m_bConStringReplacement = false;
        /// <summary>
        /// True if database interface uses UTC Time
        /// </summary>
        private bool m_bUseUTCTime = false;
        /// <summary>
        /// Path to dynamic database interfaces
        /// </summary>
        private string m_strInterfacePath = "";
        /// <summary>
        /// Setted NetworkClient IP
        /// </summary>
        private string m_strNetworkClientIP = "";
        /// <summary>
        /// Database configuration
        /// </summary>
        private DBConfig m_pDBConfig = new DBConfig();
        /// <summary>
        /// Network connection
        /// </summary>
        private NetworkConnection m_pNetwork;

        /// <summary>
        /// Current database configuration
        /// </summary>
        public DBConfig pDBConfig
        {
            // Replacing the config does not change iDBType; the one-argument
            // strCreateConnectionString overload and pCreateCommand read whatever object is stored
            // here.
            get { return m_pDBConfig; }
            // A null value is accepted here; the iDBType setter checks for null before writing the
            // type into the config.
            set { m_pDBConfig = value; }
        }
        ///<summary>
        /// True if database interface uses UTC time
        /// </summary>
        public bool bUseUTCTime
        {
            get { return m_bUseUTCTime; }
            set { m_bUseUTCTime = value; }
        }
        /// <summary>
        /// Network connection
        /// </summary>
        internal NetworkConnection pNetwork
        {
            // When this is non-null, strCreateConnectionString returns an empty string, and the
            // Oracle branch of the iDBType setter loads neither sequences nor interface.
            get { return m_pNetwork; }
            // vSetNetworkClient only fills this when it is still null, while this setter
            // overwrites it unconditionally.
            set { m_pNetwork = value; }
        }
        #region Create

        #region Pill
        /// <summary>
        /// Creates a new object
        /// </summary>
        /// <param name="instanceID">Instance ID</param>
        public static void vCreateNewConnection(string instanceID)
        {
            // Replaces the shared generator with a fresh default one (SQLServer type, new
            // DBConfig). A generator saved earlier by vSaveConnection stays in the saved list and
            // can still be restored.
            m_pGen = null;
            m_pGen = new ConObjectGenerator();
        }
        /// <summary>
        /// Saves the current connections
        /// </summary>
        /// <param name="name">Name required for re-loading</param>
        public static void vSaveConnection(string name)
        {
            //To upper
            name = name.ToUpper();

            //Test system
            if (m_pSaveConnections == null)
            {
                // The saved list is created on the first save, so vRestoreConnection before any
                // save finds null and does nothing.
                m_pSaveConnections = new SortedList<string, ConObjectGenerator>();
            }
            //Already exist
            if (m_pSaveConnections.ContainsKey(name))
            {
                // Names are upper-cased before this check, so "main" and "MAIN" share one slot and
                // a second save under that name overwrites the first. The list stores a reference
                // to the current generator, not a copy, so later changes made through pGen also
                // show in the saved entry until m_pGen is replaced.
                m_pSaveConnections[name] = m_pGen;
                // Returning here avoids the Add below, which would throw ArgumentException for a
                // key that already exists.
                return;
            }
            //Add
            m_pSaveConnections.Add(name, m_pGen);
        }
        /// <summary>
        /// Reloads previously saved connections
        /// </summary>
        /// <param name="name">Name required for re-loading</param>
        public static void vRestoreConnection(string name)
        {
            // Nothing has been saved yet, so the current generator stays as it is.
            if (m_pSaveConnections == null)
            {
                return;
            }
            //To Upper
            name = name.ToUpper();

            // An unknown name is ignored silently, and the caller gets no signal that nothing was
            // restored.
            if (!m_pSaveConnections.ContainsKey(name))
            {
                return;
            }
            // From here on, pGen and every static user of it work with the restored generator,
            // including its type, config and loaded interface.
            m_pGen = m_pSaveConnections[name];
        }
        #endregion

        #region Other
        /// <summary>
        /// Release connection pooling
        /// </summary>
        /// <remarks>
        /// OLEDB doesn't support it but to minimize time for release
        /// </remarks>
        public void vResetConnectionPool()
        {
            //Empty connection pool
            //Type must be known to do this
            try
            {
                //First release MARS in Broker
                ConnectionBroker.pBroker.vClose();

                //Access via odbc
                if (iDBType == DBType.Access)
                {
                    // Access and Excel connections are made with the ODBC classes (see
                    // pCreateConnection), so their pools are released through OdbcConnection just
                    // like plain ODBC.
                    OdbcConnection.ReleaseObjectPool();
                    return;
                }
                if (iDBType == DBType.SQLServer)
                {
                    // ClearAllPools empties every SqlClient pool in the process, not only the
                    // pools that belong to this generator's connection string.
                    SqlConnection.ClearAllPools();
                    return;
                }
                // The remaining checks read the type once into a local. SQLServerCompactEdition
                // matches none of the branches, so after the broker close nothing more happens for
                // it.
                DBType i = iDBType;
                if (i == DBType.Oracle)
                {
                    //No pooling
                    return;
                }
                if (i == DBType.Excel)
                {
                    OdbcConnection.ReleaseObjectPool();
                    return;
                }
                if (i == DBType.OleDB)
                {
                    OleDbConnection.ReleaseObjectPool();
                    return;
                }
                if (i == DBType.ODBC)
                {
                    OdbcConnection.ReleaseObjectPool();
                    return;
                }
                if (i == DBType.MySql)
                {
                    //No pooling here..see oracle
                    return;
                }
                if (i == DBType.SQLite)
                {
                    //No pooling here..see oracle
                    return;
                }
            }
            catch (Exception q)
            {
                //Log
                pLog.vAddLog("Error while release ConnectionPool" + q.Message, 10, "DynDataset");
            }
        }
        /// <summary>
        /// Released the whole connection pooling
        /// </summary>
        /// <remarks>
        /// Use if you want absolutly sure that the pooling is closed connected to the database
        /// ATTENTION!!
        /// Any connection made from our connect object will no longer
        /// be connected to the database!!
        /// </remarks>
        public void vClose()
        {
            //Close and release broker
            //Ignore pooling settings
            ConnectionBroker.pBroker.vClose();
        }
        #endregion

        #region DataAdapter
        /// <summary>
        /// Creates a database dependant Dataadapter
        /// </summary>
        /// <param name="sql">SQLstring</param>
        /// <param name="con">Connection object</param>
        /// <returns>An adapter</returns>
        internal DbDataAdapter pCreateAdapter(string sql, DbConnection con)
        {
            // Each branch casts con to the provider class of the current type. A connection of
            // another provider throws InvalidCastException, which the catch below logs before
            // returning null, so callers must check for null.
            try
            {
                if (iDBType == DBType.Access)
                {
                    return new OdbcDataAdapter(sql, (OdbcConnection)con);
                }
                if (iDBType == DBType.SQLServer)
                {
                    return new SqlDataAdapter(sql, (SqlConnection)con);
                }
                // These four types have no built-in provider here, so the adapter comes from the
                // reflected interface that the iDBType setter loaded.
                if ((iDBType == DBType.Oracle) || (iDBType == DBType.MySql) || (iDBType == DBType.SQLite) || (iDBType == DBType.SQLServerCompactEdition))
                {
                    if (m_pLoadedDBInterface == null)
                    {
                        pLog.vAddLog("No database interface loaded", 10, "DynDataset");
                        return null;
                    }
                    return m_pLoadedDBInterface.pCreateAdapter(sql, con);
                }
                if (iDBType == DBType.Excel)
                {
                    return new OdbcDataAdapter(sql, (OdbcConnection)con);
                }
                if (iDBType == DBType.OleDB)
                {
                    return new OleDbDataAdapter(sql, (OleDbConnection)con);
                }
                if (iDBType == DBType.ODBC)
                {
                    return new OdbcDataAdapter(sql, (OdbcConnection)con);
                }
                // Reached only for a DBType value outside the handled ones, for example an integer
                // cast from a config entry.
                pLog.vAddLog("Unknown SQL Adapter", 10, "DynDataset");
                return null;
            }
            catch (Exception ex)
            {
                pLog.vAddLog("Error while creating SQL Adapter:" + ex.Message, 10, "DynDataset");
                return null;
            }
        }
        #endregion

        #region Connection
        /// <summary>
        /// Creates a connection object
        /// </summary>
        /// <param name="strConnectionString">A connection string</param>
        /// <returns>A connection</returns>
        internal DbConnection pCreateConnection(string strConnectionString)
        {
            // The connection is only constructed, not opened. An invalid connection string makes
            // the provider constructor throw ArgumentException, which the catch logs in full with
            // ToString before returning null.
            try
            {
                if (iDBType == DBType.Access)
                {
                    return new OdbcConnection(strConnectionString);
                }
                if (iDBType == DBType.SQLServer)
                {
                    return new SqlConnection(strConnectionString);
                }
                if (iDBType == DBType.Excel)
                {
                    return new OdbcConnection(strConnectionString);
                }
                if (iDBType == DBType.OleDB)
                {
                    return new OleDbConnection(strConnectionString);
                }
                if (iDBType == DBType.ODBC)
                {
                    return new OdbcConnection(strConnectionString);
                }
                // Delegated types depend on m_pLoadedDBInterface. It stays null when the DLL is
                // missing, when loading failed, or for Oracle once a network connection is set.
                if ((iDBType == DBType.Oracle) || (iDBType == DBType.MySql) || (iDBType == DBType.SQLite) || (iDBType == DBType.SQLServerCompactEdition))
                {
                    //Load implementation
                    if (m_pLoadedDBInterface == null)
                    {
                        pLog.vAddLog("No database interface loaded", 10, "DynDataset");
                        return null;
                    }
                    return m_pLoadedDBInterface.pCreateConnection(strConnectionString);
                }
                pLog.vAddLog("Unknown Connection object", 10, "DynDataset");
                return null;
            }
            catch (Exception se)
            {
                pLog.vAddLog("Error while creating connection object:" + se.ToString(), 10, "DynDataset");
                return null;
            }
        }
        ///<summary>
        /// Creates a parameter object
        /// </summary>
        [Obsolete("This function is not supported by all database interfaces")]
        internal DbParameter pCreateParameter(string param, DbType type, int length, string colname, bool bAllowNull)
        {
            // Only SQL Server gets a parameter; every other type returns null without logging.
            // Setting DbType after construction replaces the SqlDbType.Text that was passed to the
            // constructor.
            if (iDBType == DBType.SQLServer)
            {
                return new SqlParameter(param, SqlDbType.Text, length, colname)
                {
                    DbType = type,
                    IsNullable = bAllowNull
                };
            }
            return null;
        }
        #endregion

        #region Command Builder
        /// <summary>
        /// Creates a command builder
        /// </summary>
        /// <param name="adapter">An adapter</param>
        /// <returns>A command builder for the passed adapter</returns>
        /// <remarks>Use of Command Builder only with OLDC and ODBC currenlty</remarks>
        internal DbCommandBuilder pCreateCommandBuilder(DbDataAdapter adapter)
        {
            // The adapter passed in must come from pCreateAdapter under the same type, or the cast
            // throws and the catch returns null.
            try
            {
                if (iDBType == DBType.Access)
                {
                    return new OdbcCommandBuilder((OdbcDataAdapter)adapter);
                }
                if (iDBType == DBType.SQLServer)
                {
                    return new SqlCommandBuilder((SqlDataAdapter)adapter);
                }
                if (iDBType == DBType.Excel)
                {
                    return new OdbcCommandBuilder((OdbcDataAdapter)adapter);
                }
                if (iDBType == DBType.OleDB)
                {
                    return new OleDbCommandBuilder((OleDbDataAdapter)adapter);
                }
                if (iDBType == DBType.ODBC)
                {
                    return new OdbcCommandBuilder((OdbcDataAdapter)adapter);
                }
                if ((iDBType == DBType.Oracle) || (iDBType == DBType.MySql) || (iDBType == DBType.SQLite) || (iDBType == DBType.SQLServerCompactEdition))
                {
                    //Load
                    if (m_pLoadedDBInterface == null)
                    {
                        pLog.vAddLog("No database interface loaded", 10, "DynDataset");
                        return null;
                    }
                    return m_pLoadedDBInterface.pCreateCommandBuilder(adapter);
                }
                pLog.vAddLog("Unknown command builder object", 10, "DynDataset");
                return null;
            }
            catch (Exception q)
            {
                pLog.vAddLog("Error while creating command builder object:" + q.Message, 10, "DynDataset");
                return null;
            }
        }
        #endregion

        #region Command Object
        /// <summary>
        /// Creates a Command object
        /// </summary>
        /// <param name="sql">An SQL string</param>
        /// <param name="con">Connection object</param>
        /// <returns>A database dependant command</returns>
        internal DbCommand pCreateCommand(string sql, DbConnection con)
        {
            // r is built inside the try so that the command timeout below is applied once,
            // whichever branch created it.
            DbCommand r = null;
            try
            {
                if (iDBType == DBType.Access)
                {
                    r = new OdbcCommand(sql, (OdbcConnection)con);
                }
                else if (iDBType == DBType.SQLServer)
                {
                    r = new SqlCommand(sql, (SqlConnection)con);
                }
                else if (iDBType == DBType.Excel)
                {
                    r = new OdbcCommand(sql, (OdbcConnection)con);
                }
                else if (iDBType == DBType.OleDB)
                {
                    r = new OleDbCommand(sql, (OleDbConnection)con);
                }
                else if (iDBType == DBType.ODBC)
                {
                    r = new OdbcCommand(sql, (OdbcConnection)con);
                }
                else if ((iDBType == DBType.Oracle) || (iDBType == DBType.MySql) || (iDBType == DBType.SQLite) || (iDBType == DBType.SQLServerCompactEdition))
                {
                    //Load
                    if (m_pLoadedDBInterface == null)
                    {
                        pLog.vAddLog("No database interface loaded", 10, "DynDataset");
                        return null;
                    }
                    r = m_pLoadedDBInterface.pCreateCommand(sql, con);
                }
                else
                {
                    pLog.vAddLog("Unknown SQL command object", 10, "DynDataset");
                    return null;
                }
            }
            catch (Exception se)
            {
                pLog.vAddLog("Error while creating SQL command object:" + se.Message, 10, "DynDataset");
                return null;
            }
            // The timeout from the config is applied to every command except SQL Server Compact
            // ones; a null from the interface skips this step. Example: iCommandTimeout 30 gives
            // CommandTimeout 30, which ADO.NET counts in seconds.
            if ((r != null) && (iDBType != ConObjectGenerator.DBType.SQLServerCompactEdition))
            {
                //Set time of command
                r.CommandTimeout = ((int)m_pDBConfig.iCommandTimeout);
            }
            return r;
        }

        #endregion

        #region Load
        /// <summary>
        /// Loads the object DB_Config with the data from a Sso
        /// </summary>
        /// <param name="o">An SSO container</param>
        /// <param name="name">Name of the relevant config object</param>
        /// <returns>true/false</returns>
        /// <remarks>
        /// Current connections will be closed
        /// (If not in pooling cache modus)
        /// Throws an exception if DBConfig isn't created
        /// </remarks>
        public bool bLoad(SSO o, string name)
        {
            // Loads the config in place; the type is not applied until iDBType is set, for example
            // by strCreateConnectionString.
            return m_pDBConfig.bLoad(o, name);
        }
        #endregion

        #region Update Event
        /// <summary>
        /// Adds the RowUpdate event to the adapter
        /// </summary>
        /// <param name="adapter">Adapter</param>
        /// <param name="rowUpdate">Method to be called when an row is updated</param>
        internal void vAddUpdateEvent(DbDataAdapter adapter, delRowUpdate rowUpdate)
        {
            try
            {
                // The handler is attached to the provider-specific RowUpdated event, so adapter
                // and type have to match. All failures, including a missing interface or a cast
                // error, are only logged, and the caller cannot tell whether the event was
                // attached.
                if (iDBType == DBType.Access)
                {
                    ((OdbcDataAdapter)adapter).RowUpdated += new OdbcRowUpdatedEventHandler(rowUpdate);
                }
                else if (iDBType == DBType.SQLServer)
                {
                    ((SqlDataAdapter)adapter).RowUpdated += new SqlRowUpdatedEventHandler(rowUpdate.Invoke);
                }
                else if (iDBType == DBType.Excel)
                {
                    ((OdbcDataAdapter)adapter).RowUpdated += new OdbcRowUpdatedEventHandler(rowUpdate);
                }
                else if (iDBType == DBType.OleDB)
                {
                    ((OleDbDataAdapter)adapter).RowUpdated += new OleDbRowUpdatedEventHandler(rowUpdate.Invoke);
                }
                else if (iDBType == DBType.ODBC)
                {
                    ((OdbcDataAdapter)adapter).RowUpdated += new OdbcRowUpdatedEventHandler(rowUpdate);
                }
                else if ((iDBType == DBType.Oracle) || (iDBType == DBType.MySql) || (iDBType == DBType.SQLite) || (iDBType == DBType.SQLServerCompactEdition))
                {
                    //Load
                    if (m_pLoadedDBInterface == null)
                    {
                        pLog.vAddLog("No database interface loaded", 10, "DynDataset");
                        return;
                    }
                    m_pLoadedDBInterface.vAddUpdateEvent(adapter, rowUpdate);
                }
                else
                {
                    pLog.vAddLog("Unknown update event object", 10, "DynDataset");
                }
            }
            catch (Exception q)
            {
                pLog.vAddLog("Error while creating update event object:" + q.Message, 10, "DynDataset");
            }
        }
        #endregion Update Event

        #endregion Create

        #region Access
        /// <summary>
        /// Database typ
        /// </summary>
        /// <remarks>
        /// Obsolet ab Vesion 1.3
        /// </remarks>
        /// <seealso cref="DBType"/>
        [Obsolete("This property is set through the database configuration")]
        public ConObjectGenerator.DBType iDBType
        {
            // The type is held in the field and mirrored into the config, so reading iDBType never
            // triggers any loading.
            get { return m_iDBType; }
            set
            {
                // Assigning any value, even the same one, runs the whole setter again. Loading
                // happens only while m_pLoadedDBInterface is still null, so once an interface is
                // loaded, later type changes keep the first one.
                m_iDBType = value;

                if (m_pDBConfig != null)
                {
                    // The config stores the type as an integer, which strCreateConnectionString
                    // casts back to DBType.
                    m_pDBConfig.iDBTyp = (int)m_iDBType;
                }

                if(m_pLoadedDBInterface == null)
                {
                    //Determine which database interface to use
                    string interfacePath = "";
                    // A path set through strInterfacePath takes precedence. An empty value falls
                    // back to the directory of the running executable's main module, so the DLLs
                    // and OracleSequences.cfg are expected next to the program.
                    if (m_strInterfacePath != String.Empty)
                    {
                        interfacePath = m_strInterfacePath;
                    }
                    else
                    {
                        //From current application path
                        interfacePath = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
                        interfacePath = Path.GetDirectoryName(interfacePath);
                    }

                    //Load assemblies from ODA interface
                    string strLoadInterfaceLog = "";
                    // Exceptions from loading, such as a missing DLL from Assembly.LoadFile or an
                    // InvalidCastException when the created type does not implement IDynDBConnect,
                    // land in the catch below, which logs them and leaves the interface null.
                    try
                    {
                        if (m_iDBType == DBType.Oracle)
                        {
                            // With a network connection set, the Oracle branch skips loading
                            // completely, so the delegated create methods later log "No database
                            // interface loaded".
                            if (pNetwork == null)
                            {
                                //Load Oracle sequences
                                string sequenceFile = Path.Combine(interfacePath, "OracleSequences.cfg");
                                // A missing or unreadable sequence file only logs a message; the
                                // interface is still loaded afterwards.
                                if (!bLoadOracleSequenceFile(sequenceFile))
                                {
                                    pLog.vAddLog("Oracle Sequences konnten nicht geladen werden. Pfad:\r\n" + sequenceFile, 15, "DynDataset");
                                }
                                else
                                {
                                    pLog.vAddLog("Oracle Sequences geladen von Pfad:\r\n" + sequenceFile, 30, "DynDataset");
                                }

                                //Load ODA interface
                                sequenceFile = Path.Combine(interfacePath, "CYTELOR.Database.OracleODAInterface.dll");
                                // The same variable now holds the DLL path. If LoadFile throws,
                                // the log text set on the next line has not been assigned yet, so
                                // the catch logs only the exception message.
                                Assembly assembly = System.Reflection.Assembly.LoadFile(sequenceFile);
                                strLoadInterfaceLog = "OracleODAInterface laden:";
                                // CreateInstance returns null when the assembly has no type with
                                // this full name, and the check below catches that case.
                                m_pLoadedDBInterface = (IDynDBConnect)assembly.CreateInstance("CYTELOR.Database.OracleODAInterface.DBClassInterface");
                                if (m_pLoadedDBInterface == null)
                                {
                                    // An early return here also skips the m_bConStringReplacement
                                    // update at the end of the setter, which keeps its previous
                                    // value.
                                    pLog.vAddLog(strLoadInterfaceLog, 10, "DynDataset");
                                    return;
                                }
                            }
                        }
                        else if (m_iDBType == DBType.MySql)
                        {
                            // MySQL, SQL Server Compact and SQLite follow the same pattern: set
                            // the log text, load the DLL from the interface path, then create the
                            // DBClassInterface instance by its full type name.
                            strLoadInterfaceLog = "MySql Interface konnte nicht geladen werden.";
                            Assembly assembly = Assembly.LoadFile(Path.Combine(interfacePath, "CYTELOR.Database.MySQLInterface.dll"));
                            m_pLoadedDBInterface = (IDynDBConnect)assembly.CreateInstance("CYTELOR.Database.MySQLInterface.DBClassInterface");
                            if (m_pLoadedDBInterface == null)
                            {
                                pLog.vAddLog(strLoadInterfaceLog, 10, "DynDataset");
                                return;
                            }
                        }
                        else if (m_iDBType == DBType.SQLServerCompactEdition)
                        {
                            strLoadInterfaceLog = "SQLCompactInterface konnte nicht geladen werden.";
                            Assembly assembly = Assembly.LoadFile(Path.Combine(interfacePath, "CYTELOR.Database.SQLCompactInterface.dll"));
                            m_pLoadedDBInterface = (IDynDBConnect)assembly.CreateInstance("CYTELOR.Database.SQLCompactInterface.DBClassInterface");
                            if (m_pLoadedDBInterface == null)
                            {
                                pLog.vAddLog(strLoadInterfaceLog, 10, "DynDataset");
                                return;
                            }
                        }
                        else if (m_iDBType == DBType.SQLite)
                        {
                            strLoadInterfaceLog = "SQLite Interface konnte nicht geladen werden.";
                            Assembly assembly = Assembly.LoadFile(Path.Combine(interfacePath, "CYTELOR.Database.SQLiteInterface.dll"));
                            m_pLoadedDBInterface = (IDynDBConnect)assembly.CreateInstance("CYTELOR.Database.SQLiteInterface.DBClassInterface");
                            if (m_pLoadedDBInterface == null)
                            {
                                pLog.vAddLog(strLoadInterfaceLog, 10, "DynDataset");
                                return;
                            }
                        }
                    }
                    catch (Exception q)
                    {
                        // Any load failure leaves m_pLoadedDBInterface null, so the next
                        // assignment of iDBType tries to load again.
                        pLog.vAddLog(strLoadInterfaceLog + "\r\n" + q.Message, 10, "DynDataset");
                        return;
                    }
                }

                //Set replacement attribute
                if (iDBType == DBType.SQLServer)
                {
                    // Only SQL Server gets the connection-string replacement flag, and every other
                    // type clears it. The early returns above skip this step.
                    m_bConStringReplacement = true;
                }
                else
                {
                    m_bConStringReplacement = false;
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Created something to see if the ConObjectGenerator exist
        /// </remarks>
        public ConObjectGenerator()
        {
        }

        /// <summary>
        /// Current generator
        /// </summary>
        public static ConObjectGenerator pGen
        {
            // The first access creates a default generator lazily, and later accesses return the
            // same shared instance until vCreateNewConnection or vRestoreConnection replaces it.
            get
            {
                if (m_pGen == null)
                {
                    m_pGen = new ConObjectGenerator();
                }
                return m_pGen;
            }
        }
        /// <summary>
        /// Loads the sequence values for Oracle
        /// </summary>
        /// <param name="filename">Pathname of config file</param>
        /// <returns>True on success</returns>
        private bool bLoadOracleSequenceFile(string filename)
        {
            // The file is read in INI mode. If the root object is not itself named
            // OracleSequences, a child object of that name is used, and a missing child makes the
            // load fail.
            SSO o = new SSO("OracleSequences");
            o.bIni = true;
            if (!o.bLoad(filename))
            {
                return false;
            }
            if (!o.bIsName("OracleSequences"))
            {
                o = o.pGetObject("OracleSequences");
            }
            if (o == null)
            {
                return false;
            }
            // Each attribute name is upper-cased and mapped to its first value. For example,
            // attribute "Orders" with value "ORDERS_SEQ" becomes key "ORDERS". Existing keys are
            // not overwritten, so on a repeated load or a duplicate name the first value wins.
            for (int i = 0; i < o.pAttribute.Count; i++)
            {
                string strName = o.pAttribute[i].strName.ToUpper();
                if (!m_strOracleSequences.ContainsKey(strName))
                {
                    m_strOracleSequences.Add(strName, o.pAttribute[i].strGet(0));
                }
            }
            return true;
        }
        /// <summary>
        /// Oracle sequences
        /// </summary>
        public SortedList<string, string> strOracleSequences
        {
            // The setter replaces the whole list; the sequence loader then adds to the new list.
            get { return m_strOracleSequences; }
            set { m_strOracleSequences = value; }
        }

        /// <summary>
        /// Path to dynamic database interfaces
        /// </summary>
        public string strInterfacePath
        {
            get { return m_strInterfacePath; }
            set { m_strInterfacePath = value; }
        }

        /// <summary>
        /// Network client IP
        /// </summary>
        public string strNetworkClientIP
        {
            get { return m_strNetworkClientIP; }
            set { m_strNetworkClientIP = value; }
        }

        /// <summary>
        /// Returns the name of a database type
        /// </summary>
        /// <param name="type">Type</param>
        /// <returns>A name</returns>
        public static string strGetName(DBType type)
        {
            // The enum value is used directly as an index, so position 0 is an empty placeholder.
            // Example: DBType.SQLite (8) returns "SQLite". A value above 9 or below 0 throws
            // IndexOutOfRangeException.
            return new string[] { "", "Access", "MSSQL Server", "Oracle", "Excel", "OleDB", "ODBC", "MySQL", "SQLite", "SQLCompactInterface" }[(int)type];
        }

        /// <summary>
        /// Sets the network client
        /// </summary>
        /// <param name="client">Client</param>
        /// <remarks>
        /// Use of DynDB over network. Clients can only send query's to the network
        /// </remarks>
        public void vSetNetworkClient(CYTELOR.Network.Communications.Client.Client client)
        {
            // Only the first client is kept; later calls leave the existing network connection
            // unchanged.
            if (m_pNetwork == null)
            {
                m_pNetwork = new NetworkConnection(client);
            }
        }
        /// <summary>
        /// Creates a Connection string
        /// </summary>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <returns>A connection string which is also stored in the m_pDBConfig.strConnectionString</returns>
        public string strCreateConnectionString(string username, string password)
        {
            // Uses this generator's own config, so the result is also stored in
            // m_pDBConfig.strConnectionString.
            return strCreateConnectionString(username, password, m_pDBConfig);
        }
        /// <summary>
        /// Creates a Connection string
        /// </summary>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="config">Config object where the connection string is stored in</param>
        /// <returns>A connection string which is also stored in the m_pDBConfig.strConnectionString</returns>
        public string strCreateConnectionString(string username, string password, DBConfig config)
        {
            //Create a connection string
            try
            {
                // In network mode no string is built and config stays untouched; the caller gets
                // an empty string.
                if (m_pNetwork != null)
                {
                    return "";
                }
                
                // A config with URIs is rejected with a log message and an empty result, before
                // the type is applied.
                if (config.strUris.Count > 0)
                {
                    pLog.vAddLog("Config an dieser Stelle über das Netzwerk setzen wird nicht mehr unterstützt", 10, "CYTELOR.Database.DynDB.ConObjectGenerator.strCreateConnectionString");
                    return "";
                }

                //Overload for the pill attribute
#pragma warning disable 618
                iDBType = (ConObjectGenerator.DBType)config.iDBTyp;
#pragma warning restore 618
                // The assignment above has already run the iDBType setter, which may load the
                // interface used further down. Stored credentials are used only when the caller
                // passes an empty username and the config has one; they are decrypted, NUL
                // characters are stripped, and any password the caller passed is replaced. A null
                // username does not equal string.Empty and skips this step.
                if ((username == string.Empty) && (config.strUsername != string.Empty))
                {
                    //Username
                    username = config.strDecrypt(config.strUsername, "<decryption-key>").Replace("\0", "");
                    password = config.strDecrypt(config.strPassword, "<decryption-key>").Replace("\0", "");
                }

                // A template in the config bypasses all type-specific building. Example: template
                // "Uid=<user>;Pwd=<pass>" with user "a" and password "b" becomes "Uid=a;Pwd=b".
                if (config.bIsDirectConnectionString)
                {
                    //Has own connect string
                    config.strConnectionString = config.strConnectionTemplate.Replace("<user>", username).Replace("<pass>", password);
                    return config.strConnectionString;
                }

                //For own build connections
                config.strConnectionString = "";

                // SQL Server builds two strings at once, a SqlClient one in strConnectionString
                // and an ODBC one in strODBCConnectionString, and both get the same credentials
                // and server.
                if (config.iDBTyp == (int)DBType.SQLServer)
                {
                    //Access via SqlClient
                    SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
                    OdbcConnectionStringBuilder odbcBuilder = new OdbcConnectionStringBuilder();
                    // Integrated security sets no user or password; otherwise the username and
                    // password go into both builders.
                    if (config.bIsNTAuth)
                    {
                        //CYTELOR Login
                        sqlBuilder.IntegratedSecurity = true;
                        //Add values for ODBC as well
                        odbcBuilder.Add("TRUSTED_CONNECTION", 1);
                    }
                    else
                    {
                        //DB Login
                        sqlBuilder.Password = password;
                        odbcBuilder.Add("PWD", password);
                        sqlBuilder.UserID = username;
                        odbcBuilder.Add("UID", username);
                    }
                    // DSN access is no longer supported for SQL Server; it logs and returns an
                    // empty string, and strConnectionString is left empty.
                    if (config.iDBAccess == (int)DBConfig.DBAccessType.DSN)
                    {
                        pLog.vAddLog("Eine Verbindung über DSN wird in der aktuellen Version nicht mehr unterstützt.", 10, "CYTELOR.Database.DynDB.DBConfig");
                        return "";
                    }
                    else if (config.iDBAccess == (int)DBConfig.DBAccessType.DirektConnection)
                    {
                        // "." is rewritten to "(local)" and written back into config.strServer, so
                        // the change persists in the config.
                        if (config.strServer == ".")
                        {
                            config.strServer = "(local)";
                        }
                        sqlBuilder.Add("Server", config.strServer);
                        sqlBuilder.Add("Database", config.strDBName);
                        odbcBuilder.Add("Driver", config.strTreiber);
                        odbcBuilder.Add("Server", config.strServer);
                        odbcBuilder.Add("Database", config.strDBName);
                    }
                    // If iDBAccess is neither DSN nor direct, only the credentials end up in the
                    // strings, without server or database.
                    config.strConnectionString = sqlBuilder.ConnectionString;
                    config.strODBCConnectionString = odbcBuilder.ConnectionString;
                }
                // Example with DSN access: strDBName "Sales", user "u", password "p" gives
                // "DSN=Sales;UID=u;PWD=p;". Direct access builds DRIVER, an empty DSN and DBQ from
                // folder and file name.
                if (config.iDBTyp == (int)DBType.Access)
                {
                    //Access via ODBC
                    if (config.iDBAccess == (int)DBConfig.DBAccessType.DSN)
                    {
                        //Access via DSN
                        config.strConnectionString = "DSN=" + config.strDBName + ";UID=" + username + ";PWD=" + password + ";";
                    }
                    else if (config.iDBAccess == (int)DBConfig.DBAccessType.DirektConnection)
                    {
                        //Direkt connection
                        config.strConnectionString += "DRIVER={" + config.strTreiber + "}; DSN='';DBQ=" + config.strDBFolder + "\\" + config.strDBName + ";";
                    }
                }
                if (config.iDBTyp == (int)DBType.ODBC)
                {
                    //Access via ODBC
                    OdbcConnectionStringBuilder odbcBuilder = new OdbcConnectionStringBuilder();
                    odbcBuilder.Driver = config.strTreiber;

                    // Credentials are added for a database login, and also for DSN access even
                    // when NT authentication is set.
                    if ((!config.bIsNTAuth) || (config.iDBAccess == (int)DBConfig.DBAccessType.DSN))
                    {
                        //DB Login or DSN
                        odbcBuilder.Add("UID", username);
                        odbcBuilder.Add("PWD", password);
                    }
                    if (config.iDBAccess == (int)DBConfig.DBAccessType.DSN)
                    {
                        //Access via DSN
                        odbcBuilder.Dsn = config.strDBName;
                    }
                    else if (config.iDBAccess == (int)DBConfig.DBAccessType.DirektConnection)
                    {
                        //Direkt connection
                        if (config.strServer != string.Empty)
                        {
                            // The server is optional for direct ODBC access; an empty server
                            // leaves the key out.
                            odbcBuilder.Add("Server", config.strServer);
                        }
                        odbcBuilder.Add("Database", config.strDBName);
                    }
                    config.strConnectionString = odbcBuilder.ConnectionString;
                }
                // For the delegated types the interface loaded by the iDBType setter builds the
                // string. If it is null, the call throws a NullReferenceException, which this
                // inner catch logs before returning an empty string.
                if ((config.iDBTyp == (int)DBType.Oracle) || (config.iDBTyp == (int)DBType.MySql) || (config.iDBTyp == (int)DBType.SQLite) || (config.iDBTyp == (int)DBType.SQLServerCompactEdition))
                {
                    //Load interface
                    try
                    {
                        config.strConnectionString = m_pLoadedDBInterface.strCreateConnectionString(username, password, config.strServer, config.strTreiber, config.strDBName, config.bIsNTAuth);
                    }
                    catch (Exception e)
                    {
                        pLog.vAddLog("Fehler beim erstellen des Connection Strings:\r\n" + e.Message, 10, "CYTELOR.Database.DynDB.ConObjectGenerator.strCreateConnectionString");
                        return "";
                    }
                }
                else if (config.iDBTyp == (int)DBType.Excel)
                {
                    //Access via ODBC
                    bool db = false;
                    try
                    {
                        // Any exception while checking the file returns an empty string without a
                        // log entry.
                        db = File.Exists(config.strDBFolder + "\\" + config.strDBName);
                    }
                    catch
                    {
                        return "";
                    }
                    string sql_o = "";
                    // A missing workbook gets a CREATE_DB entry. Example: folder C:\Data and name
                    // book.xls, if the file is missing, give "DRIVER={MICROSOFT EXCEL DRIVER
                    // (*.XLS)};HDR=Yes;READONLY=FALSE;CREATE_DB="C:\Data\book.xls";DBQ=C:\Data\book.xls;".
                    if (!db)
                    {
                        sql_o = "CREATE_DB=\"" + config.strDBFolder + "\\" + config.strDBName + "\";";
                    }
                    config.strConnectionString = "DRIVER={MICROSOFT EXCEL DRIVER (*.XLS)};HDR=Yes;READONLY=FALSE;" + sql_o + "DBQ=" + config.strDBFolder + "\\" + config.strDBName + ";";
                }
                else if (config.iDBTyp == (int)DBType.OleDB)
                {
                    //Access via OLEDB
                    OleDbConnectionStringBuilder oleDbBuilder = new OleDbConnectionStringBuilder();
                    // OLE DB rejects DSN access; any other access mode builds a data source from
                    // folder and file name, with strTreiber as the provider.
                    if (config.iDBAccess == (int)DBConfig.DBAccessType.DSN)
                    {
                        pLog.vAddLog("Eine Verbindung über DSN wird in der aktuellen Version nicht mehr unterstützt.", 10, "CYTELOR.Database.DynDB.DBConfig");
                        return "";
                    }
                    else
                    {
                        // The data source is the full path of the database file.
                        oleDbBuilder.DataSource = config.strDBFolder + "\\" + config.strDBName;
                        oleDbBuilder.Provider = config.strTreiber;
                        config.strConnectionString = oleDbBuilder.ConnectionString;
                    }
                }
                // A type that matched no branch returns the empty string that was set before the
                // type checks.
                return config.strConnectionString;
            }
            catch (Exception p)
            {
                // Exceptions not caught by the inner blocks end here. The message is logged and an
                // empty string returned, so callers have to treat "" as failure.
                pLog.vAddLog("Fehler beim Erzeugen des Connection Strings\r\n" + p.Message, 10, "CYTELOR.Database.DynDB.DBConfig");
                return "";
            }
        }
        #endregion
        #region Changes
        /// <summary>
        /// True for modified connection string
        /// </summary>
        /// <remarks>
        /// Set for MS SQL Server
        /// </remarks>
        internal bool bConStringReplacement
        {
            // Read-only; the value is set only at the end of the iDBType setter and is true only
            // for SQL Server.
            get { return m_bConStringReplacement; }
        }
        #endregion
    }
}
