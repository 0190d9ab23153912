using System;

namespace CYTELOR.Network.Communications.Interface.Callback
{
    /// <summary>
    /// Base für die Callbackpakete
    /// </summary>
    [Serializable]
    public class Callback_Base
    {
    }

    /// <summary>
    /// Textmessage
    /// </summary>
    [Serializable]
    public class Textmessage : Callback_Base
    {
        /// <summary>
        /// Starts empty, not null; the constructor replaces it with the given text.
        /// </summary>
        public string strText
        {
            get { return m_strText; }
            set { m_strText = value; }
        }
        private string m_strText = "";

        public Textmessage(string text)
        {
            m_strText = text;
        }
    }

    /// <summary>
    /// Simple Klasse um den Renewtype der verschiedenen Listenobjekte zu übergeben.
    /// Es werden im Clientverbund komplette Listen erneuert.
    /// </summary>
    [Serializable]
    public class ClientNotification : Callback_Base
    {
        /// <summary>
        /// Each value asks clients to reload one whole list, not a single item.
        /// </summary>
        public enum NotificationTypes
        {
            RenewInfoträger,
            RenewStaatenGroups,
            RenewCompanyGroups
        }

        public NotificationTypes iNotification
        {
            get { return m_iNotification; }
            set { m_iNotification = value; }
        }
        private NotificationTypes m_iNotification;

        /// <summary>
        /// The parameterless constructor defaults to RenewInfoträger, so a serialised object that
        /// never sets a type asks for that reload.
        /// </summary>
        public ClientNotification() : this(NotificationTypes.RenewInfoträger)
        { }

        public ClientNotification(NotificationTypes type)
        {
            m_iNotification = type;
        }
    }
}
