/*
 * Builds and runs the client side of a WCF duplex connection to a server. bConnectToServerDyn
 * finds and reads Connection.cfg, then tries each configured security mode in turn through
 * bConnect. bConnect opens the channel, trades an RSA public key for a session key and finishes
 * the handshake in bEstablishSaveConnect. After that, bSend, bGet and pGenSend serialize objects
 * with BinaryFormatter, and bSendMessage encrypts them, sends them in chunks, polls for the
 * chunked reply and decrypts it. A background ping thread and the channel's Closing, Closed and
 * Faulted events route into vClose, which shares the ping lock and re-entrancy flag with them.
 * Instances built by the two server constructors instead send over a local named pipe through
 * bSendCore.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using System.ServiceModel;
using CYTELOR.Network.Communications.Interface;
using CYTELOR.Network.Communications.Interface.DataObjects;
using CYTELOR.IO.ScriptSave;
using CYTELOR.Network.Communications.Encryption;
using System.Runtime.Serialization.Formatters.Binary;
using Logdata = CYTELOR.Log.Logdata;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;
using Microsoft.Win32;

namespace CYTELOR.Network.Communications.Client
{
    /// <summary>
    /// Die Kommunikationsklasse für den Client
    /// </summary>
    public class Client : IDisposable
    {
        /// <summary>
        /// Wird aufgerufen, wenn eine bestehende Verbindung geschlossen wurde
        /// </summary>
        public delConnectionClosed OnConnectionClosed;

        /// <summary>
        /// Wird aufgerufen, wenn eine Benachrichtigung vom Server empfangen wurde
        /// </summary>
        public event delReceivedNotification OnReceivedNotification;

        /// <summary>
        /// Backing field for the static pClient property; the getter creates an instance on first
        /// read, and the setter can replace it with any instance, including null, which makes the
        /// next read create a new one.
        /// </summary>
        private static Client m_pClient;
        /// <summary>
        /// Written only by the two server constructors, so it holds whichever core-mode instance
        /// was constructed last; it stays null in a process that only uses the parameterless
        /// constructor.
        /// </summary>
        private static Client m_pCoreClient;
        /// <summary>
        /// Stop request for the ping loop in vSendPing, which checks it once per second; whoever
        /// sets it then joins the thread, and the loop clears it again on exit so a later ping
        /// thread does not stop at once.
        /// </summary>
        private volatile bool m_bClosePing;
        /// <summary>
        /// Re-entrancy guard for vClose: closing the factory raises Closed or Faulted, whose
        /// handler calls vClose again, and this flag makes that nested call return immediately.
        /// </summary>
        private volatile bool m_bClosing;
        private volatile bool m_bConnected;
        private bool m_bDisableVersionCheck;
        private bool m_bEnableShadowing;
        private bool m_bErrorWhileEstablish;
        private bool m_bEstablishingConnection;
        private bool m_bIsLocal;
        private bool m_bIsServer;
        private bool m_bIsTLSConnection;
        private bool m_bLogEnable;
        private bool m_bSuspendLog;
        private bool m_bTrustAllCert;
        /// <summary>
        /// Number of extra passes bConnectToServerDyn makes over all security modes after the first
        /// pass fails; 0 gives exactly one pass, 2 gives three passes with one-second pauses.
        /// </summary>
        private int m_iMaxRetries;
        /// <summary>
        /// Filled from the out parameter of Connect in bConnect; reset to 0 before each attempt, so
        /// a failed call leaves 0, which is below the minimum and counts as a rejected server.
        /// </summary>
        private int m_iServerBuild;
        /// <summary>
        /// Session key for the message layer. In network mode it is decrypted from the server's
        /// Connect reply in bEstablishSaveConnect; in core mode it comes from the constructor, and
        /// null there makes bSendCore send plaintext.
        /// </summary>
        private byte[] m_pAESKey;
        private IConnection m_pChannel;
        private ChannelFactory<IConnection> m_pConnection;
        private Thread m_pPingTimer;
        private ServiceCallback m_pReturnChannel;
        /// <summary>
        /// Raw bytes of the server's "internal.translation" reply, stored by bConnect after a
        /// successful connect when the reply is not empty.
        /// </summary>
        private byte[] m_pTranslation;
        /// <summary>
        /// Created on the progress thread inside vShowProgressThread and read or cleared under
        /// m_pLockProgress by vSetProgressStep and vProgressClose.
        /// </summary>
        private DlgProgress m_pProgressDlg;
        private Thread m_pProgressThread;
        /// <summary>
        /// Starts true and is cleared when the server answers Connect without a key; bSendMessage
        /// and bEstablishSaveConnect pass its negation to the encryption calls as the plaintext
        /// switch.
        /// </summary>
        private bool m_bEncryptionEnable = true;
        /// <summary>
        /// Starts at construction time, so the ping loop sends its first ping about three minutes
        /// after the object is created, not three minutes after connecting.
        /// </summary>
        private DateTime m_dtLastPing = DateTime.Now;
        private int m_iLanguage = -1;
        /// <summary>
        /// Servers reporting a build below this value are refused in bConnect even if their Connect
        /// call succeeded; a reported 5399 fails and 5400 passes.
        /// </summary>
        private int m_iMinServerBuild = 5400;
        private object m_pLockPing = new object();
        /// <summary>
        /// Buffer pool shared by every send path; each call takes a MemoryLease from it and returns
        /// it when the using block ends.
        /// </summary>
        private CYTELOR.Network.Communications.Interface.Communication.MemoryBufferManager m_pMemory = new CYTELOR.Network.Communications.Interface.Communication.MemoryBufferManager();
        private string m_strAppName = "";
        private string m_strBinFolder = "";
        private string m_strClientCertificate = "";
        private string m_strClientCertificatePass = "";
        private string m_strClientConfigPath = "";
        private string m_strConnectedAddress = "";
        /// <summary>
        /// Semicolon-separated list of modes that bConnectToServerDyn tries in order; the default
        /// tries TLS first and then AES. It can be replaced from the WinSec or ConnectionSecurity
        /// entries of Connection.cfg.
        /// </summary>
        private string m_strConnectionSecurity = "TLS;AES";
        /// <summary>
        /// When not empty, bConnect attaches this as the expected DNS identity of every endpoint it
        /// builds.
        /// </summary>
        private string m_strDNSIdentity = "";
        /// <summary>
        /// Accumulated error text: the two vLog overloads append to it with CRLF separators, and
        /// the public send methods clear it at their start.
        /// </summary>
        private string m_strError = "";
        /// <summary>
        /// Picks the named-pipe address in bSendCore; empty selects the default pipe path,
        /// otherwise the name is appended to the host segment of the path.
        /// </summary>
        private string m_strInstancename = "";
        private string m_strLocalServer = "";
        private string m_strProgramName = "";
        private object m_pLockProgress = new object();

        static Client()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Client()
        {
            // Each instance built with this constructor adds its own resolve handler, so
            // assemblies that cannot be found locally are requested from the connected server.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            // The callback object is wrapped into an InstanceContext in bConnect so the server can
            // push notifications back through the duplex channel.
            this.m_pReturnChannel = new ServiceCallback();
            // Scans the process command line for a logenable switch, accepted with or without a
            // leading slash and in any case, for example "/LogEnable" or "logenable".
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                // A slashed argument is upper-cased and stripped of its slash; the following
                // Equals is case-insensitive, so the upper-casing does not change which arguments
                // match.
                if (arg.StartsWith("/"))
                {
                    arg = args[i].ToUpper().Substring(1);
                }
                if (arg.Equals("logenable", StringComparison.OrdinalIgnoreCase))
                {
                    this.m_bLogEnable = true;
                    Logdata.pLog.iLevel = 1000;
                    // The argument after the switch is always consumed; it becomes the log file
                    // path only when it does not itself begin with a slash.
                    if (args.Length > i + 1)
                    {
                        string logPath = args[i + 1];
                        i++;
                        if (!logPath.StartsWith("/"))
                        {
                            // Creates the log folder when it is missing; any failure in resolving
                            // or creating it is swallowed and the log path stays unchanged.
                            try
                            {
                                string logFolder = Path.GetDirectoryName(logPath);
                                if (!String.IsNullOrEmpty(logFolder) && !Directory.Exists(logFolder))
                                {
                                    Directory.CreateDirectory(logFolder);
                                }
                                Logdata.pLog.strLogpathname = logPath;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Die Standardinstanz des Clients. Wird beim ersten Zugriff erzeugt
        /// </summary>
        public static Client pClient
        {
            // Lazy creation of the default instance that the static helpers such as
            // bConnectToServer and vLogs work on.
            get
            {
                if (m_pClient == null)
                {
                    m_pClient = new Client();
                }

                return m_pClient;
            }
            set
            {
                m_pClient = value;
            }
        }

        /// <summary>
        /// Die Instanz des Clients auf dem dieser Client basieren soll. Nur wenn die Clienteigenschaft einen CoreServer kennzeichnt
        /// </summary>
        public static Client pCoreClient
        {
            get
            {
                return m_pCoreClient;
            }
        }

       
        /// <summary>
        /// Die Verbindungseigenschaft. Gibt true zurück, wenn der Client sich im gültigen Verbindungszustand befindet
        /// </summary>
        public bool bConnected
        {
            // Set to true by bConnect only after the handshake and by the server constructors
            // without any channel; bSendMessage refuses to send while it is false.
            get
            {
                return this.m_bConnected;
            }
            set
            {
                this.m_bConnected = value;
            }
        }

        /// <summary>
        /// Schaltet die Versionstests zwischen Client und Server aus
        /// </summary>
        public bool bDisableVersionCheck
        {
            set
            {
                this.m_bDisableVersionCheck = value;
            }
        }

        /// <summary>
        /// Gibt an ob spiegelnde Systeme am Aufbau von Verbindungen benachrichtigt werden sollen
        /// </summary>
        public bool bEnableShadowing
        {
            get
            {
                return m_bEnableShadowing;
            }
            set
            {
                m_bEnableShadowing = value;
            }
        }

        /// <summary>
        /// Der Client hat einen lokalen Serverprozeß gestartet. Der interne Verbindungsaufbau wird dann ausgeschaltet
        /// </summary>
        public bool bIsLocal
        {
            get
            {
                return this.m_bIsLocal;
            }
            set
            {
                this.m_bIsLocal = value;
            }
        }
        /// <summary>
        /// Gibt true zurück, wenn die aktuelle Verbindung mit dem Server mit Transport Layer Encryption verschlüsselt wird
        /// </summary>
        public bool bIsTLSConnection
        {
            get
            {
                return this.m_bIsTLSConnection;
            }
            set
            {
                this.m_bIsTLSConnection = value;
            }
        }

        /// <summary>
        /// True when the configured security list contains TLS, CertStore or CertPath in any case;
        /// "TLS;AES" and "AES;CertPath" give true, while "AES;SSL" or an empty list give false.
        /// </summary>
        public bool bIsTryWindowsLogin
        {
            get
            {
                string[] split = this.m_strConnectionSecurity.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < split.Length; i++)
                {
                    if (split[i].Equals("TLS", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                    if (split[i].Equals("CertStore", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                    if (split[i].Equals("CertPath", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Die Sprache mit der der Client angemeldet wird. Holt sich die Lokalisierungseinstellungen aus der Datenbank
        /// </summary>
        public int iLanguage
        {
            // Passed by reference into the server's Connect call, so after connecting it holds
            // whatever language the server returned; -1 is the starting value.
            get
            {
                return m_iLanguage;
            }
            set
            {
                m_iLanguage = value;
            }
        }
        /// <summary>
        /// Die Anzahl an Retries, die beim Aufbau versucht werden, nachdem ein Fehler beim ersten Verbindungsversuch aufgetreten ist.
        /// Beispielsweise wenn der Server gerde nicht läuft
        /// </summary>
        public int iMaxRetries
        {
            get
            {
                return this.m_iMaxRetries;
            }
            set
            {
                this.m_iMaxRetries = value;
            }
        }

        /// <summary>
        /// Mindestserver version
        /// </summary>
        public int iServerBuild
        {
            get
            {
                return this.m_iServerBuild;
            }
        }

        /// <summary>
        /// Die Instanz des Dlgprogress Dialog, wird auf Dynamic gecastet
        /// </summary>
        public object m_pDlgConnectToServer { get; set; }

        

        /// <summary>
        /// Die Übersetzung für die Nachrichten vom Server. Wird beim Verbindungsaufbau automatisch generiert
        /// </summary>
        public byte[] pTranslation
        {
            get
            {
                return this.m_pTranslation;
            }
            set
            {
                this.m_pTranslation = value;
            }
        }
        
        /// <summary>
        /// Beendet den Fortschrittsdialog
        /// </summary>
        public void vProgressClose()
        {
            // Closes the dialog under the progress lock and clears both the dialog and thread
            // fields, so vShowProgress can start a new dialog afterwards; exceptions from a dialog
            // that is already gone are swallowed.
            try
            {
                lock (this.m_pLockProgress)
                {
                    if (this.m_pProgressDlg == null)
                    {
                        return;
                    }
                    this.m_pProgressDlg.vClose();
                    this.m_pProgressDlg = null;
                    this.m_pProgressThread = null;
                }
            }
            catch
            {
            }
            // Pumps pending window messages on the calling thread so the closed dialog disappears
            // before the caller continues.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Der aktuelle Schritt der angezeigt wird.
        /// </summary>
        /// <param name="text">Text. wenn der Text null ist wird der aktuelle Text nicht verändert</param>
        /// <param name="pos">Position, wenn -1 wird der progressbar nicht fortgesetzt</param>
        public void vSetProgressStep(string text, int pos)
        {
            try
            {
                // The step text is logged even when no dialog is showing, so progress steps reach
                // the log at level 50 regardless of the UI.
                Logdata.pLog.vAddLog(text, 50, "NT.Network.Communications.Client.Client.vSetProgressStep");
                lock (this.m_pLockProgress)
                {
                    // Steps sent before the progress thread has assigned m_pProgressDlg, or after
                    // the dialog is disposed, are silently dropped.
                    if (this.m_pProgressDlg == null)
                    {
                        return;
                    }
                    if (this.m_pProgressDlg.IsDisposed)
                    {
                        return;
                    }
                    m_pProgressDlg.vStep(text, pos);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Startet die Fortschrittsanzeige im eigenen Thread
        /// </summary>
        /// <param name="text">Die Nachricht</param>
        /// <param name="progressMax">Der Maximalwert des Progress</param>
        public void vShowProgress(string text, int progressMax)
        {
            // Only one progress thread at a time; the guard checks the thread field, which
            // vProgressClose resets, and not the dialog itself.
            if (m_pProgressThread != null)
            {
                return;
            }

            this.m_pProgressThread = new Thread(this.vShowProgressThread);
            this.m_pProgressThread.IsBackground = true;
            // ParameterizedThreadStart accepts a single object, so text and maximum are packed
            // into an array and unpacked in vShowProgressThread.
            object[] par = new object[3];
            par[0] = text;
            par[1] = progressMax;
            this.m_pProgressThread.Start(par);
        }

        private void vShowProgressThread(object par)
        {
            try
            {
                object[] objs = (object[])par;
                string text = (string)objs[0];
                int progressMax = (int)objs[1];
                // The dialog is created and shown modally on the background thread, which stays
                // blocked in ShowDialog until the dialog is closed through vProgressClose.
                m_pProgressDlg = new DlgProgress(text, progressMax);
                m_pProgressDlg.ShowDialog();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Der Programmname der Anwendung
        /// </summary>
        public string strAppName
        {
            get
            {
                return m_strAppName;
            }
            set
            {
                m_strAppName = value;
            }
        }

        /// <summary>
        /// Das Verzeichnis in dem der Client ausgeführt wird
        /// </summary>
        public string strBinFolder
        {
            get
            {
                return this.m_strBinFolder;
            }
        }

        /// <summary>
        /// Der Ordner, der die Connection.cfg enthält. Damit auch andere Anwendungen die Configeinstellungen berücksichtigen können
        /// </summary>
        public string strClientConfigPath
        {
            get
            {
                return this.m_strClientConfigPath;
            }
        }

        /// <summary>
        /// Die Adresse des Servers, mit dem sich der Client verbunden hat
        /// </summary>
        public string strConnectedAddress
        {
            get
            {
                return this.m_strConnectedAddress;
            }
            set
            {
                this.m_strConnectedAddress = value;
            }
        }
        /// <summary>
        /// Letze Fehlermeldung
        /// </summary>
        public string strError
        {
            get
            {
                return this.m_strError;
            }
            set
            {
                this.m_strError = value;
            }
        }

        /// <summary>
        /// Eine technische Kennung für den Anmeldenden Nutzer. Hilft den Client bei Verbindungsabbrüchen wieder mit dem Server zu verbinden.
        /// </summary>
        public string strUserID
        {
            get
            {
                return this.m_strUserID;
            }
        }

        /// <summary>
        /// Sendet ein Ping an den Server, wird eine Exception ausgelöst bzw. ist ein Fehler vorhanden wird der Fehlergibt der Client als geschlossen zurück
        /// </summary>
        /// <returns>Gibt false zurück, wenn der Ping fehlgeschlagen hat</returns>
        public bool bPing()
        {
            // Returns false without any other action when there is no channel; only an exception
            // from Ping leads to shutting down the ping thread and the connection.
            try
            {
                if (this.m_pChannel != null)
                {
                    this.m_pChannel.Ping();
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Stops the ping thread before closing. When bPing runs on the ping thread itself,
                // joining would wait on the current thread forever, so the join is skipped and
                // only the stop flag and field are set.
                lock (this.m_pLockPing)
                {
                    if (this.m_pPingTimer != null)
                    {
                        this.m_bClosePing = true;
                        if (this.m_pPingTimer != Thread.CurrentThread)
                        {
                            this.m_pPingTimer.Join();
                        }
                        this.m_pPingTimer = null;
                    }
                }
                this.vLog("Fehler beim Ping", ex, "bPing");
                // Since m_pPingTimer is already null here, the ping handling inside vClose has
                // nothing left to join.
                this.vClose();
                return false;
            }
        }

        /// <summary>
        /// Um eine Servercoremethode auf dem Client auszuführen. Dies darf nur bei Core-Cnntect genutzt werden. 
        /// </summary>
        /// <param name="modul">Name des Coremodul</param>
        /// <param name="func">Name der Funktion</param>
        /// <param name="param">Parameterarray</param>
        /// <returns>Gibt das Ergebnis der Funktion zurück, bei einem Fehler gibt die Funktion null zurück, Fehlermeldung steht in pClient.strError</returns>
        public object pCoreGenSend(string modul, string func, params object[] param)
        {
            // Only instances built by a server constructor may use this path; others get null and
            // an explanatory message in strError.
            this.m_strError = "";
            if (!m_bIsServer)
            {
                m_strError = "Fehler beim Aufrufen einer Core-Connect Funktion. Verbindung ist kein Core-Connect.";
                Logdata.pLog.vAddLog(this.m_strError, 10, "NT.Network.Communication.Client.pCoreGenSend");
                return null;
            }
            // The call name is "gmr." plus module and function, with a dot only when both are
            // non-empty: "Orders" and "Load" give "gmr.Orders.Load", an empty module gives
            // "gmr.Load", and an empty function gives "gmr.Orders".
            string eName = "gmr." + modul;
            if (!string.IsNullOrEmpty(modul) && !string.IsNullOrEmpty(func))
            {
                eName += ".";
            }
            eName += func;
            object o = null;
            if (!this.bSendCore(eName, param, out o))
            {
                this.m_strError = "Fehler beim Aufrufen der Funktion " + eName + "\r\n" + pClient.strError;
                Logdata.pLog.vAddLog(this.m_strError, 10, "NT.Network.Communication.Client.pCoreGenSend");
                return null;
            }
            // A send that succeeds with an empty reply yields null with strError left empty, which
            // tells it apart from a failure.
            if (o == null)
            {
                return null;
            }
            // The reply must be a Base_Result; when its error flag is set, the server's error text
            // is put into strError and null is returned, otherwise the payload of the
            // GenericResult is returned.
            Base_Result br = (Base_Result)o;
            if (br.bError)
            {
                this.m_strError = "Fehler beim Aufrufen der Funktion " + eName + "\r\n" + br.strError;
                return null;
            }
            return ((GenericResult)(object)br).pResult;
        }

        /// <summary>
        /// Auf dem Client die entsprechende Funktion auf dem Server aufrufen.
        /// </summary>
        /// <param name="modul">Das C# Modul in dem die Funktion gefunden werden kann</param>
        /// <param name="func">Die Funktion die Aufgerufen werden soll(darf nicht überladen sein)</param>
        /// <param name="param">Eine Reihe von Parametern. Groß- und Kleinschreibung beachten</param>
        /// <returns>Gibt das Ergebnis der Funktion zurück, bei einem Fehler gibt die Funktion null zurück, Fehlermeldung steht in pClient.strError</returns>
        public object pGenSend(string modul, string func, params object[] param)
        {
            // Same naming and result unwrapping as pCoreGenSend, but sent over the network channel
            // through bSend instead of the named pipe.
            this.m_strError = "";
            string eName = "gmr." + modul;
            if (!string.IsNullOrEmpty(modul) && !string.IsNullOrEmpty(func))
            {
                eName += ".";
            }
            eName += func;
            object o = null;
            if (!this.bSend(eName, param, out o))
            {
                this.m_strError = "Fehler beim Aufrufen der Funktion " + eName + "\r\n" + pClient.strError;
                Logdata.pLog.vAddLog(this.m_strError, 10, "NT.Network.Communication.Client.bSend");
                return null;
            }
            if (o == null)
            {
                return null;
            }
            Base_Result br = (Base_Result)o;
            if (br.bError)
            {
                this.m_strError = "Fehler beim Aufrufen der Funktion " + eName + "\r\n" + br.strError;
                return null;
            }
            return ((GenericResult)(object)br).pResult;
        }
        /// <summary>
        /// Schließt die Verbindung 
        /// </summary>
        public void vClose(bool bCloseProgress)
        {
            // Returns at once while another close is in progress, which covers the nested call
            // coming from the Closed or Faulted handlers.
            if (m_bClosing)
            {
                return;
            }
            m_bClosing = true;
            // The previous state is saved so that OnConnectionClosed fires only when a live
            // connection was closed; repeated calls on a closed client stay silent.
            bool bWasConnected = m_bConnected;
            bConnected = false;
            
            // bConnect passes false when it replaces an older factory, so the progress dialog of
            // the running connect stays open.
            if(bCloseProgress)
                this.vProgressClose();
            try
            {
                // Stops and joins the ping thread under the ping lock so that no ping runs against
                // a channel that is being torn down.
                lock (this.m_pLockPing)
                {
                    if (this.m_pPingTimer != null)
                    {
                        this.m_bClosePing = true;
                        this.m_pPingTimer.Join();
                        this.m_pPingTimer = null;
                    }
                }
            }
            catch
            {
            }
            try
            {
                // A graceful Close is tried first and Abort is used when the factory did not reach
                // Closed; exceptions from either are swallowed so teardown continues.
                if (this.m_pConnection != null)
                {
                    this.m_pConnection.Close();
                }
                if (this.m_pConnection.State != CommunicationState.Closed)
                {
                    this.m_pConnection.Abort();
                }
            }
            catch
            {
            }
            // Clearing both references makes bSendMessage and the assembly resolver treat the
            // client as disconnected.
            this.m_pChannel = null;
            this.m_pConnection = null;
            // The guard is released before the callback runs, so a handler that reconnects or
            // closes again is not blocked.
            m_bClosing = false;
            if (bWasConnected && OnConnectionClosed != null)
            {
                OnConnectionClosed();
            }
        }

        /// <summary>
        /// Schließt die Verbindung und den Fortschrittsdialog
        /// </summary>
        public void vClose()
        {
            vClose(true);
        }

        /// <summary>
        /// Logs through the default instance pClient, so the message is appended to that instance's
        /// strError even when a different instance is connecting.
        /// </summary>
        private static void vLogs(string text, int level)
        {
            Client.pClient.vLog(text, level);
        }

        private System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Without an open factory and channel there is nobody to ask, so the request is only
            // logged and resolution fails normally.
            if (m_pConnection == null || m_pChannel == null)
            {
                String log = "";
                if (args.RequestingAssembly != null)
                {
                    log = "Die Assembly " + args.RequestingAssembly.FullName + " hat die Assembly " + args.Name + " angefordert.";
                }
                else
                {
                    log = "Die Assembly " + args.Name + " wurde angefordert. Aber die Verbindung ist null";
                }
                Logdata.pLog.vAddLog(log, 10, " NT.Network.Communications.Client.Client.CurrentDomain_AssemblyResolve");
                return null;
            }
            try
            {
                // When message encryption is expected but no session key exists yet, for example
                // during the handshake, the resolver gives up instead of sending.
                if (m_pAESKey == null && this.m_bEncryptionEnable)
                {
                    return null;
                }
                // The first comma-separated part is the simple assembly name, used below to
                // recognise satellite ".resources" requests.
                string[] split = args.Name.Split(",".ToCharArray());
                LoadDll_Message message = new LoadDll_Message();
                message.strName = args.Name;
                object o = null;

                string log = "";
                if (args.RequestingAssembly != null)
                {
                    log = "Die Assembly " + args.RequestingAssembly.FullName + " hat die Assembly " + args.Name + " angefordert.";
                }
                else
                {
                    log = "Die Assembly " + args.Name + " wurde angefordert.";
                }
                Logdata.pLog.vAddLog(log, 30, " NT.Network.Communications.Client.Client.CurrentDomain_AssemblyResolve");
                //Send Loaddll
                if (!bSend("srv.loaddll", message, out o))
                {
                    log = "Fehler beim Holen der Assembly\r\n" + this.strError;
                    Logdata.pLog.vAddLog(log, 10, " NT.Network.Communications.Client.Client.CurrentDomain_AssemblyResolve");
                    return null;
                }
                LoadDll_Result lr = (LoadDll_Result)o;
                if (lr.bError)
                {
                    // Failures are logged at level 15 with the requesting assembly at level 10; a
                    // missing ".resources" assembly only gets a short "not found" entry.
                    if (split.Length > 0)
                    {
                        if (!split[0].EndsWith(".resources"))
                        {
                            ///Darf nicht als Fehler angezeigt werden da sonst das alte Resourcesystem nicht mehr funktioniert
                            Logdata.pLog.vAddLog("Fehler beim holen der Dll " + args.Name + "\r\n" + lr.strError, 15);
                            String log2 = "";
                            if (args.RequestingAssembly != null)
                            {
                                log2 = "Die Assembly " + args.RequestingAssembly.FullName + " hat die Assembly " + args.Name + " angefordert.";
                            }
                            else
                            {
                                log2 = "Die Assembly " + args.Name + " wurde angefordert.";
                            }
                            Logdata.pLog.vAddLog(log2, 10, " NT.Network.Communications.Client.Client.CurrentDomain_AssemblyResolve");
                        }
                        else
                        {
                            Logdata.pLog.vAddLog("Resource " + args.Name + " nicht gefunden", 15);
                        }
                    }
                    return null;
                }
                // Loads the assembly from the returned byte array; the runtime then uses it to
                // satisfy the pending reference.
                return System.Reflection.Assembly.Load(lr.pDll);
            }
            catch (Exception e3)
            {
                // Any exception, including one from loading the bytes, is logged together with the
                // requester and resolution fails by returning null.
                String log = "";
                if (args.RequestingAssembly != null)
                {
                    log = "Die Assembly " + args.RequestingAssembly.FullName + " hat die Assembly " + args.Name + " angefordert.";
                }
                else
                {
                    log = "Die Assembly " + args.Name + " wurde angefordert.";
                }
                Logdata.pLog.vAddLog(log, 10, " NT.Network.Communications.Client.Client.CurrentDomain_AssemblyResolve");
                Logdata.pLog.vAddLog("Fehler beim holen der Dll " + args.Name, e3, "NT.Network.Communications.Client.CurrentDomain_AssemblyResolve");
                return null;
            }
        }

        /// <summary>
        /// A new GUID for every instance unless the first server constructor overwrites it; it is
        /// sent with Connect and with every core pipe message.
        /// </summary>
        private string m_strUserID = Guid.NewGuid().ToString();

        /// <summary>
        /// Wird vom CoreServer benutzt um die Verbindung über den im CoreServer vorhandenen Key zur Datenbank zu ermöglichen. Dafür ist AES deaktiviert.
        /// </summary>
        /// <param name="userID">UserID, wird vom Server beim Login im System generiert</param>
        /// <param name="appName">Der Projektname der Anwendung, es werden nur Projekte akzeptiert, die auf der Datenbank vorhanden sind!</param>
        /// <param name="key">Der Schlüssel zur Datenbank![16 Byte]</param>
        public Client(string userID, string appName, byte[] key, string strInstancename)
        {
            // Core-mode instance with a given key: it is marked as server so pCoreGenSend is
            // allowed, counts as connected without any network channel, and becomes pCoreClient.
            m_strInstancename = strInstancename;
            this.m_bIsServer = true;
            this.m_pAESKey = key;
            this.m_strUserID = userID;
            this.m_strAppName = appName;
            this.m_strProgramName = "Logic:" + appName;
            this.bConnected = true;
            m_pCoreClient = this;
        }

        /// <summary>
        /// Wird vom LogicServer benutzt um die Verbindung über den im AppServer vorhandenen Key zur Datenbank zu ermöglichen. Dafür ist AES deaktiviert.
        /// </summary>
        /// <param name="appName">Der Projektname der Anwendung, es werden nur Projekte akzeptiert, die auf der Datenbank vorhanden sind!</param>
        public Client(string appName, string strInstancename)
        {
            // Core-mode instance without a key: m_pAESKey stays null, so bSendCore sends and
            // receives plaintext.
            m_strInstancename = strInstancename;
            this.m_bIsServer = true;
            this.m_strAppName = appName;
            this.m_strProgramName = "Logic:" + appName;
            this.bConnected = true;
            m_pCoreClient = this;
        }

        /// <summary>
        /// Wird vom CoreServer benutzt um die Verbindung über NetPipe zum Corelogic herzustellen. AES ist aus.
        /// </summary>
        /// <param name="typename">GMR Pfad der Funktion im CoreServer</param>
        /// <param name="messageData">Parameter der Funktion</param>
        /// <returns>Gibt das Ergebnis der Funktion zurück, bei einem Fehler gibt die Funktion null zurück, Fehlermeldung steht in strError</returns>
        public bool bSendCore(string typename, object messageData, out object result)
        {
            // Each call builds, uses and closes its own named-pipe channel factory; only the
            // leased buffers come from the shared pool.
            using (CYTELOR.Network.Communications.Interface.Communication.MemoryLease memoryLease = new CYTELOR.Network.Communications.Interface.Communication.MemoryLease(this.m_pMemory))
            {
                this.m_bSuspendLog = true;
                ChannelFactory<ICoreServices> cf = null;
                try
                {
                    NetNamedPipeBinding nb = new NetNamedPipeBinding();
                    // Small reader quotas: strings up to 20000 characters and arrays up to 100000
                    // elements per message, with a five-minute send timeout.
                    nb.ReaderQuotas.MaxStringContentLength = 20000;
                    nb.ReaderQuotas.MaxArrayLength = 100000;
                    nb.Security.Mode = NetNamedPipeSecurityMode.None;
                    nb.SendTimeout = new TimeSpan(0, 5, 0);
                    // Local pipe address; with an instance name the host segment of the path gets
                    // that name as a suffix after an underscore.
                    String strAddr = "net.pipe://127.0.0.1/valrorio/core";
                    if (m_strInstancename != String.Empty)
                    {
                        strAddr = "net.pipe://127.0.0.1/valrorio_" + m_strInstancename + "/core";
                    }
                    cf = new ChannelFactory<ICoreServices>(nb, strAddr);
                    ICoreServices iC = cf.CreateChannel();

                    SOHMemoryStream psSendInOut = new SOHMemoryStream();
                    try
                    {
                        BinaryFormatter bf = new BinaryFormatter();
                        // A null messageData leaves the stream empty, so the message carries only
                        // what the encryption step adds for the type name.
                        if (messageData != null)
                        {
                            bf.Serialize(psSendInOut, messageData);

                            psSendInOut.Position = 0;
                        }
                    }
                    catch (Exception e2)
                    {
                        this.vLog("Fehler beim Serialisieren einer Nachricht", e2, "bSendCore");
                        result = null;
                        this.m_bSuspendLog = false;
                        return false;
                    }
                    // The plaintext switch is true exactly when no key is set. The bytes sent
                    // below are taken from psSendInOut after this call, so the call leaves the
                    // outgoing form of the message in that stream.
                    if (!CYTELOR.Network.Communications.Encryption.Encryption.bEncryptMessage(this.m_pAESKey, typename, psSendInOut, memoryLease.pBuffer.pTempStream, m_pAESKey == null)) //Alles Plaintext
                    {
                        result = null;
                        this.vLog("Can't encrypt message", 10);
                        this.m_bSuspendLog = false;
                        return false;
                    }
                    byte[] b = null;
                    try
                    {
                        string text = "";
                        byte[] dat = null;
                        // An empty stream is sent as null rather than an empty array.
                        if (psSendInOut.Length > 0)
                        {
                            dat = psSendInOut.ToArray();
                        }
                        // Unlike bSendMessage, the core path makes a single round trip with no
                        // chunking; on failure the server's text is logged and the raw reply bytes
                        // are handed back as result.
                        if (!iC.Message(m_strUserID, m_strAppName, dat, ref b, ref text))
                        {
                            this.vLog(text, 10);
                            result = b;
                            this.m_bSuspendLog = false;
                            return false;
                        }
                    }
                    catch (Exception e3)
                    {
                        result = null;
                        this.vLog("Fehler beim Senden der Nachricht", e3, "bSendCore");
                        this.m_bSuspendLog = false;
                        return false;
                    }
                    // The stream is emptied and reused for the reply, which is decrypted in place
                    // before deserialization.
                    psSendInOut.vReset();
                    if (b != null)
                    {
                        psSendInOut.Write(b, 0, b.Length);
                        if (!CYTELOR.Network.Communications.Encryption.Encryption.bDecryptResult(this.m_pAESKey, psSendInOut, memoryLease.pBuffer.pTempStream, m_pAESKey == null))
                        {
                            result = null;
                            this.vLog("Fehler beim entschlüsseln des Ergebnisses", 10);
                            this.m_bSuspendLog = false;
                            return false;
                        }
                    }
                    try
                    {
                        // An empty reply still counts as success and gives a null result.
                        if (psSendInOut.Length > 0)
                        {
                            psSendInOut.Position = 0;
                            BinaryFormatter bf = new BinaryFormatter();
                            result = bf.Deserialize(psSendInOut);
                        }
                        else
                        {
                            result = null;
                        }
                        this.m_bSuspendLog = false;
                        return true;
                    }
                    catch (Exception e2)
                    {
                        this.vLog("Fehler beim Deserialisieren einer Nachricht", e2, "bSendCore");
                        result = null;
                        this.m_bSuspendLog = false;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.vLog("Fehler beim Senden einer Nachricht", ex, "bSendCore");
                    result = null;
                    return false;
                }
                finally
                {
                    // The factory is closed on every path, including the early returns inside the
                    // try.
                    vCloseCoreFactory(cf);
                }
            }
        }

        /// <summary>
        /// Close can throw on a faulted factory; Abort is then used so the pipe resources are
        /// released anyway.
        /// </summary>
        private static void vCloseCoreFactory(ChannelFactory<ICoreServices> cf)
        {
            if (cf == null)
            {
                return;
            }
            try
            {
                cf.Close();
            }
            catch
            {
                cf.Abort();
            }
        }
        /// <summary>
        /// Verbindung mit einen Server aufbauen, die aufrufende Anwendung muss in einem eigenen Thread laufen!
        /// </summary>
        /// <param name="logicName">Name das Projektes auf der Datenbank, wenn vom AppServer oder CoreServer gestartet das Projekt mit dem Key!</param>
        /// <param name="connectionPath">Verzeichnis in dem die Connection.cfg liegt</param>
        /// <param name="programName">Programmname der Anwendung</param>
        public static bool bConnectToServer(string logicName, string connectionPath, string programName)
        {
            // Static entry point that always works on the default instance pClient.
            return Client.pClient.bConnectToServerDyn(logicName, connectionPath, programName);
        }
        /// <summary>
        /// Baut eine Verbindung zu den angegebenen Servern auf. Versucht alle Verbindung nacheinander, wenn eine Verbindung aufgebaut wurde wird die Funktion beendet
        /// </summary>
        /// <param name="pUris">Liste mit voll qualifizierten Netwerkadressen des/der möglichen Servers/Netzwerkadresse. Erlaubt sind http, net.pipe, net.tcp bzw. https, net.tcp</param>
        /// <param name="logic">Der Anwendungsname der Anwendung im System</param>
        /// <param name="localServerPath">Der Netzwerkpfad zum Programm zum Starten des Server. Ist der Pfad unbekannt ist localServerPath null</param>
        /// <returns>Gibt bei erfolgreichem Verbindungsaufbau true zurück, ansonsten false</returns>
        public bool bConnect(List<string> pUris, string logic, string localServerPath, X509Certificate2 cert)
        {
            // Tries the URIs in order with one shared RSA key pair and stops at the first that
            // completes both Connect and the handshake; the client is flagged connected only after
            // that.
            try
            {
                this.m_strAppName = logic;
                this.bConnected = false;
                m_bEstablishingConnection = true;
                this.m_strError = "";
                string privKey;
                string pubKey;
                // The key pair is created once per call and reused for every URI in the list.
                vSetProgressStep("Creating server encryption key", -1);
                if (!CYTELOR.Network.Communications.Encryption.Encryption.bCreateKeypair(out privKey, out pubKey))
                {
                    m_bEstablishingConnection = false;
                    vLog("Schlüsselpaar für Verschlüsselung konnte nicht generiert werden", 10);
                    return false;
                }
                byte[] arrKey = null;
                bool bConnected = false;
                for (int i = 0; i < pUris.Count; i++)
                {
                    string uri = pUris[i];
                    EndpointAddress endPoint = null;
                    // Without a configured DNS identity the endpoint uses the URI alone; otherwise
                    // the service must present that DNS identity.
                    if (String.IsNullOrEmpty(this.m_strDNSIdentity))
                    {
                        endPoint = new EndpointAddress(new Uri(uri));
                    }
                    else
                    {
                        endPoint = new EndpointAddress(new Uri(uri), EndpointIdentity.CreateDnsIdentity(this.m_strDNSIdentity));
                    }
                    vLog("Verbindungsaufnahme mit " + uri, 30);
                    vSetProgressStep("Connecting to " + uri, -1);
                    try
                    {
                        bool bTLSSessionKey = false;
                        // Base binding: transport security with Windows credentials, 200000-byte
                        // messages, 100000-element arrays and a ten-minute send timeout, adjusted
                        // below by the URI suffix.
                        NetTcpBinding nb = new NetTcpBinding();
                        nb.Security.Mode = SecurityMode.Transport;
                        nb.Security.Transport.ClientCredentialType = TcpClientCredentialType.Windows;
                        nb.ReaderQuotas.MaxArrayLength = 100000;
                        nb.MaxReceivedMessageSize = 200000;
                        nb.MaxBufferPoolSize = 262144;
                        nb.SendTimeout = TimeSpan.FromMinutes(10);
                        // The endpoint suffix chooses security: "_TLS" keeps Windows transport,
                        // "_Cert" uses client certificates, "_SSL" uses transport without client
                        // credentials, and any other URI gets no transport security and relies on
                        // the message layer.
                        if (uri.EndsWith("_TLS"))
                        {
                            nb.Security.Transport.ClientCredentialType = TcpClientCredentialType.Windows;
                        }
                        else if (uri.EndsWith("_Cert", StringComparison.CurrentCultureIgnoreCase))
                        {
                            nb.Security.Transport.ClientCredentialType = TcpClientCredentialType.Certificate;
                            nb.Security.Message.ClientCredentialType = MessageCredentialType.Certificate;
                            nb.Security.Mode = SecurityMode.Transport;

                        }
                        else if (uri.EndsWith("_SSL", StringComparison.CurrentCultureIgnoreCase))
                        {
                            nb.Security.Transport.ClientCredentialType = TcpClientCredentialType.None;
                            nb.Security.Message.ClientCredentialType = MessageCredentialType.None;
                            nb.Security.Mode = SecurityMode.Transport;
                            bTLSSessionKey = true;
                        }
                        else
                        {
                            // A plain endpoint re-arms message encryption, which an earlier URI
                            // without a key may have switched off.
                            m_bEncryptionEnable = true;
                            nb.Security.Transport.ClientCredentialType = TcpClientCredentialType.None;
                            nb.Security.Mode = SecurityMode.None;
                        }
                        InstanceContext ctx = new InstanceContext(this.m_pReturnChannel);
                        // A factory left over from a previous attempt is closed first without
                        // touching the progress dialog; this can raise OnConnectionClosed when the
                        // client was connected.
                        if (this.m_pConnection != null)
                        {
                            try
                            {
                                vClose(false);
                            }
                            catch (Exception e)
                            {
                                vLog("Fehler beim Schließen der Verbindung", e, "bConnect");
                            }
                        }
                        this.m_pConnection = new DuplexChannelFactory<IConnection>(ctx, nb, endPoint);
                        // The client certificate is attached only for certificate modes; server
                        // certificates are checked with ChainTrust, or with PeerOrChainTrust when
                        // TrustCertificate is set in the config.
                        if (cert != null)
                        {
                            this.m_pConnection.Credentials.ClientCertificate.Certificate = cert;

                            X509CertificateValidationMode mode = X509CertificateValidationMode.ChainTrust;
                            
                            if (this.m_bTrustAllCert)
                            {
                                mode = X509CertificateValidationMode.PeerOrChainTrust;
                            }
                            this.m_pConnection.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = mode;
                        }
                        // SSL endpoints also get the server certificate validation mode, even
                        // though no client certificate is sent.
                        if (bTLSSessionKey)
                        {
                            X509CertificateValidationMode mode = X509CertificateValidationMode.ChainTrust;

                            if (this.m_bTrustAllCert)
                            {
                                mode = X509CertificateValidationMode.PeerOrChainTrust;
                            }
                            this.m_pConnection.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = mode;
                        }
                        // Mono: die NetTcpBinding-Factory setzt beim Öffnen einen TransactionScope und gibt ihn nie frei
                        // (auch wenn CreateChannel danach scheitert); ohne Zurücksetzen hängt danach jede lokale
                        // DB-Verbindung dieses Threads an dieser Transaktion
                        System.Transactions.Transaction pAmbient = System.Transactions.Transaction.Current;
                        try
                        {
                            this.m_pChannel = this.m_pConnection.CreateChannel();
                        }
                        finally
                        {
                            System.Transactions.Transaction.Current = pAmbient;
                        }
                        
                        
                        
                        string error = "";
                        this.m_iServerBuild = 0;
                        // Sends the public key and user ID; the server answers with the
                        // RSA-encrypted session key, possibly a changed language, an error text
                        // and its build number.
                        bool bCon = this.m_pChannel.Connect(pubKey, out arrKey, ref this.m_iLanguage, m_strUserID, out error, out this.m_iServerBuild, this.m_bEnableShadowing);
                        
                        
                        // A failed Connect discards any key; a successful Connect with no key
                        // means the server wants plaintext, so the extra AES layer is switched
                        // off.
                        if (!bCon)
                        {
                            arrKey = null;
                        }
                        else
                        {
                            if (arrKey == null)
                            {
                                this.m_bEncryptionEnable = false;
                            }
                            bConnected = true;
                        }

                        if (!bCon)
                        {
                            this.vLog(error, 10);
                        }
                        vLog("Server is build version " + this.m_iServerBuild.ToString(), 30);
                        // The build check runs after the Connect result and can turn a successful
                        // Connect into a failure, so both outcomes fall through to trying the next
                        // URI.
                        if (this.m_iServerBuild < this.m_iMinServerBuild)
                        {
                            this.vLog("Verbindungsaufnahme mit Server fehlgeschlagen. Serverversion (" + this.m_iServerBuild.ToString() + ") ist zu alt", 10);
                            arrKey = null;
                            bConnected = false;
                        }
                        if (bConnected)
                        {
                            // The address is stored before the handshake because
                            // bEstablishSaveConnect writes it into the log; it is cleared again
                            // when the handshake fails.
                            this.m_strConnectedAddress = uri;
                            if (this.bEstablishSaveConnect(logic, arrKey, ref error, privKey, pubKey))
                            {
                                break;
                            }
                            // A reachable server that refuses the handshake is logged at level 15
                            // and the loop moves on to the next URI.
                            bConnected = false;
                            arrKey = null;
                            this.m_strConnectedAddress = "";
                            this.vLog("Server bei " + uri + " erreicht, aber Verbindung konnte nicht hergestellt werden. Nachricht vom Server:\r\n" + error, 15);
                        }
                        else
                        {
                            this.vLog("Verbindungsaufnahme mit " + uri + " fehlgeschlagen. Keinen Server gefunden", 15);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from one URI only end that attempt; the loop continues with
                        // the next URI.
                        try
                        {
                            this.m_strConnectedAddress = "";
                        }
                        catch
                        {
                        }
                        this.vLog("Verbindungsaufnahme mit " + uri + " fehlgeschlagen", ex, "bConnect");
                        arrKey = null;
                        bConnected = false;
                    }
                }
                // After all URIs have failed, the client stays disconnected and strError holds the
                // collected messages.
                if (!bConnected)
                {
                    m_bEstablishingConnection = false;
                    this.m_strConnectedAddress = "";
                    arrKey = null;

                    return false;
                }

                m_bEstablishingConnection = false;
                ((ICommunicationObject)this.m_pChannel).Closing += this.m_pConnection_Closed;
                // Channel Closing and factory Closed or Faulted all lead to vClose; the m_bClosing
                // guard keeps that from recursing when vClose itself closes the factory.
                this.m_pConnection.Closed += this.m_pConnection_Closed;
                this.m_pConnection.Faulted += this.m_pConnection_Closed;
                // TLS is judged from the suffix of the chosen address, so "…/logics_TLS" gives
                // true; the alternate-IP URIs built in bConnectToServerDyn keep the path and
                // therefore the suffix.
                this.m_bIsTLSConnection = this.m_strConnectedAddress.ToLower().EndsWith("_tls");
                if (this.m_bIsTLSConnection)
                {
                    vLog("Verbindung mit Transport Layer Security aufgebaut", 30);
                }
                else
                {
                    vLog("Verbindung ohne Transport Layer Security aufgebaut", 30);
                }
                // The connected flag is set only now, because bSendMessage refuses to send while
                // it is false and the translation request below needs it.
                this.bConnected = bConnected;
                using (SOHMemoryStream o = new SOHMemoryStream())
                {
                    // Sends an empty stream as the translation request; the stream then holds the
                    // reply, which is kept only when not empty.
                    if (this.bSendMessage("internal.translation", o))
                    {
                        if (o.Length > 0)
                        {
                            this.m_pTranslation = o.ToArray();
                        }
                    }
                }
                // Sends the logging request for a log switch turned on before connecting, either
                // by the command line or by bLogEnable.
                if (m_bConnected && m_bLogEnable)
                {
                    vSendLogEnable(true);
                }
                return true;
            }
            catch (Exception ex1)
            {
                // An unexpected exception tears down any half-built connection and closes the
                // progress dialog before the failure is reported.
                vClose();
                m_bEstablishingConnection = false;
                vProgressClose();
                vLog("Verbindungsaufnahme fehlgeschlagen 2", ex1, "bConnect");

                return false;
            }
        }

        /// <summary>
        /// Um die Variable des Nucleus zu erfragen[nur Lesend, bzw sollten sich die daten ändern gibt es eine Notification! GET.S/R/I/!{6.Programmname,7.Bereichsid,8.Variablenname,9.Bedingung});
        /// </summary>
        /// <param name="typename">Name der Funktion laut Enumeration</param>
        /// <param name="result">Rückgabeparameter</param>
        public bool bGet(string typename, out Object result)
        {
            // A request without payload; it is bSend with null data.
            return this.bSend(typename, null, out result);
        }

        /// <summary>
        /// Serialisiert und verschlüsselt die aktive Variable mit NucElements und schickt sie an den Nucleus/empfängt vom Nucleus eine Antwort und speichert diese in der aktiven Variablen
        /// </summary>
        /// <param name="typename">Die auszuführende Funktion am Server(gibfunktion,setfunktion,oder letzterer diese Oberfunktion von etwaig aufgerufenen Funktionen)</param>
        /// <param name="messageData">Das Datenobjekt mit dem der Befehl der angeforderten Funktion verarbeitet wird</param>
        /// <returns>False wenn ein Fehler aufgetreten ist, wenn ein Fehler aufgetreten ist kann der Fehler in strError nachgesehen werden</returns>
        public bool bSend(string typename, object messageData, out Object result)
        {
            // Serializes messageData into a fresh stream; bSendMessage replaces the stream's
            // content with the decrypted reply, which is deserialized when not empty.
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                using (SOHMemoryStream psSendInOut = new SOHMemoryStream())
                {
                    if (messageData != null)
                    {
                        bf.Serialize(psSendInOut, messageData);
                    }
                    result = null;
                    if (!this.bSendMessage(typename, psSendInOut))
                    {
                        return false;
                    }
                    // An empty reply gives a null result but still returns true.
                    if (psSendInOut.Length > 0)
                    {
                        psSendInOut.Position = (0L);
                        //Serilize Result
                        result = bf.Deserialize(psSendInOut);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                this.vLog("Fehler beim Serialisieren des Nachrichtenstreams.", e, "bSend");
                result = null;
                return false;
            }
        }

        /// <summary>
        /// Convenience overload for callers that need only success or failure and ignore the reply.
        /// </summary>
        public bool bSend(string typename, object messageData)
        {
            Object obj = null;
            return this.bSend(typename, messageData, out obj);
        }

        /// <summary>
        /// Serialisiert und verschlüsselt die aktive Variable mit NucElements und schickt sie an den Nucleus/empfängt vom Nucleus eine Antwort und speichert diese in der aktiven Variablen
        /// </summary>
        /// <param name="typename">Die auszuführende Funktion am Server(gibfunktion,setfunktion,oder letzterer diese Oberfunktion von etwaig aufgerufenen Funktionen)</param>
        /// <param name="inOut">Der Datenstrom mit der Nachricht, enthält danach die Antwort</param>
        /// <returns>False wenn ein Fehler aufgetreten ist, wenn ein Fehler aufgetreten ist kann der Fehler in strError nachgesehen werden</returns>
        public bool bSendMessage(string typename, SOHMemoryStream inOut)
        {
            try
            {
                string sCallID;
                // A fresh call ID per message lets the server tie together the chunks and polls
                // that belong to this exchange.
                Guid id = System.Guid.NewGuid();
                sCallID = id.ToString();
                inOut.Position = 0;

                if (!this.bConnected)
                {
                    Logdata.pLog.vAddLog("Keine Verbindung zum Server.", 10, "NT.Network.Communications.Client.bSendMessage");
                    return false;
                }

                using (CYTELOR.Network.Communications.Interface.Communication.MemoryLease memoryLease = new CYTELOR.Network.Communications.Interface.Communication.MemoryLease(this.m_pMemory))
                {
                    this.m_bSuspendLog = true;
                    // Without factory or channel the stream is emptied and false returned, so the
                    // caller never mistakes its own request for a reply.
                    if (m_pConnection == null)
                    {
                        inOut.vReset();
                        this.m_bSuspendLog = false;
                        return false;
                    }
                    if (this.m_pChannel == null)
                    {
                        inOut.vReset();
                        this.m_bSuspendLog = false;
                        return false;
                    }
                    //Encryption
                   
                        if (!CYTELOR.Network.Communications.Encryption.Encryption.bEncryptMessage(this.m_pAESKey, typename, inOut, memoryLease.pBuffer.pTempStream, !m_bEncryptionEnable)) //Alles Plaintext
                        {
                            inOut.vReset();
                            this.vLog("Can't encrypt message", 10);
                            this.m_bSuspendLog = false;
                            return false;
                        }
                    
                    // Locking on the channel object serializes concurrent callers, so chunk
                    // sequences and reply polls of different messages never interleave on the
                    // channel.
                    lock (this.m_pChannel)
                    {
                        try
                        {
                            
                            string error = "";
                            byte[] databack;
                            bool bNext;
                            ComDirection cd;
                            //SendMessaga
                            try
                            {
                                // A factory that is no longer open only fails the call; a channel
                                // that is no longer open also closes the whole client.
                                if (m_pConnection.State != CommunicationState.Opened)
                                {
                                    inOut.vReset();
                                    this.m_bSuspendLog = false;
                                    this.vLog("Connection allready closed.", 10);
                                    return false;
                                }

                                if (((ICommunicationObject)this.m_pChannel).State != CommunicationState.Opened)
                                {
                                    inOut.vReset();
                                    this.m_bSuspendLog = false;
                                    this.vLog("Connection allready closed.", 10);
                                    vClose();
                                    return false;
                                }
                            }
                            catch (Exception ex)
                            {
                                vLog("Fehler beim Prüfen des Verbindungsstatus.", ex, "bSendMessage");
                                return false;
                            }
                            databack = null;
                            bNext = false;
                            inOut.Position = 0;
                            cd = ComDirection.First;
                            // Sends the message in buffer-sized chunks. With a message of 2.5
                            // buffers, two full chunks go out with the last-chunk flag false, the
                            // first as First and the second as Next, then the remaining half
                            // buffer goes out with the flag true.
                            while (true)
                            {
                                
                                try
                                {
                                    
                                    // The channel and connection flag are checked before every
                                    // chunk, since the ping thread or a close event can end the
                                    // connection in between.
                                    if (((ICommunicationObject)this.m_pChannel).State != CommunicationState.Opened)
                                    {
                                        Logdata.pLog.vAddLog("Keine Verbindung zum Server.", 10, "NT.Network.Communications.Client.bSendMessage");
                                        return false;
                                    }
                                    if (!bConnected)
                                    {
                                        Logdata.pLog.vAddLog("Keine Verbindung zum Server.", 10, "NT.Network.Communications.Client.bSendMessage");
                                        return false;
                                    }
                                    long dataleft = inOut.Length - inOut.Position;
                                    if (dataleft > memoryLease.pBuffer.iBufferSize)
                                    {
                                        inOut.Read(memoryLease.pBuffer.pSendReceiveBuffer, 0, memoryLease.pBuffer.iBufferSize);
                                        if (!this.m_pChannel.Message(memoryLease.pBuffer.pSendReceiveBuffer, false, out databack, out bNext, cd, sCallID, out error))
                                        {
                                            this.vLog(error, 10);
                                            m_bErrorWhileEstablish = true;
                                            return false;
                                        }
                                        cd = ComDirection.Next; 
                                    }
                                    else
                                    {
                                        byte[] dat = null;
                                        // A final chunk of exactly one buffer reuses the lease
                                        // buffer; any smaller remainder gets an array of exactly
                                        // that length, so the server receives no stale bytes.
                                        if (dataleft == memoryLease.pBuffer.iBufferSize)
                                        {
                                            dat = memoryLease.pBuffer.pSendReceiveBuffer;
                                        }
                                        else
                                        {
                                            dat = new byte[dataleft];
                                        }

                                        inOut.Read(dat, 0, (int)dataleft);

                                        if (!this.m_pChannel.Message(dat, true, out databack, out bNext, cd, sCallID, out error))
                                        {
                                            this.vLog(error, 10);
                                            m_bErrorWhileEstablish = true;
                                            return false;
                                        }
                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An exception while sending chunks closes the whole client,
                                    // unlike a Message call that merely returns false.
                                    this.vLog("Fehler beim Übertragen der Nachricht in den Sendepuffer", ex, "bSendMessage");
                                    vClose();
                                    return false;
                                }
                            }
                            //Recieve Messages until finished
                            cd = ComDirection.Get;
                            // Poll back-off when the server has no data yet: five waits of 10 ms,
                            // three of 100 ms, one of 200 ms, then 500 ms for every further empty
                            // poll; the index is not reset when data arrives.
                            int[] waitTimes = new int[] { 10, 10, 10, 10, 10, 100, 100, 100, 200, 500 };
                            int waitIndex=0;
                            try
                            {
                                // Collects the reply, starting with any data that came back with
                                // the last send chunk.
                                memoryLease.pBuffer.pIOBuffer.vReset();
                                if (databack != null)
                                {
                                    memoryLease.pBuffer.pIOBuffer.Write(databack, 0, databack.Length);
                                }
                                // Polls with Get until the server reports no more data; each poll
                                // can return a piece of the reply or nothing.
                                while (bNext)
                                {
                                    if (!this.bConnected)
                                    {
                                        Logdata.pLog.vAddLog("Keine Verbindung zum Server.", 10, "NT.Network.Communications.Client.bSendMessage");
                                        return false;
                                    }
                                    if (!this.m_pChannel.Message(null, false, out databack, out bNext, cd, sCallID, out error))
                                    {
                                        this.vLog(error, 10);
                                        m_bErrorWhileEstablish = true;
                                        return false;
                                    }
                                    if (databack != null)
                                    {
                                        memoryLease.pBuffer.pIOBuffer.Write(databack, 0, databack.Length);
                                    }
                                    else
                                    {
                                        System.Threading.Thread.Sleep(waitTimes[waitIndex]);
                                        waitIndex++;
                                        if (waitIndex >= waitTimes.Length)
                                        {
                                            waitIndex = waitTimes.Length - 1;
                                        }
                                    }
                                }
                                memoryLease.pBuffer.pIOBuffer.Position = (0L);

                            }
                            catch (Exception ex)
                            {
                                this.vLog("Fehler beim Auslesen den Antwort", ex, "bSendMessage");
                                return false;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any other failure during the exchange empties the caller's stream
                            // and records the type name of the failed message.
                            inOut.vReset();
                            this.vLog("Fehler beim Senden einer Nachricht. Nachricht:" + typename, ex, "bSendMessage");
                            this.m_bSuspendLog = false;
                            return false;
                        }
                    }
                    //Entschlüsselung
                    inOut.vReset();
                    if (memoryLease.pBuffer.pIOBuffer != null && memoryLease.pBuffer.pIOBuffer.Length > 0)
                    {
                        memoryLease.pBuffer.pIOBuffer.WriteTo(inOut);
                        
                        
                         if (!CYTELOR.Network.Communications.Encryption.Encryption.bDecryptResult(this.m_pAESKey, inOut, memoryLease.pBuffer.pTempStream, !m_bEncryptionEnable)) //Alles Plaintext
                        {
                            inOut.vReset();
                            this.vLog("Fehler beim entschlüsseln des Ergebnisses", 10);
                            this.m_bSuspendLog = false;
                            return false;
                        }
                    }
                    // The stream is rewound so the caller can read the reply from its start.
                    inOut.Position = (0L);
                    this.m_bSuspendLog = false;
                }

                return true;
            }
            catch (Exception e)
            {
                this.vLog("Allgemeiner Fehler beim Senden einer Nachricht", e, "bSendMessage");
                return false;
            }
        }

        private bool bConnectToServerDyn(string logicName, string connectionPath, string programName)
        {
            try
            {
                // The bin folder is two levels up from the executable folder combined with
                // connectionPath; for an executable in X\bin and connectionPath "cfg" the combined
                // path is X\bin\cfg, so the result is X.
                string asemblyFile = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
                asemblyFile = Path.Combine(asemblyFile, connectionPath);
                m_strBinFolder = Path.GetDirectoryName(Path.GetDirectoryName(asemblyFile));
            }
            catch
            {
            }
            m_strAppName = logicName;//Wegen Resourcen

            string currentDir = AppDomain.CurrentDomain.BaseDirectory;

            string configfile = "";
            try
            {
                // A config folder set in the current user's registry takes priority; a missing or
                // empty value, or a registry error, falls back to the application base directory.
                string folder = Registry.GetValue(@"HKEY_CURRENT_USER\Software\ValroRio","ClientConfigFolder","") as string;
                if (folder != null)
                {
                    if (folder != String.Empty)
                    {
                        configfile = Path.Combine(folder, "Connection.cfg");
                    }
                }
            }
            catch
            {
                configfile = "";
            }

            // Search order for Connection.cfg: registry folder, application base directory,
            // connectionPath resolved against the process working directory, and finally
            // connectionPath resolved against the base directory.
            if (configfile != String.Empty)
            {
                if (!File.Exists(configfile))
                {
                    vLogs("Connection.cfg an " + configfile + " nicht gefunden", 15);
                    configfile = Path.Combine(currentDir, "Connection.cfg");
                }
            }
            else
            {
                configfile = Path.Combine(currentDir, "Connection.cfg");
            }


            if (!File.Exists(configfile))
            {
                vLogs("Connection.cfg an " + configfile + " nicht gefunden", 15);
                string asemblyFile = connectionPath;
                if (!Path.IsPathRooted(connectionPath))
                {
                    // Path.GetFullPath resolves a relative path against the process working
                    // directory, which can differ from the base directory used in the next step.
                    asemblyFile = Path.GetFullPath(connectionPath);
                }
                configfile = Path.Combine(asemblyFile, "Connection.cfg");

            }
            if (!File.Exists(configfile))
            {
                vLogs("Connection.cfg an " + configfile + " nicht gefunden", 15);
                string asemblyFile = connectionPath;
                if (!Path.IsPathRooted(connectionPath))
                {
                    asemblyFile = Path.Combine(currentDir, asemblyFile);
                }
                configfile = Path.Combine(asemblyFile, "Connection.cfg");

            }
            if (!File.Exists(configfile))
            {
                vLogs("Connection.cfg an " + configfile + " nicht gefunden", 15);
                vLogs("Laden der Verbindungseinstellungen: " + configfile + " nicht gefunden", 10);
                return false;
            }
            try
            {
                // Stores the folder of the file actually used, so other components can find the
                // same configuration.
                m_strClientConfigPath = Path.GetDirectoryName(configfile);
            }
            catch
            {
            }
            // The uppercase hex SHA-256 of the config file without dashes ties the cached local
            // URI to this exact file; when hashing fails the hash stays empty, which turns the
            // cache off in strGetLocalUri.
            string hash = "";
            try
            {
                byte[] configdata = File.ReadAllBytes(configfile);
                SHA256CryptoServiceProvider pSHA = new SHA256CryptoServiceProvider();
                hash = BitConverter.ToString(pSHA.ComputeHash(configdata)).Replace("-", "");

            }
            catch (Exception e)
            {
                Logdata.pLog.vAddLog("Hashberechnung der Connection.cfg fehlgeschlagen.", e, "NT.Network.Communications.Client.Client.bConnectToServer");
            }
            
            SSO saveScript = new SSO(""); //Wegen Guid
            saveScript.bIni = true;
            if (!saveScript.bLoad(configfile))
            {
                vLogs("Laden der Verbindungseinstellungen: " + configfile + " nicht gefunden", 10);
                return false;
            }
            vLogs("Connection.cfg von " + configfile + " geladen", 30);
            // The LocalServerPath entry is read and handed to every bConnect call.
            string serverpath = saveScript.strGetAttributeParam("LocalServerPath");
            List<string> serverUri = new List<string>();

            
            try
            {
                // Entries are applied in file order, so a later entry wins; a ConnectionSecurity
                // entry after WinSec overrides it.
                for (int i = 0; i < saveScript.pAttribute.Count; i++)
                {
                    SSA att = (SSA)saveScript.pAttribute[i];
                    if (att.bIsName("ServerUri"))
                    {
                        serverUri.Add(att.strGet(0));
                    }
                    if (att.bIsName("WinSec"))
                    {
                        // WinSec 1 selects "TLS;AES", 0 selects "AES", and any other value leaves
                        // the current list unchanged.
                        if (att.iGet(0) == 1)
                        {
                            m_strConnectionSecurity = "TLS;AES";
                        }
                        if (att.iGet(0) == 0)
                        {
                            m_strConnectionSecurity = "AES";
                        }

                    }
                    if (att.bIsName("ConnectionSecurity"))
                    {
                        m_strConnectionSecurity = att.strGet(0);
                    }
                    if (att.bIsName("TrustCertificate"))
                    {
                        m_bTrustAllCert = att.bGet(0);
                    }
                    if (att.bIsName("DNSIdentity"))
                    {
                        m_strDNSIdentity = att.strGet(0);
                    }
                    if (att.bIsName("ClientCertificatePath"))
                    {
                        m_strClientCertificate = att.strGet(0);
                    }
                    if (att.bIsName("ClientCertificatePass"))
                    {
                        m_strClientCertificatePass = att.strGet(0);
                    }
                }
            }
            catch (Exception ex)
            {
                vLog("Fehler beim Laden der Verbindungseinstellungen", ex, "bConnectToServerDyn");
                return false;
            }
            // Without at least one ServerUri entry there is nothing to connect to, so the method
            // fails before any network activity.
            if (serverUri.Count == 0)
            {
                vLogs("Fehler beim Verbinden mit dem Server.\r\nDer Netzwerkpfad zum Server (ServerUri) ist nicht angegeben", 10);
                return false;
            }
            string[] securitySettings = m_strConnectionSecurity.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            // Remembers whether TLS was tried; the cached local URI is cleared at the end only
            // when it was not.
            bool bFailOnTLSEndpoint = false;
            // Runs m_iMaxRetries + 1 passes over all modes with a one-second pause before each
            // repeat; the first successful mode returns immediately.
            for (int i = 0; i <= m_iMaxRetries; i++)
            {
                if (i > 0)
                {
                    System.Threading.Thread.Sleep(1000);
                }
                for (int k = 0; k < securitySettings.Length; k++)
                {
                    if (securitySettings[k].Equals("TLS", StringComparison.CurrentCultureIgnoreCase))
                    {
                        vLog("Verbindungsaufnahme mit TLS gestartet", 30);
                        bFailOnTLSEndpoint = true;

                        // A URI cached by an earlier alternate-IP success is tried first, but only
                        // when its stored hash matches the current config file.
                        string uriLocal = strGetLocalUri(hash);
                        List<string> uriTry = new List<string>();
                        if (!String.IsNullOrEmpty(uriLocal))
                        {
                            vLogs("Verbindungsversuch mit lokal gespeicherter Uri (TLS)\r\n" + uriLocal, 30);
                            uriTry.Add(uriLocal);
                            if (bConnect(uriTry, logicName, serverpath, null))
                            {
                                vLog("Verbindungsaufnahme mit TLS erfolgreich (lokale URI)", 30);
                                return true;
                            }
                        }
                        // The cache is removed once it failed or was absent, so a stale entry is
                        // not tried again on the next run.
                        this.vClearLocal();
                        uriTry.Clear();
                        for (int n = 0; n < serverUri.Count; n++)
                        {
                            uriTry.Add(serverUri[n] + "/ValroRio/logics_TLS");
                        }
                        if (bConnect(uriTry, logicName, serverpath, null))
                        {
                            vLog("Verbindungsaufnahme mit TLS erfolgreich", 30);
                            return true;
                        }
                        // DNS fallback looks only at the first configured server; loopback and
                        // non-DNS hosts cannot be resolved into alternatives.
                        Uri sourceUri = new Uri(uriTry[0]);

                        if (sourceUri.IsLoopback)
                        {
                            vLog("Adresse zeigt auf diesen Host (Loopback). Namensauflösung nicht möglich.", 10);
                        }
                        else if (sourceUri.HostNameType != UriHostNameType.Dns)
                        {
                            vLog("Hostname ist kein DNS Name. Namensauflösung nicht möglich", 10);
                        }
                        else
                        {
                            string dnsName = sourceUri.DnsSafeHost;
                            vLog("DNS-Name ist " + dnsName + ". Wandle in mögliche IP-Adressen", 30);
                            IPHostEntry alternativeHost = null;
                            try
                            {
                                alternativeHost = Dns.GetHostEntry(dnsName);
                                Logdata.pLog.vAddLog("Versuche mit aufgelösten Adressen zu verbinden.", 30);
                                // Each resolved address is tried alone with the original scheme,
                                // port and path; IPv6 addresses are wrapped in square brackets so
                                // they form a valid URI authority.
                                for (int a = 0; a < alternativeHost.AddressList.Length; a++)
                                {
                                    string alternate = alternativeHost.AddressList[a].ToString();
                                    if (alternate.Contains(":"))
                                    {
                                        alternate = "[" + alternate + "]";
                                    }
                                    string uri = sourceUri.Scheme + "://" + alternate + ":" + sourceUri.Port.ToString() + sourceUri.AbsolutePath;

                                    uriTry.Clear();
                                    uriTry.Add(uri);
                                    if (bConnect(uriTry, logicName, serverpath, null))
                                    {
                                        // A working alternate address is saved with the config
                                        // hash into the local cache file, so the next start tries
                                        // it first.
                                        SSO localSaveScript = new SSO("LocalConnectionConfig");
                                        localSaveScript.bIni = true;
                                        localSaveScript.vAddAtt("ServerUri", uri);
                                        localSaveScript.vAddAtt("Hash", hash);


                                        string localPath = this.strGetLocalPath();
                                        if (!String.IsNullOrEmpty(localPath))
                                        {
                                            if (!localSaveScript.bSave(localPath))
                                            {
                                                vLog("Schreiben der lokalen Connection.cfg unter " + localPath + " fehlgeschlagen.\r\n" + localSaveScript.strError, 10);
                                            }
                                        }
                                        vLog("Verbindungsaufnahme mit TLS erfolgreich (alternative IP)", 30);
                                        return true;
                                    }

                                }
                            }
                            catch (Exception ex2)
                            {
                                // A resolution error is logged and the method goes on to the next
                                // security mode.
                                Logdata.pLog.vAddLog("Fehler bei der DNS-Namensauflösung", ex2, "btn_Connect_Click");
                            }
                            vLog("Verbindungsaufnahme mit TLS fehlgeschlagen", 15);
                        }
                    }
                    // AES mode uses the plain endpoint, which bConnect opens without transport
                    // security, so protection rests on the session key layer.
                    if (securitySettings[k].Equals("AES", StringComparison.CurrentCultureIgnoreCase))
                    {
                        vLog("Verbindungsaufnahme mit AES gestartet", 30);
                        List<string> uriTry = new List<string>();
                        for (int n = 0; n < serverUri.Count; n++)
                        {
                            uriTry.Add(serverUri[n] + "/ValroRio/logics");
                        }
                        if (bConnect(uriTry, logicName, serverpath, null))
                        {
                            vLog("Verbindungsaufnahme mit AES erfolgreich", 30);
                            return true;
                        }
                        vLog("Verbindungsaufnahme mit AES fehlgeschlagen", 30);
                    }
                    // SSL mode uses the "_SSL" endpoint suffix with transport security and no
                    // client credentials.
                    if (securitySettings[k].Equals("SSL", StringComparison.CurrentCultureIgnoreCase))
                    {
                        vLog("Verbindungsaufnahme mit SSL-Verschlüsselung gestartet", 30);

                        List<string> uriTry = new List<string>();
                        uriTry.Clear();
                        for (int n = 0; n < serverUri.Count; n++)
                        {
                            uriTry.Add(serverUri[n] + "/ValroRio/logics_SSL");
                        }
                        if (bConnect(uriTry, logicName, serverpath, null))
                        {
                            vLog("Verbindungsaufnahme mit SSL-Verschlüsselung erfolgreich", 30);
                            return true;
                        }
                    }
                    if (securitySettings[k].Equals("CertStore", StringComparison.CurrentCultureIgnoreCase))
                    {
                        vLog("Verbindungsaufnahme mit Zertifikat aus Store gestartet", 30);
                        List<string> uriTry = new List<string>();
                        uriTry.Clear();
                        for (int n = 0; n < serverUri.Count; n++)
                        {
                            uriTry.Add(serverUri[n] + "/ValroRio/logics_Cert");
                        }
                        // The certificate store of the current user must already exist;
                        // OpenExistingOnly does not create it.
                        X509Store store = new X509Store(StoreLocation.CurrentUser);
                        try
                        {

                            store.Open(OpenFlags.OpenExistingOnly);
                            // A single certificate is used directly and any remembered selection
                            // is dropped; an empty store is only logged.
                            if (store.Certificates.Count == 1)
                            {
                                vRemoveRegistryCert();
                                if (bConnect(uriTry, logicName, serverpath, store.Certificates[0]))
                                {
                                    vLog("Verbindungsaufnahme mit Zertifikat aus Store erfolgreich", 30);
                                    return true;
                                }
                            }
                            else if (store.Certificates.Count == 0)
                            {
                                vRemoveRegistryCert();
                                vLogs("Verbindungsausnahme mit Clientzertifikat aus dem 'Eigene Zertifikate' store des aktuellen Benutzers ist fehlgeschlagen, da kein Zertifikat vorhanden war.", 15);
                            }
                            else
                            {
                                // With several certificates, the one remembered in the registry as
                                // "subject;thumbprint" is tried first, and the remembered entry is
                                // deleted when it fails.
                                X509Certificate2Collection certs = store.Certificates;
                                string selectedCertString = strGetRegistryCert();
                                for (int i1 = 0; i1 < store.Certificates.Count; i1++)
                                {
                                    if ((store.Certificates[i1].SubjectName.Name + ";" + store.Certificates[i1].GetCertHashString()).Equals(selectedCertString))
                                    {
                                        if (bConnect(uriTry, logicName, serverpath, store.Certificates[i1]))
                                        {
                                            vLog("Verbindungsaufnahme mit Zertifikat aus Store erfolgreich", 30);
                                            return true;
                                        }
                                        else
                                        {
                                            selectedCertString = "";
                                            vRemoveRegistryCert();
                                        }
                                    }
                                }
                                // Otherwise the user picks a certificate in a dialog; cancelling
                                // returns false immediately, skipping all remaining modes and
                                // retries.
                                X509Certificate2Collection selectedCerts = X509Certificate2UI.SelectFromCollection(certs, "Zertifikat auswählen", "Bitte wählen Sie das Zertifikat aus, mit dem Sie sich mit dem Server verbinden wollen", X509SelectionFlag.SingleSelection);
                                if (selectedCerts == null)
                                {
                                    return false;
                                }
                                if (selectedCerts.Count == 0)
                                {
                                    return false;
                                }
                                string cString = selectedCerts[0].SubjectName.Name + ";" + selectedCerts[0].GetCertHashString();
                                // A picked certificate is remembered in the registry only after a
                                // successful connection.
                                if (bConnect(uriTry, logicName, serverpath, selectedCerts[0]))
                                {
                                    vSetRegistryCert(cString);
                                    vLog("Verbindungsaufnahme mit Zertifikat aus Store erfolgreich", 30);
                                    return true;

                                }
                                else
                                {
                                    vLogs("Verbindungsaufnahme mit Zertifikat aus Zertifikatstore ist fehlgeschlagen", 15);
                                }
                            }
                            vLog("Verbindungsaufnahme mit Zertifikat aus Store fehlgeschlagen", 30);
                        }
                        finally
                        {
                            // The store is closed on every path, including the early returns.
                            store.Close();
                        }
                        
                    }
                    if (securitySettings[k].Equals("CertPath", StringComparison.CurrentCultureIgnoreCase))
                    {
                        vLog("Verbindungsaufnahme mit Zertifikat aus Datei gestartet", 30);
                        if (!String.IsNullOrEmpty(m_strClientCertificate))
                        {
                            try
                            {
                                List<string> uriTry = new List<string>();
                                uriTry.Clear();
                                for (int n = 0; n < serverUri.Count; n++)
                                {
                                    uriTry.Add(serverUri[n] + "/ValroRio/logics_Cert");
                                }
                                X509Certificate2 cert = null;
                                string pw = this.m_strClientCertificatePass;
                                // Loads the certificate file with the configured password; a bad
                                // path or password throws and is logged at level 15, and the next
                                // mode is tried.
                                cert = new X509Certificate2(this.m_strClientCertificate, pw); 
                                if (bConnect(uriTry, logicName, serverpath, cert))
                                {
                                    vLog("Verbindungsaufnahme mit Zertifikat aus Datei erfolgreich", 30);
                                    return true;
                                }    
                            }
                            catch (Exception e)
                            {
                                vLogs("Verbindungsaufnahme mit Zertifikat aus einem Pfad ist fehlgeschlagen\r\n" + e.ToString(), 15);
                            }
                        }
                        else
                        {
                            vLogs("Verbindungsaufnahme mit Zertifikat aus einem Pfad ist nicht möglich, da der Pfad nicht angegeben ist", 15);
                        }
                    }
                }
            }
            if (!bFailOnTLSEndpoint)
            {
                this.vClearLocal();
            }
            // This point is reached only after every mode and retry has failed, so the result
            // reflects only whether some earlier path left the client connected.
            if (!this.m_bConnected)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Finishes the connection: decrypts the session key, sends the encrypted
        /// "CreateConnection" message with application name and build, reads the reply and starts
        /// the ping thread.
        /// </summary>
        private bool bEstablishSaveConnect(string logic, byte[] encryptionKeyAsArray, ref string error, string priv, string pub)
        {
            using (CYTELOR.Network.Communications.Interface.Communication.MemoryLease memoryLease = new CYTELOR.Network.Communications.Interface.Communication.MemoryLease(this.m_pMemory))
            {
                
                try
                {
                    // Cleared here because bSendMessage may set it during establishment; it is
                    // checked again after the ping thread starts.
                    this.m_bErrorWhileEstablish = false;
                    // No key from the server switches the message layer to plaintext for this
                    // connection.
                    if (encryptionKeyAsArray == null)
                    {
                        this.m_bEncryptionEnable = false;
                        vLog("Zusätzliche AES Verschlüsselung deaktiviert", 30);
                    }
                    if (this.m_bEncryptionEnable)
                    {
                        vLog("AES Schlüssel entschlüsseln", 30);
                        //aes Schlüssel entveschlüsseln
                        m_pAESKey = CYTELOR.Network.Communications.Encryption.Encryption.pDecryptFromPrivateKey(priv, encryptionKeyAsArray, "<RSAKeyValue><Modulus>SERVER_PUBLIC_KEY_PLACEHOLDER</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
                        if (m_pAESKey == null)
                        {
                            error = "Keinen AES Schlüssel erhalten";
                            this.vLog(error, 10);
                            m_bErrorWhileEstablish = true;
                            return false;
                        }
                    }

                    //for verschlüsselte Verbindung
                    int iVer = Process.GetCurrentProcess().MainModule.FileVersionInfo.FileBuildPart;
                    // Under the Visual Studio hosting process, a debugger or with version checks
                    // switched off, build -1 is sent instead of the real build number.
                    if (Process.GetCurrentProcess().MainModule.FileVersionInfo.FileName.ToLower().Contains(".vshost.") || System.Diagnostics.Debugger.IsAttached || m_bDisableVersionCheck)
                    {
                        iVer = -1;
                    }
                    // The authentication record carries the application name and build; it is
                    // serialized into the lease's IO buffer.
                    SSO e = new SSO("Auth");
                    e.vAddAtt("AppType", logic);
                    e.vAddAtt("BuildNumber", iVer);                    
                    memoryLease.pBuffer.pIOBuffer.vReset();
                    byte[] arrText = e.pSave();
                    memoryLease.pBuffer.pIOBuffer.Write(arrText, 0, arrText.Length);

                    vLog("Verschlüsselte Verbindung herstellen", 30);
                    
                    if (!CYTELOR.Network.Communications.Encryption.Encryption.bEncryptMessage(this.m_pAESKey, "CreateConnection", memoryLease.pBuffer.pIOBuffer, memoryLease.pBuffer.pTempStream, !m_bEncryptionEnable))
                    {
                        error = "Can't encrypt connection attempt";
                        this.vLog(error, 10);
                        m_bErrorWhileEstablish = true;
                        return false;
                    }
                    // An empty result from encryption would send nothing, so it counts as a failed
                    // attempt.
                    if(memoryLease.pBuffer.pIOBuffer.Length == 0)
                    {
                        error = "Can't encrypt connection attempt";
                        this.vLog(error, 10);
                        m_bErrorWhileEstablish = true;
                        return false; 
                    }
                    byte[] databack = null;
                    bool bNext = false;
                    memoryLease.pBuffer.pIOBuffer.Position = 0;
                    ComDirection cd = ComDirection.First;
                    // Same chunking as bSendMessage, but with an empty call ID and without any
                    // state checks between chunks.
                    while (true)
                    {
                        long dataleft = memoryLease.pBuffer.pIOBuffer.Length - memoryLease.pBuffer.pIOBuffer.Position;
                        if (dataleft > memoryLease.pBuffer.iBufferSize)
                        {
                            memoryLease.pBuffer.pIOBuffer.Read(memoryLease.pBuffer.pSendReceiveBuffer, 0, memoryLease.pBuffer.iBufferSize);
                            if (!this.m_pChannel.Message(memoryLease.pBuffer.pSendReceiveBuffer, false, out databack, out bNext, cd, "", out error))
                            {
                                this.vLog(error, 10);
                                m_bErrorWhileEstablish = true;
                                return false;
                            }
                            cd = ComDirection.Next; 
                        }
                        else
                        {
                            byte[] dat = new byte[dataleft];

                            memoryLease.pBuffer.pIOBuffer.Read(dat, 0, (int)dataleft);

                            if (!this.m_pChannel.Message(dat, true, out databack, out bNext, cd, "", out error))
                            {
                                this.vLog(error, 10);
                                m_bErrorWhileEstablish = true;
                                return false;
                            }
                            break;
                        }
                    }
                    //Daten vom Server lesen
                    cd = ComDirection.Get;

                    // Reads the rest of the reply without waits between polls; the reply content
                    // is collected but not inspected.
                    memoryLease.pBuffer.pIOBuffer.vReset();
                    if (databack != null)
                    {
                        memoryLease.pBuffer.pIOBuffer.Write(databack, 0, databack.Length);
                    }

                    while (bNext)
                    {
                        if (!this.m_pChannel.Message(null, false, out databack, out bNext, cd, "", out error))
                        {
                            this.vLog(error, 10);
                            m_bErrorWhileEstablish = true;
                            return false;
                        }
                        if (databack != null)
                        {
                            memoryLease.pBuffer.pIOBuffer.Write(databack, 0, databack.Length);
                        }
                    }

                    //Ping Thread starten
                    lock (this.m_pLockPing)
                    {
                        // Any older ping thread is stopped and joined before a new one starts, so
                        // only one ping loop runs per client.
                        if (this.m_pPingTimer != null)
                        {
                            this.m_bClosePing = true;
                            this.m_pPingTimer.Join();
                            this.m_pPingTimer = null;
                        }
                        this.m_pPingTimer = new Thread(vSendPing);
                        this.m_pPingTimer.IsBackground = true;
                        this.m_pPingTimer.Start();
                    }

                    //Ab hier muß die Logik auf der Datenbank stehen
                    Logdata.pLog.vAddLog("Programm " + Process.GetCurrentProcess().MainModule.ModuleName + " gestartet", 20, "NT.Network.Communications.Client.Client");

                    // Besides this method, bSendMessage sets the flag when a Message call fails,
                    // so such a failure during establishment also ends here.
                    if (this.m_bErrorWhileEstablish)
                    {
                        error += this.m_strError;
                        lock (this.m_pLockPing)
                        {
                            this.m_bClosePing = true;
                            this.m_pPingTimer.Join();
                            this.m_pPingTimer = null;
                        }
                        return false;
                    }

                    string fileVersions = Process.GetCurrentProcess().MainModule.FileVersionInfo.ToString();
                    Logdata.pLog.vAddLog("Version Info: " + fileVersions, 20, "NT.Network.Communications.Client.Client");

                    string verbTxt = "Verbunden mit Server " + this.m_strConnectedAddress + "\r\nLogik: " + logic;

                    Logdata.pLog.vAddLog(verbTxt, 20, "NT.Network.Communications.Client.Client");

                    // The local-server line is logged only when bIsLocal is set.
                    if (this.bIsLocal)
                    {
                        Logdata.pLog.vAddLog("Server lokal gestartet von " + this.m_strLocalServer, 20, "NT.Network.Communications.Client.Client");
                    }
                    

                    // Checked a second time after logging, stopping the ping thread only if it
                    // still exists.
                    if (this.m_bErrorWhileEstablish)
                    {
                        error += this.m_strError;
                        lock (this.m_pLockPing)
                        {
                            if (this.m_pPingTimer != null)
                            {
                                this.m_bClosePing = true;
                                this.m_pPingTimer.Join();
                                this.m_pPingTimer = null;
                            }
                        }
                        return false;
                    }

                  
                    return true;
                }
                catch (Exception ex)
                {
                    vLog("Fehler bei Verbindungsaufnahme", ex, "bEstablishSaveConnect");
                    this.m_bErrorWhileEstablish = true;
                    return false;
                }
            }
        }

        /// <summary>
        /// Shared handler for channel Closing and factory Closed and Faulted; it closes the whole
        /// client and its progress dialog.
        /// </summary>
        private void m_pConnection_Closed(object sender, EventArgs e)
        {
            this.vClose();
        }

        /// <summary>
        /// Builds the path of the local cache file below the user's local application data folder,
        /// creating the subfolder when needed; returns an empty string when any step fails.
        /// </summary>
        private string strGetLocalPath()
        {
            try
            {
                String folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                if (String.IsNullOrEmpty(folder))
                {
                    return "";
                }
                string folderPath = Path.Combine(folder, "ValroRio\\AppServerConnect");
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }
                return Path.Combine(folderPath,"LocalConnection.cfg");
            }
            catch (Exception ex)
            {
                Logdata.pLog.vAddLog("Pfad zur lokalen Connection.cfg konnte nicht gebildet werden.", ex, "NT.Network.Communications.Client.Client.bConnectToServer");
                return "";
            }
        }

        /// <summary>
        /// Returns the first cached ServerUri only when the cached Hash equals the given hash; an
        /// empty hash, a missing file or any error gives an empty string.
        /// </summary>
        private string strGetLocalUri(string hash)
        {
            
                if (hash != String.Empty)
                {
                    string localPath = this.strGetLocalPath();
                    if (String.IsNullOrEmpty(localPath))
                    {
                        return "";
                    }
                    try
                    {
                        if (File.Exists(localPath))
                        {
                            SSO saveScript = new SSO("");
                            saveScript.bIni = true;
                            if (!saveScript.bLoad(localPath))
                            {
                                vLogs("Laden der lokalen Verbindungseinstellungen: " + localPath + " nicht gefunden", 10);
                            }
                            else
                            {
                                if (saveScript.strGetAttributeParam("Hash").Equals(hash))
                                {
                                    for (int i = 0; i < saveScript.pAttribute.Count; i++)
                                    {
                                        SSA att = (SSA)saveScript.pAttribute[i];
                                        if (att.bIsName("ServerUri"))
                                        {
                                            return att.strGet(0);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logdata.pLog.vAddLog("Lokale Connection.cfg konnte nicht gefunden werden.\r\n" + localPath, ex, "NT.Network.Communications.Client.Client.bConnectToServer");

                    }
                }
            
            return "";
        }

        /// <summary>
        /// Deletes the local cache file when it exists; a failure is logged and appended to
        /// strError.
        /// </summary>
        private void vClearLocal()
        {
            string local = this.strGetLocalPath();
            if (String.IsNullOrEmpty(local))
            {
                return;
            }
            try
            {
                if (!File.Exists(local))
                {
                    return;
                }

                File.Delete(local);
            }
            catch (Exception e)
            {
                vLog("Fehler beim Löschen der lokalen Connection.cfg von " + local, e, "vClearLocal");
            }
        }

        /// <summary>
        /// Reads the remembered certificate string; a missing value gives the empty default, and an
        /// error while reading is logged and gives an empty string.
        /// </summary>
        private string strGetRegistryCert()
        {
            try
            {
                return Registry.GetValue(@"HKEY_CURRENT_USER\Software\ValroRio", "Clientcertificate", "").ToString();
            }
            catch (Exception e)
            {
                vLog("Clientzertifikatstring konnte nicht aus der Registry gelöscht werden", e, "vSetRegistryCert");
                return "";
            }
        }

        /// <summary>
        /// Deletes the remembered certificate string without complaining when the value is absent;
        /// other errors are logged and otherwise ignored.
        /// </summary>
        private void vRemoveRegistryCert()
        {
            try
            {
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\ValroRio", true))
                {
                    key.DeleteValue("Clientcertificate", false);
                }
            }
            catch (Exception e)
            {
                vLog("Clientzertifikatstring konnte nicht aus der Registry gelöscht werden", e, "vSetRegistryCert");
            }
        }

        private void vSetRegistryCert(string selectedCertString)
        {
            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\ValroRio", "Clientcertificate", selectedCertString);
            }
            catch (Exception e)
            {
                vLog("Clientzertifikatstring konnte nicht in die Registry geschrieben werden", e, "vSetRegistryCert");
            }
        }

        /// <summary>
        /// Logs with the exception under the given category and always appends the text to
        /// strError, separated by CRLF from earlier text.
        /// </summary>
        private void vLog(string text, Exception ex, string categorie)
        {
            Logdata.pLog.vAddLog(text, ex, "NT.Network.Communications.Client." + categorie);
            if (this.m_strError != String.Empty)
            {
                this.m_strError += "\r\n";
            }
            this.m_strError += text;
        }

        /// <summary>
        /// Empty text is skipped. Only levels below 15 also reach strError, so a level 10 message
        /// is returned to callers while levels 15 and 30 only go to the log.
        /// </summary>
        private void vLog(string text, int level)
        {
            if (text == String.Empty)
            {
                return;
            }
            Logdata.pLog.vAddLog(text, level, "NT.Network.Communications.Client.Client");
            if (level < 15)
            {
                if (this.m_strError != String.Empty)
                {
                    this.m_strError += "\r\n";
                }
                this.m_strError += text;
            }
        }

        #region Ping
        /// <summary>
        /// Checks the stop flag once per second and pings when three minutes have passed since the
        /// last ping; a failing ping closes the client and ends the loop through the stop flag.
        /// </summary>
        private void vSendPing()
        {
            try
            {
                while (true)
                {
                    if (this.m_bClosePing || Thread.CurrentThread.ThreadState == System.Threading.ThreadState.AbortRequested)
                    {
                        break;
                    }
                    DateTime date = DateTime.Now;
                    if (this.m_dtLastPing.AddMinutes((double)3) > date)
                    {
                        //Sleep keine Notwendigkeit eines Pings
                        Thread.Sleep(1000);

                        continue;
                    }
                    else
                    {
                        // The timestamp is updated before the ping, so a slow ping does not cause
                        // an immediate second one.
                        this.m_dtLastPing = date;
                        this.bPing();
                    }

                }
            }
            catch (ThreadAbortException)
            {
                // A thread abort still closes the client and is then cancelled, so the method can
                // finish normally.
                this.vClose();
                Thread.ResetAbort();
            }
            catch
            {
                this.vClose();
            }
            // Clears the stop flag so the next ping thread started by bEstablishSaveConnect does
            // not stop at once.
            m_bClosePing = false;
        }
        #endregion Ping

        #region IDispose

        /// <summary>
        /// Eigentliches Dispose
        /// </summary>
        public void Dispose()
        {
            // Disposing only closes the connection and the progress dialog.
            this.vClose();
        }


        #endregion

        #region LogEnable

        /// <summary>
        /// Gibt an ob beim Server nachzufragen ist ob Notifications zum loggen gesendet werden sollen
        /// </summary>
        public bool bLogEnable
        {
            // The setter tells the server right away when connected; otherwise bConnect sends the
            // request after the next successful connect.
            get
            {
                return this.m_bLogEnable;
            }
            set
            {
                this.m_bLogEnable = value;
                if (this.m_bConnected)
                {
                    this.vSendLogEnable(this.m_bLogEnable);
                }
            }
        }

        /// <summary>
        /// Fordert vom Server Notifications zu senden.
        /// </summary>
        /// <param name="enable">Aussenden ja / nein</param>
        private void vSendLogEnable(bool enable)
        {
            // Fire-and-forget; failures are only logged through bSend.
            bSend("internal.logenable", enable);//Don't need to know the result
        }
        #endregion LogEnable

        /// <summary>
        /// Sendet eine Nachricht vom Server in das Event OnReceivedNotification
        /// </summary>
        /// <param name="notification">Benachrichtigung</param>
        internal void vReceivedNotification(Interface.Callback.ClientNotification notification)
        {
            // Called with notifications pushed by the server; exceptions thrown by handlers are
            // swallowed so they do not reach the callback channel.
            try
            {
                Logdata.pLog.vAddLog("Benachrichtigung vom Server empfangen: " + notification.iNotification.ToString(), 30, "NT.Network.Communications.Client.Client.vReceivedNotification");
                if (this.OnReceivedNotification != null)
                {
                    this.OnReceivedNotification(notification);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Funktion für die Klasse bei Clientverbindungsabbruch auf dem Client ausgeführt wird
        /// </summary>
        public delegate void delConnectionClosed();
        /// <summary>
        /// Funktion die bei einer Notification aufgerufen wird. Gibt dir die bekamme Nachricht zurück.
        /// </summary>
        /// <param name="notification">Die Nachricht vom Server</param>
        public delegate void delReceivedNotification(Interface.Callback.ClientNotification notification);
    }
}
