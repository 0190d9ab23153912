// STAND-IN fuer den WCF-Applikationsserver, nicht das Original: der Server gehoert nicht zu diesem
// Code. Dieses kleine Konsolenprogramm hostet den Vertrag IConnection (014) auf net.tcp an
// 127.0.0.1 (Adresse net.tcp://127.0.0.1:<Port>/ValroRio/logics, ohne Transportsicherheit) und
// beantwortet nur, was die Clientseite (013 Client, 008 Files, 003 NetworkConnection) aufruft:
// Connect (ohne AES-Schluessel: der Client arbeitet dann im Klartextmodus, der Serverschluessel im
// Client bleibt ein Platzhalter), Ping, Message mit dem Teile-Protokoll (First/Next/Get) und die
// Pushes ueber IConnectionCallback (Notification, Textmessage, CloseConnection, CallbackLog).
// Je Verbindung laeuft eine von MainEntry abgeleitete Logik (StandInLogic), die "gmr.*"-Nachrichten
// ueber GMRHolder an IFiles (Ordner-Ablage), IUser (Pushes an angemeldete Clients) verteilt.
// Einstellungen: AppServer.exe.config (Port, FileStore) oder Argumente -port N -files DIR.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using CYTELOR.Network.Communications.Interface;

namespace AppServer
{
    internal static class Program
    {
        /// <summary>
        /// Ordner der Dateiablage (IFiles)
        /// </summary>
        internal static string strFileStore = "";

        private static int Main(string[] args)
        {
            string port = ConfigurationManager.AppSettings["Port"] ?? "18731";
            string files = ConfigurationManager.AppSettings["FileStore"] ?? "filestore";
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "-port") port = args[++i];
                else if (args[i] == "-files") files = args[++i];
            }
            strFileStore = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, files));
            Directory.CreateDirectory(strFileStore);

            string uri = "net.tcp://127.0.0.1:" + port + "/ValroRio/logics";
            NetTcpBinding nb = new NetTcpBinding();
            nb.Security.Mode = SecurityMode.None;
            nb.ReaderQuotas.MaxArrayLength = 100000;
            nb.MaxReceivedMessageSize = 200000;
            ServiceHost host = new ServiceHost(typeof(ConnectionService));
            host.AddServiceEndpoint(typeof(IConnection), nb, uri);
            host.Open();
            Console.WriteLine("AppServer (Stand-in) an " + uri + ", Dateiablage " + strFileStore);
            // laeuft, bis der Prozess beendet wird
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
