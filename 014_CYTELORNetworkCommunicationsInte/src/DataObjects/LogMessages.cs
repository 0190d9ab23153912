/*
 * Defines the log entry type that MainEntry collects from Logdata events and hands out through
 * pGetLogs. It also defines a callback packet that carries log data as a byte array with two part
 * counters.
 */
using System;
using CYTELOR.Network.Communications.Interface.Callback;
using CYTELOR.Log;
using System.Xml.Serialization;

namespace CYTELOR.Network.Communications.Interface.DataObjects
{
    [Serializable]
    public class LogMessage
    {
        /// <summary>
        /// Without arguments, the entry keeps its initial values: level 0, empty message and
        /// category, and DateTime.MinValue as the time.
        /// </summary>
        public LogMessage()
        { }

        /// <summary>
        /// The argument order matches the Logdata OnLog handler in MainEntry: time, text, level,
        /// category.
        /// </summary>
        public LogMessage(DateTime dt, string text, int level, string categorie)
        {
            m_dtTime = dt;
            m_strMessage = text;
            m_iLevel = level;
            m_strCategorie = categorie;
        }

        public int iLevel
        {
            get { return m_iLevel; }
            set { m_iLevel = value; }
        }
        private int m_iLevel;

        public string strMessage
        {
            get { return m_strMessage; }
            set { m_strMessage = value; }
        }
        private string m_strMessage = "";

        public string strCategorie
        {
            get { return m_strCategorie; }
            set { m_strCategorie = value; }
        }
        private string m_strCategorie = "";

        public DateTime dtTime
        {
            get { return m_dtTime; }
            set { m_dtTime = value; }
        }
        private DateTime m_dtTime = DateTime.MinValue;
    }

    /// <summary>
    /// Derives from Callback_Base, so it travels the same callback path as Textmessage and
    /// ClientNotification. Both counters default to 0 and pMessages to null.
    /// </summary>
    [Serializable]
    public class LogMessages : Callback_Base
    {
        public int iPart_From
        {
            get { return m_iPart_From; }
            set { m_iPart_From = value; }
        }
        private int m_iPart_From;

        public int iPart_Of
        {
            get { return m_iPart_Of; }
            set { m_iPart_Of = value; }
        }
        private int m_iPart_Of;

        public byte[] pMessages
        {
            get { return m_pMessages; }
            set { m_pMessages = value; }
        }
        private byte[] m_pMessages;
    }
}
