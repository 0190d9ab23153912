// STAND-IN (Applikationsserver, siehe Program.cs): die Serverseite von IConnection fuer eine
// Clientverbindung (eine Instanz je Sitzung).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.Text;
using System.Threading;
using CYTELOR.Log.Logdata;
using CYTELOR.Network.Communications.Encryption;
using CYTELOR.Network.Communications.Interface;
using CYTELOR.Network.Communications.Interface.Communication;
using CYTELOR.Network.Communications.Interface.DataObjects;

namespace AppServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class ConnectionService : IConnection
    {
        /// <summary>
        /// Der Client verlangt mindestens Build 5400 (Client.m_iMinServerBuild).
        /// </summary>
        public const int iServerBuild = 5400;

        /// <summary>
        /// Alle offenen Sitzungen, fuer die Pushes an andere Clients (IUser)
        /// </summary>
        internal static readonly List<ConnectionService> pSessions = new List<ConnectionService>();
        private static readonly MemoryBufferManager s_pMemory = new MemoryBufferManager();

        private IConnectionCallback m_pCallback;
        private StandInLogic m_pLogic;
        private bool m_bLogEnable;
        // laufende Nachrichten: Teile hinein, danach die Antwortteile hinaus
        private readonly Dictionary<string, MemoryLease> m_pCalls = new Dictionary<string, MemoryLease>();

        internal string strUserID = "";
        internal string strUserName = "";
        internal string strLogic = "";
        internal string strRemoteIP = "";

        public bool Connect(string publicKey, out byte[] encrypted, ref int language, string id, out string error, out int serverBuild, bool bEnableShadowing)
        {
            // kein AES-Schluessel: der Client schaltet auf Klartext
            encrypted = null;
            error = "";
            serverBuild = iServerBuild;
            m_pCallback = OperationContext.Current.GetCallbackChannel<IConnectionCallback>();
            strUserID = id;
            try
            {
                var ep = (System.ServiceModel.Channels.RemoteEndpointMessageProperty)OperationContext.Current.IncomingMessageProperties[System.ServiceModel.Channels.RemoteEndpointMessageProperty.Name];
                strRemoteIP = ep.Address;
            }
            catch
            {
            }
            m_pLogic = new StandInLogic();
            // die Datenbank-Einstellung liegt wie beim Server als FenviVan.cfg in den Configdaten (DynDataset.bSetTempDBPart)
            m_pLogic.bInitFirst(null, new ConfigData { strUserID = id, strServerUrl = OperationContext.Current.EndpointDispatcher.EndpointAddress.Uri.ToString(), pFenviVanConfig = Program.pDBConfig, strDefaultDBPart = "Database" });
            OperationContext.Current.Channel.Closed += (s, e) => vEnd();
            OperationContext.Current.Channel.Faulted += (s, e) => vEnd();
            lock (pSessions)
            {
                pSessions.Add(this);
            }
            pLog.vAddLog("Client " + id + " verbunden", 20, "AppServer.Connect");
            return true;
        }

        public bool Message(byte[] messagePart, bool isFinalPart, out byte[] result, out bool isFinalResultPart, ComDirection dir, string messageID, out string error)
        {
            result = null;
            isFinalResultPart = false;
            error = "";
            if (m_pLogic == null)
            {
                error = "Nicht verbunden (Connect fehlt)";
                return false;
            }
            MemoryLease lease;
            lock (m_pCalls)
            {
                if ((dir & ComDirection.First) != 0)
                {
                    if (m_pCalls.TryGetValue(messageID, out lease)) lease.Dispose();
                    lease = new MemoryLease(s_pMemory);
                    lease.pBuffer.pIOBuffer.vReset();
                    m_pCalls[messageID] = lease;
                }
                else if (!m_pCalls.TryGetValue(messageID, out lease))
                {
                    error = "Unbekannte Nachricht " + messageID;
                    return false;
                }
            }
            MemoryBuffer buffer = lease.pBuffer;
            if (dir != ComDirection.Get)
            {
                if (messagePart != null) buffer.pIOBuffer.Write(messagePart, 0, messagePart.Length);
                if (!isFinalPart) return true;
                if (!bProcess(buffer, out error))
                {
                    vEndCall(messageID, lease);
                    return false;
                }
            }
            // naechsten Antwortteil liefern; isFinalResultPart = true heisst fuer den Client: weitere Teile folgen
            long left = buffer.pIOBuffer.Length - buffer.pIOBuffer.Position;
            if (left > 0)
            {
                result = new byte[Math.Min(left, buffer.iBufferSize)];
                buffer.pIOBuffer.Read(result, 0, result.Length);
            }
            isFinalResultPart = buffer.pIOBuffer.Position < buffer.pIOBuffer.Length;
            if (!isFinalResultPart) vEndCall(messageID, lease);
            return true;
        }

        public SortedList<string, int> GetVersions()
        {
            return m_pLogic == null ? new SortedList<string, int>() : m_pLogic.iVersion;
        }

        public void Ping()
        {
        }

        public void Dispose()
        {
            vEnd();
        }

        /// <summary>
        /// Push an diesen Client (einseitig)
        /// </summary>
        internal void vPush(string messageType, object message)
        {
            byte[] data = null;
            if (message != null)
            {
                MemoryStream ms = new MemoryStream();
                new BinaryFormatter().Serialize(ms, message);
                data = ms.ToArray();
            }
            IConnectionCallback cb = m_pCallback;
            ThreadPool.QueueUserWorkItem(o =>
            {
                try
                {
                    cb.vSendMessage(messageType, data);
                }
                catch (Exception ex)
                {
                    pLog.vAddLog("Push " + messageType + " an " + strUserID + " fehlgeschlagen", ex, "AppServer.vPush");
                }
            });
        }

        /// <summary>
        /// Nachricht aus dem Puffer lesen (Typ + Daten, wie Encryption.bEncryptMessage im Klartext packt),
        /// ausfuehren und die Antwort ebenso gepackt in den Puffer schreiben (Position 0).
        /// </summary>
        private bool bProcess(MemoryBuffer buffer, out string error)
        {
            error = "";
            buffer.pIOBuffer.Position = 0;
            string typename = new BinaryReader(buffer.pIOBuffer, Encoding.UTF8).ReadString();
            SOHMemoryStream data = new SOHMemoryStream();
            buffer.pIOBuffer.CopyTo(data);
            data.Position = 0;
            byte[] result = null;
            try
            {
                if (!bDispatch(typename, data, out result, out error)) return false;
            }
            catch (Exception ex)
            {
                error = "Fehler bei " + typename + ": " + ex.Message;
                pLog.vAddLog(error, ex, "AppServer.bProcess");
                return false;
            }
            finally
            {
                if (m_bLogEnable) vPushLogs();
            }
            SOHMemoryStream back = result == null ? new SOHMemoryStream() : new SOHMemoryStream(result);
            if (!Encryption.bEncryptMessage(null, typename, back, buffer.pTempStream, true))
            {
                error = "Antwort konnte nicht gepackt werden";
                return false;
            }
            buffer.pIOBuffer.vReset();
            back.WriteTo(buffer.pIOBuffer);
            buffer.pIOBuffer.Position = 0;
            return true;
        }

        private bool bDispatch(string typename, SOHMemoryStream data, out byte[] result, out string error)
        {
            result = null;
            error = "";
            switch (typename)
            {
                case "CreateConnection":
                    // SSO "Auth" mit AppType und BuildNumber; der Stand-in hat nur eine Logik
                    strLogic = m_pLogic.strLogicName;
                    return true;
                case "internal.translation":
                    // keine Serveruebersetzung
                    return true;
                case "internal.logenable":
                    m_bLogEnable = (bool)new BinaryFormatter().Deserialize(data);
                    m_pLogic.vSetLogEnable(m_bLogEnable);
                    return true;
                case "srv.loaddll":
                    LoadDll_Message msg = (LoadDll_Message)new BinaryFormatter().Deserialize(data);
                    LoadDll_Result lr = new LoadDll_Result();
                    lr.vSetError("Der Stand-in liefert keine Assemblies aus: " + msg.strName);
                    result = pSerialize(lr);
                    return true;
            }
            Queue<string> type = new Queue<string>(typename.Split('.'));
            if (!m_pLogic.MessageReceived(type, data, out result))
            {
                error = m_pLogic.strError;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gesammelte Logeintraege der Logik an den Client (CallbackLog, ein Teil)
        /// </summary>
        private void vPushLogs()
        {
            List<LogMessage> logs = m_pLogic.pGetLogs();
            if (logs.Count == 0) return;
            LogMessages pack = new LogMessages();
            pack.iPart_From = 1;
            pack.iPart_Of = 1;
            pack.pMessages = pSerialize(logs);
            vPush("CallbackLog", pack);
        }

        internal static byte[] pSerialize(object o)
        {
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, o);
            return ms.ToArray();
        }

        private void vEndCall(string messageID, MemoryLease lease)
        {
            lock (m_pCalls)
            {
                m_pCalls.Remove(messageID);
            }
            lease.Dispose();
        }

        private void vEnd()
        {
            lock (pSessions)
            {
                if (!pSessions.Remove(this)) return;
            }
            if (m_pLogic != null)
            {
                m_pLogic.vSetLogEnable(false);
                m_pLogic.vCloseDBConnections();
                m_pLogic.Dispose();
            }
            pLog.vAddLog("Client " + strUserID + " getrennt", 20, "AppServer.vEnd");
        }
    }
}
