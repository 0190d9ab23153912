using System.Collections.Generic;
using CYTELOR.Log;
using CYTELOR.Network;
using CYTELOR.Network.Communications;
using CYTELOR.Network.Communications.Encryption;
using CYTELOR.Network.Communications.Interface.DataObjects;
using System.Collections.Specialized;
using System.Net;

namespace CYTELOR.Network.Communications.Interface
{
    /// <summary>
    /// Contract the host uses on a loaded logic module; MainEntry provides the shared
    /// implementation.
    /// </summary>
    public interface ILogic
    {
        /// <summary>
        /// messageType is a queue of routing tokens; the head token selects the dispatch path.
        /// </summary>
        bool MessageReceived(Queue<string> messageType, SOHMemoryStream messageData, out byte[] result);

        #region Properties
        /// <summary>
        /// Gibt an, ob ein Fehler beim letzten Aufruf aufgetreten ist.
        /// </summary>
        string strError { get; }
        #endregion Properties

        /// <summary>
        /// Diese Funktion wird direkt nach dem Laden der Logik als einzigstes aufgerufen.
        /// Wenn TRUE zurück gegeben wird, wird die Logik automatisch in den Logikcache aufgenommen.
        /// Die Anweisungen sind nur der bInit-FUnktion angemessen.
        /// </summary>
        /// <param name="config">Configobjekt</param>
        /// <returns>true, wenn im Logikcache</returns>
        bool bInitFirst(byte[] communicationKey, ConfigData data);

        /// <summary>
        /// Diese Funktion wird genau einmalig nach dem Laden als Cachelogik aufgerufen.
        /// Alle Instanzierungen, die nur im Cache nötig sind, werden hiervon durchgeführt.
        /// </summary>
        /// <param name="data">Configobjekte, allgemeine Datenobjekte der geladenen Datei</param>
        /// <returns>true, bei Erfolg</returns>
        bool bInitCache(ConfigData data);

        /// <summary>
        /// Diese Funktion wird vom Nutzer vom Programm aufgerufen, wenn die Logik nicht mehr gebraucht wird und
        /// zerstört wird. Es sollten hier alle Cachespeicher, alle globalen Variablen, Datenbankverbindungen usw. beendet
        /// und gelöscht werden, da das Stoppen nicht durch einen Destruktor geschieht, weil das Entladen auf anderem Wege nicht mehr
        /// möglich ist!/// 
        /// </summary>
        void vClose();

        #region Properties

        /// <summary>
        /// Enthält die Versionsnummer der implementierten Logik
        /// </summary>
        SortedList<string, int> iVersion { get; }

        /// <summary>
        /// gibt zurück, ob die Logik noch aktiv ist
        /// </summary>
        /// <returns>true, bei aktiv. Sonst false</returns>
        bool bIsAlive();

        string strLogicName { get; }
        string strIdk { get; }
        /// <summary>
        /// True marks a logic that is put into the logic cache right after loading.
        /// </summary>
        bool bRunAtOnce { get; }
        /// <summary>
        /// Build part of the module's file version.
        /// </summary>
        int iBuildVersion { get; }
        #endregion Properties

        /// <summary>
        /// The language code selects which translation the raw bytes hold.
        /// </summary>
        void vSetTranslation(byte[] translation, int language);
        /// <summary>
        /// Turns on collecting log entries for the client and clears those collected so far.
        /// </summary>
        void vSetLogEnable(bool enable);
        /// <summary>
        /// Drains the collected entries: each call returns only entries logged since the previous
        /// call.
        /// </summary>
        List<LogMessage> pGetLogs();
        /// <summary>
        /// Entry point for HTTP requests routed to this logic; failures come back as a status code,
        /// not as an exception.
        /// </summary>
        WebRequestReturn pCWebRequest(string command, bool isGet, byte[] post, NameValueCollection getData, WebHeaderCollection header);
        /// <summary>
        /// Called when the client connection is to be closed.
        /// </summary>
        void vCloseDBConnections();
    }
}
