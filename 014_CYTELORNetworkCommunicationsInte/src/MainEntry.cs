using System;
using System.Collections.Generic;
using Logdata = CYTELOR.Log.Logdata;
using CYTELOR.Network.Communications.Encryption;
using CYTELOR.Network.Communications.Interface.DataObjects;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Collections.Specialized;
using System.Net;

namespace CYTELOR.Network.Communications.Interface
{
    /// <summary>
    /// Derives from MarshalByRefObject so the host can call the module across an AppDomain boundary
    /// through a proxy instead of copying it.
    /// </summary>
    public abstract class MainEntry : MarshalByRefObject, ILogic, IDisposable
    {
        /// <summary>
        /// Tracks whether pLog_OnLog is subscribed, so enable and disable never add or remove the
        /// handler twice.
        /// </summary>
        private bool m_bClientLogEnable = false;
        /// <summary>
        /// The list also serves as the lock object shared by the log handler, pGetLogs and
        /// vSetLogEnable.
        /// </summary>
        private List<LogMessage> m_pClientLogs = new List<LogMessage>();

        /// <summary>
        /// User-Method; Tritt auf, wenn eine Nachricht abgeholt werden kann. Nachrichtenverteiler.
        /// </summary>
        /// <param name="messageType">Typ der Nachricht</param>
        /// <param name="messageData">Quellstream der Nachricht. Kann auch null sein</param>
        /// <param name="result">Rückgabepacket für die Nachricht. Kann auch null sein</param>
        /// <returns>true, bei akzeptierter Nachricht</returns>
        public abstract bool bMessageReceived(Queue<string> messageType, SOHMemoryStream messageData, out byte[] result);

        /// <summary>
        /// User-Method; Nachrichtenverteiler für generische Interfaces
        /// </summary>
        /// <param name="messageType">Nachrichtentype des generischen Interfaces</param>
        /// <param name="messageData">Rohdaten</param>
        /// <param name="result">Rückgabewert als Bytearray</param>
        /// <returns>true, wenn eine Nachricht akzeptiert wird</returns>
        public abstract bool bGenericMessageReceived(Queue<string> messageType, SOHMemoryStream messageData, out byte[] result);

        /// <summary>
        /// User-Method; Gibt beim Aufruf den Fehlerstring der letzten Operation zurück. Fehler von was auch immer.
        /// </summary>
        /// <param name="error">Fehlerstring</param>
        /// <returns>true, wenn ein Fehler vorliegt. Sonst false.</returns>
        public abstract string strError { get; }

        /// <summary>
        /// User-Method; Wird dLL-seitig implementiert; Diese Funktion wird genau einmalig nach dem Laden aufgerufen.
        /// Alle Instanzierungen, die nur im Cache nötig sind, werden hiervon durchgeführt.
        /// </summary>
        /// <param name="config">Configdaten</param>
        /// <returns>true, bei Erfolg</returns>
        public abstract bool bInit();

        /// <summary>
        /// User-Method; Wird dLL-seitig implementiert; Gibt in der Ableitung dieser Klasse an, ob die Logik direkt nach dem Laden intialisiert werden darf.
        /// In dieser Phase stehen keine VelleTix-Funktionalitäten bereit (Datenbank ...).
        /// Ist der Rückgabewert false, wird die Funktion bInit des Interfaces direkt unmittelbar aufgerufen.
        /// Ist der Rückgabewert true, wird die Funktion erst aufgerufen, wenn der erste Client auf eine Methode der Interface-Dll zugreifen will.
        /// </summary>
        /// <returns>true, wenn Intialisierung direkt nach dem Laden erfolgen soll. Sonst false.</returns>
        public abstract bool bInitForCache();

        /// <summary>
        /// Diese Funktion wird direkt nach dem Laden der Logik als einzigstes aufgerufen.
        /// Wenn TRUE zurück gegeben wird, wird die Logik automatisch in den Logikcache aufgenommen.
        /// Die Anweisungen sind nur der bInit-FUnktion angemessen.
        /// </summary>
        /// <returns>true, wenn im Logikcache</returns>
        public abstract bool bRunAtOnce { get; }

        /// <summary>
        /// User-Method; Wird dLL-seitig implementiert; Diese Funktion wird vom Nutzer vom Programm aufgerufen, wenn die Logik nicht mehr gebraucht wird und
        /// zerstört wird. Es sollten hier alle Cachespeicher, alle globalen Variablen, Datenbankverbindungen usw. beendet
        /// und gelöscht werden, da das Stoppen nicht durch einen Destruktor geschieht, weil das Entladen auf anderem Wege nicht mehr
        /// möglich ist!/// 
        /// </summary>
        public abstract void vClose();

        /// <summary>
        /// User-Method; gibt den Namen der Logik wieder
        /// </summary>
        public abstract string strLogicName { get; }

        /// <summary>
        /// User-Method; eindeutige ID der Logik
        /// </summary>
        public abstract string strIdk { get; }

