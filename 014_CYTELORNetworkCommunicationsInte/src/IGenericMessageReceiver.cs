using CYTELOR.Log;

namespace CYTELOR.Network.Communications.Interface
{
    /// <summary>
    /// Ermöglicht allgemeine Kommunikation ohne von der verbindlichen Basis aus starten zu müssen.
    /// </summary>
    public interface IGenericMessageReceiver
    {

        #region Properties
        /// <summary>
        /// Gibt an, ob ein Fehler beim letzten Aufruf aufgetreten ist.
        /// </summary>
        string strError { get; set; }
        #endregion Properties
    }
}
