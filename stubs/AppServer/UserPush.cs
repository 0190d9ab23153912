// STAND-IN (Applikationsserver, siehe Program.cs): die Kernel-Dienste IUser (014) fuer die
// angemeldeten Clients. Beim echten Server rufen Logiken sie ueber die Named-Pipe-Core-Verbindung
// (Client.pCoreGenSend) auf; der Stand-in bietet sie als "gmr.IUser.*" auf der normalen Verbindung an,
// damit die Pushes (Notification, Textmessage, CloseConnection) ausgeloest werden koennen.
using System.Collections.Generic;
using CYTELOR.Network.Communications.Interface;
using CYTELOR.Network.Communications.Interface.Callback;
using CYTELOR.Network.Communications.Interface.Core;
using CYTELOR.Network.Communications.Interface.Core.DataObjects;

namespace AppServer
{
    public class UserPush : IUser, IGenericMessageReceiver
    {
        public string strError { get; set; }

        public List<User> pGetLoggedOnUsers()
        {
            List<User> users = new List<User>();
            foreach (ConnectionService s in pGetSessions(null, null))
            {
                users.Add(new User { strUserID = s.strUserID, strName = s.strUserName, strLogic = s.strLogic, strRemoteIP = s.strRemoteIP });
            }
            return users;
        }

        public bool bSendMessageToUser(string senderID, string message, List<string> userIDs)
        {
            return bPush(userIDs, "Textmessage", new Textmessage(message));
        }

        public void vSendClientNotification(string senderID, ClientNotification notification, List<string> receiverLogics, List<string> receiverIDs)
        {
            foreach (ConnectionService s in pGetSessions(receiverIDs, receiverLogics))
            {
                s.vPush("Notification", notification);
            }
        }

        public bool bKillTask(string senderID, List<string> userIDs)
        {
            return bPush(userIDs, "CloseConnection", null);
        }

        public bool bSetUsername(string userID, string logicName, string userName)
        {
            List<ConnectionService> list = pGetSessions(new List<string> { userID }, null);
            foreach (ConnectionService s in list)
            {
                s.strUserName = userName;
            }
            if (list.Count == 0) strError = "Nutzer " + userID + " ist nicht angemeldet";
            return list.Count > 0;
        }

        private bool bPush(List<string> userIDs, string messageType, object message)
        {
            List<ConnectionService> list = pGetSessions(userIDs, null);
            foreach (ConnectionService s in list)
            {
                s.vPush(messageType, message);
            }
            if (list.Count == 0) strError = "Keiner der Nutzer ist angemeldet";
            return list.Count > 0;
        }

        /// <summary>
        /// Sitzungen der genannten Nutzer (null: alle), optional nur die der genannten Logiken
        /// </summary>
        private static List<ConnectionService> pGetSessions(List<string> userIDs, List<string> logics)
        {
            List<ConnectionService> list = new List<ConnectionService>();
            lock (ConnectionService.pSessions)
            {
                foreach (ConnectionService s in ConnectionService.pSessions)
                {
                    if (userIDs != null && !userIDs.Contains(s.strUserID)) continue;
                    if (logics != null && logics.Count > 0 && !logics.Contains(s.strLogic)) continue;
                    list.Add(s);
                }
            }
            return list;
        }
    }
}