        /// <summary>
        /// User-Method; Wird dLL-seitig implementiert; Wird vom Kern beim Laden der Dll aufgerufen, wenn die Generierung aus den Dateihandles und zugehörigen Streams von
        /// Datenbehälterobjekten (Datenbehälterobjekte vorher instanzieren und mit Daten versehen) fehlschlug.
        /// Soll der Versuch unternommen werden, die Logik mittels Datenbankkonstruktor zu generieren, muss hier true angegeben werden.
        /// </summary>
        /// <returns>true, wenn der Initialisierungsvorgang mittels Datenbank erfolgen soll</returns>
        protected abstract bool bInitEnvironment();

        /// <summary>
        /// User-Method; Wird dLL-seitig implementiert; Gibt die Versionsnummer der implementierten Logik zurück
        /// FORMAT: "vHauptrelease.Releasezähler.Bugfixzähler" zum Beispiel "1.3.2" oder "1.4.7" oder "2.0.0"
        /// Der erste Packt ist immer nummerisch und kann deshalb in ein Integer geparst werden
        /// </summary>
        public abstract SortedList<string, int> iVersion { get; }

        /// <summary>
        /// User-Method; Wird dLL-seitig implementiert; Diese Funktion wird aufgerufen, wenn die Clientverbindung zum Server getrennt werden soll.
        /// Es muss die Datenbankverbindung geschlossen werden und alle Reservierungen aufgehoben werden
        /// </summary>
        public abstract void vCloseDBConnections();

        public MainEntry()
        {
            // The last constructed instance wins the static pMain; with several logics in one
            // AppDomain it points at the newest.
            m_pMain = this;
            // Both domain events only clear m_bAlive so the host sees the module as dead; neither
            // handler is ever removed.
            AppDomain.CurrentDomain.ProcessExit += new EventHandler(CurrentDomain_ProcessExit);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        }

        /// <summary>
        /// gibt das ConfigDataobjekt zurück
        /// </summary>
        public ConfigData pConfigData
        {
            get { return m_pConfigData; }
            set { m_pConfigData = value; }
        }

        public System.Security.Principal.IIdentity pIdentity
        {
            // Throws NullReferenceException if read before bInitFirst or bInitCache has set the
            // config object.
            get { return m_pConfigData.pIdentity; }
        }

        public byte[] pOrganisation
        {
            get { return m_pConfigData.pOrganisation; }
        }

        public byte[] pLicense
        {
            get { return m_pConfigData.pLicense; }
        }

        public string strUserID
        {
            get { return m_pConfigData.strUserID; }
        }

        /// <summary>
        /// Null until bInitFirst runs; bInitCache does not set it.
        /// </summary>
        public byte[] pCommunicationKey
        {
            get { return m_pCommunicationKey; }
        }

        public void vSetLogEnable(bool enable)
        {
            lock (m_pClientLogs)
            {
                // Any switch, even to the same state, drops entries not yet fetched.
                m_pClientLogs.Clear();
            }
            if (enable)
            {
                if (!m_bClientLogEnable)
                {
                    // Subscribe only on a false-to-true change; a repeat enable must not add a
                    // second handler, which would record every entry twice.
                    Logdata.pLog.OnLog += new Logdata.delOnLog(pLog_OnLog);
                }
                m_bClientLogEnable = true;
            }
            else
            {
                if (m_bClientLogEnable)
                {
                    // Removing via a new delegate works because delegate equality compares target
                    // and method, not the delegate instance.
                    Logdata.pLog.OnLog -= new Logdata.delOnLog(pLog_OnLog);
                }
                m_bClientLogEnable = false;
            }
        }

        public List<LogMessage> pGetLogs()
        {
            List<LogMessage> message = null;
            lock (m_pClientLogs)
            {
                // Copy and clear happen under one lock, so an entry logged meanwhile lands either
                // in this batch or in the next, never lost or sent twice.
                message = new List<LogMessage>(m_pClientLogs);
                m_pClientLogs.Clear();
            }
            return message;
        }

        public bool MessageReceived(Queue<string> messageType, SOHMemoryStream messageData, out byte[] result)
        {
            // Peek throws InvalidOperationException on an empty queue, and a null queue throws as
            // well; the token is left in place for the generic handler.
            if (messageType.Peek().Equals("gmr"))
            {
                // Generic messages get the caller's stream directly, with its current position and
                // no copy.
                return bGenericMessageReceived(messageType, messageData, out result);
            }
            SOHMemoryStream ms = null;
            if (messageData != null)
            {
                // Normal messages get a private copy starting at 0, so the handler can read or
                // change it without moving the caller's stream.
                ms = new SOHMemoryStream();
                // WriteTo copies the whole underlying buffer regardless of the source's Position.
                messageData.WriteTo(ms);
                ms.Seek(0, SeekOrigin.Begin);
            }
            return bMessageReceived(messageType, ms, out result);
        }

        #region System-Methods

