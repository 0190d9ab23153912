/*
 * Receives server callbacks as a type name plus a byte array. The payload is deserialized with a
 * BinaryFormatter restricted by MessageBinder, and the message is dispatched on its type name.
 * "CallbackLog" parts are collected in m_pLog across calls until the last part, when the whole
 * list is replayed into the local log. Under this behaviour WCF may call in on several threads at
 * once, outside any synchronization context.
 */
using System;
using System.Collections.Generic;
using CYTELOR.Network.Communications.Interface;
using System.ServiceModel;
using CYTELOR.Network.Communications.Interface.Callback;
using CYTELOR.Log.Logdata;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using CYTELOR.Network.Communications.Encryption;
using CYTELOR.Network.Communications.Interface.DataObjects;
using System.Windows.Forms;

namespace CYTELOR.Network.Communications.Client
{
    [CallbackBehaviorAttribute(ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true, UseSynchronizationContext = false)]
    class ServiceCallback : IConnectionCallback
    {
	/// <summary>
	/// Buffer for a multi-part log transfer, kept between calls; it stays null until a first part
	/// arrives.
	/// </summary>
	SOHMemoryStream m_pLog = null;

	private sealed class MessageBinder : SerializationBinder
	{
	    public override Type BindToType(string assemblyName, string typeName)
	    {
		Type t = Type.GetType(typeName + ", " + assemblyName, false);
		// Unknown types (GetType returns null because throwOnError is false) and disallowed types
		// both stop deserialization with an exception.
		if (t == null || !bIsAllowed(t))
		    throw new SerializationException("Type not permitted: " + typeName);
		return t;
	    }

	    private static bool bIsAllowed(Type t)
	    {
		// Arrays are judged by their element type, so int[] passes and object[] does not.
		if (t.IsArray)
		    return bIsAllowed(t.GetElementType());
		if (t.IsGenericType)
		{
		    Type d = t.GetGenericTypeDefinition();
		    if (d != typeof(List<>) && d != typeof(Nullable<>) && !bIsOwn(d))
			return false;
		    foreach (Type a in t.GetGenericArguments())
			if (!bIsAllowed(a))
			    return false;
		    return true;
		}
		return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime) || t == typeof(decimal) || t == typeof(TimeSpan) || t == typeof(Guid) || bIsOwn(t);
	    }

	    private static bool bIsOwn(Type t)
	    {
		return t.Assembly == typeof(Callback_Base).Assembly;
	    }
	}

        public void vSendMessage(string messageType, byte[] message)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new MessageBinder();

	    Object pMsg = null;

            if (message != null)
            {
                SOHMemoryStream pStream = new SOHMemoryStream(message);

		pMsg = formatter.Deserialize(pStream);
            }

            vMessageReceived(messageType, pMsg);
        }

        private void vMessageReceived(string messageType, object message)
        {
	    // This is the only comparison that ignores case; the other type names must match exactly.
	    if(messageType.Equals("Notification", StringComparison.CurrentCultureIgnoreCase))
	    {
		ClientNotification notification = (ClientNotification) message;

		Client.pClient.vReceivedNotification(notification);

		return;
	    }

	    #region CloseConnection

            if (messageType.Equals("CloseConnection"))
            {
                Client.pClient.vClose();
            }

	    #endregion

	    #region CallbackLog

	    if(messageType.Equals("CallbackLog"))
	    {
		LogMessages pLogs = (LogMessages) message;

		// Part 1 starts a fresh buffer, and a part arriving with no buffer is dropped. For
		// example, with three parts, 1 creates and writes, 2 appends, and 3 appends and
		// deserializes. A 1-of-1 transfer does both at once.
		if(pLogs.iPart_From == 1)
		    m_pLog = new SOHMemoryStream();
		
		if(m_pLog == null)
		    return;

		m_pLog.Write(pLogs.pMessages, 0, pLogs.pMessages.Length);

		if(pLogs.iPart_From == pLogs.iPart_Of)
		{
		    if(m_pLog.Length == 0)
			return;
		    
		    // Writing leaves the position at the end; rewinding lets Deserialize read from the
		    // first byte.
		    m_pLog.Position = 0;

		    BinaryFormatter formatter = new BinaryFormatter();
		    formatter.Binder = new MessageBinder();

		    List<LogMessage> pLogMessages = (List<LogMessage>) formatter.Deserialize(m_pLog);



		    for(int i = 0; i < pLogMessages.Count; i++)
		    {
			LogMessage pMessage = pLogMessages[i];

			pLog.vAddLog("Logik", pMessage.dtTime, pMessage.strMessage, pMessage.iLevel, pMessage.strCategorie);
		    }       
		}
	    }
	    #endregion

            // Only the Notification branch returns early, so this check runs for every other type
            // name, and any Textmessage payload shows a message box.
            if (message is Textmessage)
            {
                MessageBox.Show(((Textmessage)message).strText, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
	}
    }
}
