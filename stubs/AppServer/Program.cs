// STAND-IN fuer den WCF-Applikationsserver, nicht das Original: der Server gehoert nicht zu diesem
// Code. Dieses kleine Konsolenprogramm hostet den Vertrag IConnection (014) auf net.tcp an
// 127.0.0.1 (Adresse net.tcp://127.0.0.1:<Port>/ValroRio/logics, ohne Transportsicherheit) und
// beantwortet nur, was die Clientseite (013 Client, 008 Files, 003 NetworkConnection) aufruft:
// Connect (ohne AES-Schluessel: der Client arbeitet dann im Klartextmodus, der Serverschluessel im
// Client bleibt ein Platzhalter), Ping, Message mit dem Teile-Protokoll (First/Next/Get) und die
// Pushes ueber IConnectionCallback (Notification, Textmessage, CloseConnection, CallbackLog).
// Je Verbindung laeuft eine von MainEntry abgeleitete Logik (StandInLogic), die "gmr.*"-Nachrichten
// ueber GMRHolder an IFiles (Ordner-Ablage), IUser (Pushes an angemeldete Clients) und
// INetworkConnection (003 DynDataset auf MariaDB) verteilt.
// Einstellungen: AppServer.exe.config (Port, FileStore, DBConfig) oder Argumente -port N -files DIR
// -db INI (Abschnitt [Database] wie tests/mariadb.cfg);
// mit -stdin endet er, wenn seine Standardeingabe endet (so raeumen Tests ihn auch nach Abbruch ab).
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using CYTELOR.Database.DynDB;
using CYTELOR.IO.ScriptSave;
using CYTELOR.Network.Communications.Interface;

namespace AppServer
{
    internal static class Program
    {
        /// <summary>
        /// Ordner der Dateiablage (IFiles)
        /// </summary>
        internal static string strFileStore = "";

        /// <summary>
        /// Inhalt der Datenbank-Einstellung (INI) und der daraus gebaute ConnectionString; leer: keine Datenbank
        /// </summary>
        internal static byte[] pDBConfig;
        internal static string strConnectionString = "";

        private static int Main(string[] args)
        {
            string port = ConfigurationManager.AppSettings["Port"] ?? "18731";
            string files = ConfigurationManager.AppSettings["FileStore"] ?? "filestore";
            string db = ConfigurationManager.AppSettings["DBConfig"] ?? "";
            bool bStdin = Array.IndexOf(args, "-stdin") >= 0;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "-port") port = args[++i];
                else if (args[i] == "-files") files = args[++i];
                else if (args[i] == "-db") db = args[++i];
            }
            strFileStore = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, files));
            Directory.CreateDirectory(strFileStore);
            if (db != "")
            {
                // wie ein Programmstart der Datenbankseite: Generator aus [Database], MySQL-Schnittstelle aus dem Programmordner
                SSO o = new SSO("Config");
                o.bIni = true;
                ConObjectGenerator.pGen.strInterfacePath = AppDomain.CurrentDomain.BaseDirectory;
                if (!o.bLoad(Path.GetFullPath(db)) || !ConObjectGenerator.pGen.bLoad(o, "Database"))
                {
                    Console.Error.WriteLine("Datenbank-Einstellung " + db + " nicht lesbar " + o.strError);
                    return 1;
                }
                pDBConfig = File.ReadAllBytes(Path.GetFullPath(db));
                strConnectionString = ConObjectGenerator.pGen.strCreateConnectionString("", "");
            }

            string uri = "net.tcp://127.0.0.1:" + port + "/ValroRio/logics";
            NetTcpBinding nb = new NetTcpBinding();
            nb.Security.Mode = SecurityMode.None;
            nb.ReaderQuotas.MaxArrayLength = 100000;
            nb.MaxReceivedMessageSize = 200000;
            ServiceHost host = new ServiceHost(typeof(ConnectionService));
            host.AddServiceEndpoint(typeof(IConnection), nb, uri);
            host.Open();
            Console.WriteLine("AppServer (Stand-in) an " + uri + ", Dateiablage " + strFileStore + (db == "" ? ", ohne Datenbank" : ", Datenbank aus " + db));
            // laeuft, bis der Prozess beendet wird (mit -stdin: bis die Eingabe endet)
            if (bStdin)
            {
                while (Console.In.ReadLine() != null)
                {
                }
                return 0;
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