        /// <summary>
        /// System-Method; wird durch die Klasse "Logic_Manager" benutzt, um die Wirtsklasse zu initialisieren. 
        /// </summary>
        /// <param name="communicationKey"></param>
        /// <param name="pConfig">Configuartionsdatenobjekt</param>
        /// <returns>true, bei Erfolg</returns>
        public bool bInitFirst(byte[] communicationKey, ConfigData pConfig)
        {
            // Config and key must be set before bInit, because bInit may read pConfigData and
            // pCommunicationKey.
            m_pConfigData = pConfig;
            m_pCommunicationKey = communicationKey;
            // The generated name is not used further in this method.
            string file = Guid.NewGuid().ToString();
            return bInit();
        }

        /// <summary>
        /// System-Method; degradierte Wirtsklasse zu der eigentlichen Wirtsklasse "MainData" für Cachezwecke
        /// </summary>
        /// <param name="pConfig">Configdaten</param>
        /// <returns>true, bei Erfolg</returns>
        public bool bInitCache(ConfigData pConfig)
        {
            m_pConfigData = pConfig;
            string file = Guid.NewGuid().ToString();
            // Environment setup must succeed before bInitForCache; on failure the cache init is
            // skipped and false returned.
            if (!bInitEnvironment())
            {
                return false;
            }
            return bInitForCache();
        }

        /// <summary>
        /// System-methode - gibt das Bool für den Lebenszustand der Dll-Instanz zurück
        /// </summary>
        /// <returns></returns>
        public bool bIsAlive()
        {
            return m_bAlive;
        }
        public int iBuildVersion
        {
            get
            {
                // Reads the file version of the assembly of the derived type, so each module
                // reports its own build; Location is empty for assemblies loaded from bytes, which
                // makes this lookup throw.
                return FileVersionInfo.GetVersionInfo(Assembly.GetAssembly(this.GetType()).Location).FileBuildPart;
            }
        }
        #endregion

        #region Member-Variabeln
        private CYTELOR.Network.Communications.Interface.DataObjects.ConfigData m_pConfigData;
        private byte[] m_pCommunicationKey;
        #endregion

        /// <summary>
        /// Static, so any code in the same AppDomain can reach the most recently created logic.
        /// </summary>
        public static MainEntry pMain
        {
            get { return m_pMain; }
        }
        private static MainEntry m_pMain;

        public string strServerUrl
        {
            get { return m_pConfigData.strServerUrl; }
        }

        public bool bAlive
        {
            get { return m_bAlive; }
            set { m_bAlive = value; }
        }
        private bool m_bAlive = true;

        /// <summary>
        /// Returning null gives the remoting object an infinite lease, so the proxy is not
        /// disconnected after idle time; the instance lives until its AppDomain is unloaded.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        private void CurrentDomain_ProcessExit(object sender, EventArgs e)
        {
            m_bAlive = false;
        }
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            m_bAlive = false;
        }

        public void vSetTranslation(byte[] translation, int language)
        {
            vLoadTranslation(translation, language);
        }

        /// <summary>
        /// Default does nothing; modules override it to load their translations.
        /// </summary>
        public virtual void vLoadTranslation(byte[] translation, int language)
        { }

        #region IDisposable Member

        /// <summary>
        /// Marks dead and logs before vClose, so a status check during shutdown already sees false;
        /// the log handler and domain events stay subscribed.
        /// </summary>
        public void Dispose()
        {
            m_bAlive = false;
            // strLogicName is abstract, so the derived type must be able to answer it during
            // disposal.
            Logdata.pLog.vAddLog("Logik " + this.strLogicName + " Disposed", 10);
            vClose();
        }

        #endregion

        /// <summary>
        /// Runs on whatever thread logs, hence the lock on the shared list.
        /// </summary>
        void pLog_OnLog(DateTime dt, string text, int level, string kategorie)
        {
            lock (m_pClientLogs)
            {
                m_pClientLogs.Add(new LogMessage(dt, text, level, kategorie));
            }
        }

        /// <summary>
        /// Wraps the overridable handler so an exception becomes a 500 reply with the exception
        /// text in the "error" header, instead of crossing the domain boundary.
        /// </summary>
        public WebRequestReturn pCWebRequest(string command, bool isGet, byte[] post, NameValueCollection getData, WebHeaderCollection header)
        {
            try
            {
                return pControlWebRequest(command, isGet, post, getData, header);
            }
            catch (Exception e)
            {
                Logdata.pLog.vAddLog("Exception bei WebRequest", e, "CYTELOR.Network.Communications.Interface.MainEntry.pCWebRequest");
                WebRequestReturn returnMessage = new WebRequestReturn();
                returnMessage.iStatusCode = HttpStatusCode.InternalServerError;
                // SortedList.Add throws on a duplicate key; the reply here is fresh, so "error" is
                // not present yet.
                returnMessage.strHeaderData.Add("error", "Exception bei WebRequest" + "\r\n" + e.ToString());
                return returnMessage;
            }
        }

        /// <summary>
        /// Default for logics that do not serve web requests: always 400 with no body.
        /// </summary>
        public virtual WebRequestReturn pControlWebRequest(string command, bool isGet, byte[] post, NameValueCollection getData, WebHeaderCollection header)
        {
            WebRequestReturn ret = new WebRequestReturn();
            ret.iStatusCode = HttpStatusCode.BadRequest;
            return ret;
        }
    }
}
