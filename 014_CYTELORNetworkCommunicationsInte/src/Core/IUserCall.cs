using System.Collections.Generic;
using System.ServiceModel;
using CYTELOR.Network.Communications.Interface.DataObjects;
using CYTELOR.Network.Communications.Interface.Callback;
using CYTELOR.Network.Communications.Interface.Core.DataObjects;

namespace CYTELOR.Network.Communications.Interface.Core
{
    /// <summary>
    /// Methoden für Aufgaben, die nicht benutzt werden können, wenn ein Arbeitsblock laufen soll.
    /// Die Benutzt werden können um andere Arbeitsblöcke zu terminieren.
    /// </summary>
    public interface ILogic
    {
        /// <summary>
        /// Set den Cache der Klasse auf null. Thread- und Timercache bleiben unberührbar.
        /// </summary>
        /// <returns></returns>
        bool bClearLogicCache();

        /// <summary>
        /// liefert informationstechnisch alle geladenen Logiken zurück.
        /// </summary>
        /// <param name="pResult">FEhler oder Arraylist mit Logic-Objekten zurück.</param>
        /// <returns></returns>
        List<Logic> pGetLogics();
    }

    /// <summary>
    /// Kernel services for managing logged-in users and notifying them.
    /// </summary>
    public interface IUser
    {
        /// <summary>
        /// Stellt eine Liste aller gegenwärtig angemeldeten Nutzern bereit.
        /// </summary>
        /// <returns>Nutzerliste, Fehler</returns>
        List<User> pGetLoggedOnUsers();

        /// <summary>
        /// Sendet eine Textnachricht an alle explizit angegebenen Nutzer.
        /// Arbeitsblöcke dürfen keine textgebundenen Nachrichten senden, sondern müssen immer
        /// direkt über den Kernel geleitet werden.
        /// </summary>
        /// <param name="senderID">Sender (interne Information)</param>
        /// <param name="message">Textnachricht</param>
        /// <param name="userIDs">Liste mit Empfängern</param>
        /// <returns></returns>
        bool bSendMessageToUser(string senderID, string message, List<string> userIDs);

        /// <summary>
        /// Sendet eine ClientNotification an alle gewünschten Listen.
        /// </summary>
        /// <param name="senderID">sendende UserID</param>
        /// <param name="notification">Notificationinhalt</param>
        /// <param name="receiverLogics">Receiverlogics</param>
        /// <param name="receiverIDs">Receiver</param>
        void vSendClientNotification(string senderID, ClientNotification notification, List<string> receiverLogics, List<string> receiverIDs);

        /// <summary>
        /// Diese Funktion meldet die Nutzer ab.Sie wird oft von anderen Threads aufgerufen
        /// und dient dem gezielten Abbruch von Nutzerprozessen.
        /// </summary>
        /// <param name="senderID">SenderID</param>
        /// <param name="userIDs">Nutzer, die abgemeldet werden sollen</param>
        /// <returns>true, wenn Nutzer abgemeldet werden, oder im Nachgang abgemeldet werden, sonst false</returns>
        bool bKillTask(string senderID, List<string> userIDs);

        /// <summary>
        /// Sets the display name of a user within one logic.
        /// </summary>
        bool bSetUsername(string userID, string logicName, string userName);
    }
}
