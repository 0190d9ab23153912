// STAND-IN (Applikationsserver, siehe Program.cs): die Logik, die der Stand-in je Verbindung hostet.
// Abgeleitet von 014 MainEntry; "gmr.<Interface>.<Methode>" wird ueber GMRHolder an die
// Empfaenger verteilt (IFiles, IUser, INetworkConnection), Parameter und Ergebnis (GenericResult) reisen per BinaryFormatter.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using CYTELOR.Database.DynDB.Network;
using CYTELOR.IO.Files.Interfaces;
using CYTELOR.Log.Logdata;
using CYTELOR.Network.Communications.Encryption;
using CYTELOR.Network.Communications.Interface;
using CYTELOR.Network.Communications.Interface.Communication;
using CYTELOR.Network.Communications.Interface.Core;
using CYTELOR.Network.Communications.Interface.DataObjects;

namespace AppServer
{
    public class StandInLogic : MainEntry
    {
        private readonly Dictionary<string, GMRHolder> m_pHolders = new Dictionary<string, GMRHolder>();
        private string m_strError = "";
        private NetworkDB m_pDB;

        public override string strError
        {
            get { return m_strError; }
        }

        public override bool bInit()
        {
            m_pHolders["IFiles"] = new GMRHolder(typeof(IFiles), new FileStore(Program.strFileStore), false);
            m_pHolders["IUser"] = new GMRHolder(typeof(IUser), new UserPush(), false);
            if (Program.strConnectionString != "")
            {
                m_pDB = new NetworkDB(Program.strConnectionString);
                m_pHolders["INetworkConnection"] = new GMRHolder(typeof(INetworkConnection), m_pDB, false);
            }
            return true;
        }

        public override bool bMessageReceived(Queue<string> messageType, SOHMemoryStream messageData, out byte[] result)
        {
            result = null;
            m_strError = "Unbekannte Nachricht " + string.Join(".", messageType.ToArray());
            return false;
        }

        public override bool bGenericMessageReceived(Queue<string> messageType, SOHMemoryStream messageData, out byte[] result)
        {
            result = null;
            messageType.Dequeue(); // "gmr"
            string iface = messageType.Count > 0 ? messageType.Dequeue() : "";
            string func = messageType.Count > 0 ? messageType.Dequeue() : "";
            object[] param = null;
            if (messageData != null && messageData.Length > messageData.Position)
            {
                param = (object[])new BinaryFormatter().Deserialize(messageData);
            }
            GenericResult ret;
            GMRHolder holder;
            if (!m_pHolders.TryGetValue(iface, out holder))
            {
                ret = new GenericResult("Schnittstelle " + iface + " gibt es auf diesem Server nicht");
            }
            else
            {
                // die Verbindung gilt als angemeldet (der Client kennt keinen eigenen Login-Schritt)
                MethodInfo mi = holder.pGetMethodInfo(func, param, true);
                if (mi == null)
                {
                    ret = new GenericResult("Methode " + iface + "." + func + " nicht gefunden");
                }
                else
                {
                    holder.pGMR.strError = "";
                    try
                    {
                        object o = mi.Invoke(holder.pGMR, param);
                        // null oder false mit Fehlertext des Empfaengers kommt als Fehler zurueck
                        if ((o == null || false.Equals(o)) && !string.IsNullOrEmpty(holder.pGMR.strError))
                        {
                            ret = new GenericResult(holder.pGMR.strError);
                        }
                        else
                        {
                            ret = new GenericResult(o);
                        }
                    }
                    catch (TargetInvocationException ex)
                    {
                        pLog.vAddLog("Fehler in " + iface + "." + func, ex.InnerException, "AppServer.StandInLogic");
                        ret = new GenericResult(ex.InnerException.Message);
                    }
                }
            }
            result = ConnectionService.pSerialize(ret);
            return true;
        }

        public override bool bInitForCache()
        {
            return true;
        }

        public override bool bRunAtOnce
        {
            get { return false; }
        }

        public override void vClose()
        {
            m_pHolders.Clear();
        }

        public override string strLogicName
        {
            get { return "StandIn"; }
        }

        public override string strIdk
        {
            get { return "AppServer.StandInLogic"; }
        }

        protected override bool bInitEnvironment()
        {
            return true;
        }

        public override SortedList<string, int> iVersion
        {
            get { return new SortedList<string, int> { { strLogicName, 1 } }; }
        }

        public override void vCloseDBConnections()
        {
            if (m_pDB != null) m_pDB.vCloseAll();
        }
    }
}
