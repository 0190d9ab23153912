/*
 * Declares a WCF duplex contract: the client connects, exchanges messages in parts, queries
 * versions and pings, while the server pushes messages back through IConnectionCallback.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using CYTELOR.Log;

namespace CYTELOR.Network.Communications.Interface
{
    /// <summary>
    /// The flag values are Get 1, Set 2 and First 4. Next equals Set, so the two cannot be told
    /// apart, and First | Set gives 6.
    /// </summary>
    [System.Flags]
    public enum ComDirection
    {
        Get = 0x01,
        Set = 0x02,
        First = 0x04,
        /// <summary>
        /// Weitere Teile einer Nachricht an den Server (wie Set).
        /// </summary>
        Next = Set
    }

    [ServiceContract(CallbackContract=typeof(IConnectionCallback))]
    public interface IConnection : IDisposable
    {
        [OperationContract]
        bool Connect(string publicKey, out byte[] encrypted, ref int language, string id, out string error, out int serverBuild, bool bEnableShadowing);

        [OperationContract]
        bool Message(byte[] messagePart, bool isFinalPart, out byte[] result, out bool isFinalResultPart, ComDirection dir, string messageID, out string error);
       
        [OperationContract]
        SortedList<string, int> GetVersions();

        [OperationContract]
        void Ping();
    }


    public interface IConnectionCallback
    {
        /// <summary>
        /// One-way, so the server does not wait for the client to process the push.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void vSendMessage(string messageType, byte[] message);
    }
}
