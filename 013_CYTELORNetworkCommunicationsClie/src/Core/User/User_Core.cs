/*
 * Client-side proxy for user operations: killing tasks, messaging users, listing logged-on users,
 * renaming a user and sending client notifications. Each method passes "IUser", its own name and
 * its arguments as an object array to Client.pCoreClient.pCoreGenSend, then casts the reply. A
 * null reply is the failure signal. The core client's error text is stored in m_strError and
 * logged at level 10 under a category ending in the method name, and false, null or nothing is
 * returned. Every method is an explicit interface implementation, so callers must hold the object
 * as IUser; strError is read-only here.
 */
using System.Collections.Generic;
using CYTELOR.Log.Logdata;
using System.Runtime.Serialization.Formatters.Binary;
using CYTELOR.Network.Communications.Encryption;
using CYTELOR.Network.Communications.Interface;

namespace CYTELOR.Network.Communications.Client.Core.User
{
    public class User_Core : CYTELOR.Network.Communications.Interface.Core.IUser
    {
        #region Fields

        /// <summary>
        /// Written only on failure and never reset, so after a successful call it still holds the
        /// previous error.
        /// </summary>
        private string m_strError = "";

        #endregion

        #region Methods

        bool Network.Communications.Interface.Core.IUser.bKillTask(string senderID, List<string> userIDs)
        {
            // The whole userIDs list goes into the argument array as a single element; it is not
            // spread into separate arguments.
            object pObject = Client.pCoreClient.pCoreGenSend("IUser", "bKillTask", new object[] { senderID, userIDs }) as object;

            if (pObject == null)
            {
                m_strError = Client.pCoreClient.strError;

                vAddLog(m_strError, 10, "bKillTask");

                return false;
            }

            return (bool)pObject;
        }

        bool Network.Communications.Interface.Core.IUser.bSendMessageToUser(string senderID, string message, List<string> userIDs)
        {
            object pObject = Client.pCoreClient.pCoreGenSend("IUser", "bSendMessageToUser", new object[] { senderID, message, userIDs }) as object;

            if (pObject == null)
            {
                m_strError = Client.pCoreClient.strError;

                vAddLog(m_strError, 10, "bSendMessageToUser");

                return false;
            }

            return (bool)pObject;
        }

        List<CYTELOR.Network.Communications.Interface.Core.DataObjects.User> Network.Communications.Interface.Core.IUser.pGetLoggedOnUsers()
        {
            object pObject = Client.pCoreClient.pCoreGenSend("IUser", "pGetLoggedOnUsers", new object[] {}) as object;

            if (pObject == null)
            {
                m_strError = Client.pCoreClient.strError;

                vAddLog(m_strError, 10, "pGetLoggedOnUsers");

                // A null reply, whatever its cause, sets strError and returns null, the same
                // result as a failed call.
                return null;
            }

            return (List<CYTELOR.Network.Communications.Interface.Core.DataObjects.User>)pObject;
        }

        bool Network.Communications.Interface.Core.IUser.bSetUsername(string userID, string logicName, string userName)
        {
            object pObject = Client.pCoreClient.pCoreGenSend("IUser", "bSetUsername", new object[] { userID, logicName, userName }) as object;

            if (pObject == null)
            {
                m_strError = Client.pCoreClient.strError;

                vAddLog(m_strError, 10, "bSetUsername");

                return false;
            }

            return (bool)pObject;
        }

        void Network.Communications.Interface.Core.IUser.vSendClientNotification(string senderID, Network.Communications.Interface.Callback.ClientNotification notification, List<string> receiverLogics, List<string> receiverIDs)
        {
            // The reply carries no value for the caller; it is only tested for null to detect
            // failure.
            object pObject = Client.pCoreClient.pCoreGenSend("IUser", "vSendClientNotification", 
                new object[] { senderID, notification, receiverLogics, receiverIDs }) as object;

            if (pObject == null)
            {
                m_strError = Client.pCoreClient.strError;

                vAddLog(m_strError, 10, "vSendClientNotification");

                return;
            }
        }

        private void vAddLog(string text, int level, string categorie)
        {
            pLog.vAddLog(text, level, "CYTELOR.AppServer.Control.Logic.User." + categorie);
        }

        #endregion

        #region Properties

        public string strError
        {
            get { return m_strError; }
        }

        #endregion
    }
}
