/*
 * Keeps a cache of open database connections, wrapped in DatabaseConnection objects and keyed by
 * connection string, shared through the lazily created instance pBroker. pGetConnection hands out
 * a cached entry, raising its iOpenCount, when it is still on its initial database, open, and not
 * closed or broken; otherwise it drops the entry and asks pCreateConnection for a new one.
 * pCreateConnection returns null without opening anything when an active DynTransaction uses the
 * same connection string, signalling this through bInTransaction; otherwise it creates the
 * connection with the ConObjectGenerator, caches it and opens it. vClosed removes an entry by its
 * ID, while the vClose overloads close cached connections but leave them in the cache.
 */
namespace CYTELOR.Database.DynDB
{
    using CYTELOR.Log.Logdata;
    using CYTELOR.Tools;
    using System;
    using System.Data;
    using System.Data.Common;

    internal class ConnectionBroker
    {
        /// <summary>
        /// Keyed by the connection string as passed in, without the timeout suffix; entries are
        /// also read by position through Values.
        /// </summary>
        private MultiSortList<string, DatabaseConnection> m_pConnections = new MultiSortList<string, DatabaseConnection>();
        /// <summary>
        /// When false, new connections are not cached and pGetConnection always creates a new one.
        /// </summary>
        private bool m_bCacheEnable = true;
        private static ConnectionBroker m_pBroker;

        /// <summary>
        /// Closes every cached connection and ignores errors; the entries stay cached, and the
        /// state check in pGetConnection later replaces them.
        /// </summary>
        public void vClose()
        {
            for (int i = 0; i < this.m_pConnections.Count; i++)
            {
                try
                {
                    this.m_pConnections.Values[i].pConnection.Close();
                }
                catch
                {
                }
            }
        }

        public void vClose(string dbName)
        {
            for (int i = 0; i < this.m_pConnections.Count; i++)
            {
                try
                {
                    // Database names are compared without regard to case, using the current
                    // culture.
                    if (this.m_pConnections.Values[i].pConnection.Database.Equals(dbName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        this.m_pConnections.Values[i].pConnection.Close();
                    }
                }
                catch
                {
                }
            }
        }

        private DatabaseConnection pCreateConnection(string strConnectionString, int iConnectionTimeout, ref bool bInTransaction, ConObjectGenerator gen)
        {
            string connectionString = strConnectionString;
            // A timeout of 30 turns the string into the original plus ";Connection Timeout=30;".
            if (iConnectionTimeout > 0)
            {
                connectionString = connectionString + ";Connection Timeout=" + iConnectionTimeout.ToString() + ";";
            }
            // Inside an active transaction on the same connection string no new connection is
            // made; the caller gets null with bInTransaction set and must use the transaction's
            // connection.
            if ((DynTransaction.iTransactionsActive > 0) && DynTransaction.strConnectionString.Equals(connectionString))
            {
                bInTransaction = true;
                return null;
            }
            bInTransaction = false;
            DbConnection connection = gen.pCreateConnection(connectionString);
            DatabaseConnection item = new DatabaseConnection(this, connection);
            if (this.bCacheEnable)
            {
                // The entry is cached under the original string before Open is attempted.
                this.m_pConnections.Add(strConnectionString, item);
            }
            try
            {
                connection.Open();
            }
            catch (Exception exception)
            {
                pLog.vAddLog("Fehler beim Öffnen einer DB Verbindung", exception, "CYTELOR.Database.DynDB.ConnectionBroker.pGetConnection");
                return null;
            }
            // Once more than 50 connections are cached, the connection in the first Values slot is
            // closed but its entry stays in the cache.
            if (this.bCacheEnable && ((this.m_pConnections.Count > 50L) && this.m_pConnections.Values[0].bIsOpen))
            {
                this.m_pConnections.Values[0].pConnection.Close();
            }
            return item;
        }

        internal DatabaseConnection pGetConnection(string strConnectionString, int iConnectionTimeout, ref bool bInTransaction, ConObjectGenerator gen)
        {
            if (this.m_pConnections.ContainsKey(strConnectionString) && this.m_bCacheEnable)
            {
                DatabaseConnection connection = this.m_pConnections[strConnectionString];
                // A cached connection that has switched to another database is removed, marked
                // bFullClose and replaced with a new one.
                if (!connection.bIsInitialDatabase())
                {
                    this.vClosed(connection);
                    connection.bFullClose = true;
                    return this.pCreateConnection(strConnectionString, iConnectionTimeout, ref bInTransaction, gen);
                }
                if (!connection.bIsOpen)
                {
                    this.m_pConnections.Remove(strConnectionString);
                    return this.pCreateConnection(strConnectionString, iConnectionTimeout, ref bInTransaction, gen);
                }
                if ((connection.pConnection.State == ConnectionState.Closed) || (connection.pConnection.State == ConnectionState.Broken))
                {
                    this.m_pConnections.Remove(strConnectionString);
                    return this.pCreateConnection(strConnectionString, iConnectionTimeout, ref bInTransaction, gen);
                }
                // Each caller sharing a cached connection raises iOpenCount by one.
                connection.iOpenCount++;
                return connection;
            }
            return this.pCreateConnection(strConnectionString, iConnectionTimeout, ref bInTransaction, gen);
        }

        internal void vClosed(DatabaseConnection con)
        {
            // Removes only the first entry whose strID matches and stops there.
            for (int i = 0; i < this.m_pConnections.Count; i++)
            {
                if (this.m_pConnections.Values[i].strID.Equals(con.strID))
                {
                    this.m_pConnections.RemoveAt(i);
                    return;
                }
            }
        }

        public bool bCacheEnable
        {
            get
            {
                return this.m_bCacheEnable;
            }
            set
            {
                this.m_bCacheEnable = value;
            }
        }

        internal static ConnectionBroker pBroker
        {
            get
            {
                // Created on first access and reused for all later calls.
                if (m_pBroker == null)
                {
                    m_pBroker = new ConnectionBroker();
                }
                return m_pBroker;
            }
        }
    }
}
