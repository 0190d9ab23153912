using System.ServiceModel;
using CYTELOR.Log;

namespace CYTELOR.Network.Communications.Interface
{
    /// <summary>
    /// Single-call transport contract: the whole request and reply travel as one compressed,
    /// encrypted byte array, addressed by user and application name.
    /// </summary>
    [ServiceContract]
    public interface ICoreServices
    {
        /// <summary>
        /// Schnittstelle für alle Meldungen
        /// </summary>
        /// <param name="data">Eingabedaten als Bytearray, komprimiert und verschlüsselt</param>
        /// <param name="result">Rückgabe als Bytearray, komprimiert und verschlüsselt</param>
        /// <param name="error">gidt an, ob eine exception aufgetreten ist.</param>
        /// <returns>true, wenn Aufruf erfolgreich war</returns>
        [OperationContract]
        bool Message(string userID, string appName, byte[] data, ref byte[] result, ref string error);
    }
}
