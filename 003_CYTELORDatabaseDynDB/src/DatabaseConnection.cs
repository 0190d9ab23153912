using System;
using System.Data.Common;
using System.Data;

using CYTELOR.Log;

namespace CYTELOR.Database.DynDB
{
    class DatabaseConnection
    {
        public DbConnection pConnection 
        {
            get { return m_pConnection; }
        }
        /// <summary>
        /// True if connection is open
        /// </summary>
        public bool bIsOpen
        {
            get { return m_bIsOpen; }
        }
        /// <summary>
        /// GUID
        /// </summary>
        public string strID 
        {
            get { return m_strID; }
        }
        /// <summary>
        /// Counter for opening
        /// </summary>
        /// <remarks>
        /// If the broker is set to no-cache modus, several connections may be open at once
        /// This keeps track of this
        /// </remarks>
        public int iOpenCount
        {
            get { return m_iOpenCount; }
            set { m_iOpenCount = value; }
        }
        /// <summary>
        /// True to close always for full closing
        /// </summary>
        internal bool bFullClose
        {
            set { m_bFullClose = value; }
        }
        /// <summary>
        /// Db Connection
        /// </summary>
        private DbConnection m_pConnection;
        /// <summary>
        /// Parent broker
        /// </summary>
        private ConnectionBroker m_pParent;
        /// <summary>
        /// GUID
        /// </summary>
        private string m_strID = Guid.NewGuid().ToString();
        /// <summary>
        /// Initial database
        /// </summary>
        private string m_strInitialDatabase = "";
        /// <summary>
        /// True if database object is open
        /// </summary>
        private volatile bool m_bIsOpen;
        /// <summary>
        /// Opening count
        /// </summary>
        private int m_iOpenCount = 0;
        /// <summary>
        /// True to close always for full closing
        /// </summary>
        private bool m_bFullClose = false;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent</param>
        /// <param name="con">Connection object</param>
        internal DatabaseConnection(ConnectionBroker parent, DbConnection con)
        {
            m_pParent = parent;
            m_pConnection = con;
            //Save original database for mars mode
            m_strInitialDatabase = con.Database;
            // The handler keeps the open state and count in step with the real connection,
            // including closes made outside this wrapper.
            con.StateChange += new StateChangeEventHandler(OnStateChange);
        }
        /// <summary>
        /// Connection status changed event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event object</param>
        private void OnStateChange(object sender, StateChangeEventArgs e)
        {
            //Broker needs to know this-object has opened or closed
            if (e.CurrentState == ConnectionState.Closed || e.CurrentState == ConnectionState.Broken)
            {
                // Broken is treated as closed so the broker drops the entry and does not hand out
                // a dead connection.
                m_bIsOpen = false;
                m_pParent.vClosed(this);
            }
            if (e.CurrentState == ConnectionState.Open)
            {
                m_bIsOpen = true;
                // The count also rises when the connection reopens by itself, and vClose lowers it
                // even if the connection stays open, so it can drift from the number of real
                // users.
                m_iOpenCount++;
            }
        }
        /// <summary>
        /// Returns false if no database object exist
        /// </summary>
        /// <returns>True if original database is loaded</returns>
        internal bool bIsInitialDatabase()
        {
            if (m_pConnection == null)
            {
                return false;
            }
            // Detects a USE or ChangeDatabase on the connection; such a connection is never kept
            // in the cache.
            return m_pConnection.Database.Equals(m_strInitialDatabase);
        }
        /// <summary>
        /// Closes the connection unless it is kept in the cache
        /// </summary>
        internal void vClose()
        {
            //Closed like normal when not in cache modus
            if (!m_pParent.bCacheEnable || !bIsInitialDatabase() || m_bFullClose)
            {
                // Close errors are swallowed so the count below is always decremented.
                try
                {
                    //ATTENTION:
                    //Transactions must be closed before!
                    m_pConnection.Close();
                }
                catch
                {
                }
            }
            //Count down
            m_iOpenCount--;
        }
    }
}
