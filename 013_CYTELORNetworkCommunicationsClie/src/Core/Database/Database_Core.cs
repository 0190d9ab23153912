/*
 * Client-side proxy for the core database operations. Each method puts its arguments in an object
 * array and passes them, with "IDatabase" and its own name, to Client.pCoreClient.pCoreGenSend,
 * then casts the reply. A null reply counts as failure: the core client's error text is copied
 * into strError, logged at level 10, and false or null is returned. The public methods forward to
 * the explicit interface implementations, so calls through the class and through IDatabase run the
 * same code.
 */
using CYTELOR.Log.Logdata;
using CYTELOR.Network.Communications.Interface;
using CYTELOR.Network.Communications.Interface.Core;


namespace CYTELOR.Network.Communications.Client.Core.Database
{
    public class Database_Core : CYTELOR.Network.Communications.Interface.Core.IDatabase
    {
        #region Fields

        /// <summary>
        /// Last error from the core client. It starts empty, is overwritten only by a failed call
        /// and is not cleared on success.
        /// </summary>
        private string m_strError = "";

        #endregion

        #region Properties

        public string strError
        {
            set { m_strError = value; }
            get { return m_strError; }
        }

        #endregion

        #region Interface

        public bool bDisableDatabaseLock(string connectionString, string databaseID, int dbTyp)
        {
            // The cast selects the explicit IDatabase implementation below; without it this method
            // would call itself.
            return ((IDatabase)this).bDisableDatabaseLock(connectionString, databaseID, dbTyp);
        }

        public Interface.Core.DataObjects.LockDatabase pLockDatabase(string connectionString, string lockString, int dbTyp)
        {
            return ((IDatabase)this).pLockDatabase(connectionString, lockString, dbTyp);
        }

        bool Network.Communications.Interface.Core.IDatabase.bDisableDatabaseLock(string connectionString, string databaseID, int dbTyp)
        {
            object pObject = Client.pCoreClient.pCoreGenSend("IDatabase", "bDisableDatabaseLock", new object[] { connectionString, databaseID, dbTyp }) as object;

            if (pObject == null)
            {
                m_strError = Client.pCoreClient.strError;

                vAddLog(m_strError, 10, "bDisableDatabaseLock");

                return false;
            }

            return (bool)pObject;
        }

        Interface.Core.DataObjects.LockDatabase Network.Communications.Interface.Core.IDatabase.pLockDatabase(string connectionString, string lockString, int dbTyp)
        {
            object pObject = Client.pCoreClient.pCoreGenSend("IDatabase", "pLockDatabase", new object[] { connectionString, lockString, dbTyp }) as object;

            if (pObject == null)
            {
                m_strError = Client.pCoreClient.strError;

                vAddLog(m_strError, 10, "pLockDatabase");

                return null;
            }

            return (Interface.Core.DataObjects.LockDatabase)pObject;
        }

        #endregion

        #region Logdata Private

        private void vAddLog(string text, int level, string categorie)
        {
            // The category is the fixed prefix plus the caller's name, e.g.
            // "CYTELOR.AppServer.Control.Logic.Database.pLockDatabase".
            pLog.vAddLog(text, level, "CYTELOR.AppServer.Control.Logic.Database." + categorie);
        }

        #endregion
    }
}
