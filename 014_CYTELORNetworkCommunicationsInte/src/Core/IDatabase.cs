using CYTELOR.Network.Communications.Interface.Core.DataObjects;

namespace CYTELOR.Network.Communications.Interface.Core
{
    /// <summary>
    /// Rechtevergabe für die Datenbank
    /// </summary>
    public interface IDatabase
    {
        /// <summary>
        /// Sperrt eine Datenbank
        /// </summary>
        /// <param name="connectionString">Verbindungsstring</param>
        /// <param name="lockString">optionaler Sperrgrund in Textform</param>
        /// <param name="dbTyp">Namespacetyp der DB</param>
        /// <returns>Returnobjekt, ID der Datenbank</returns>
        LockDatabase pLockDatabase(string connectionString, string lockString, int dbTyp);

        /// <summary>
        /// Datenbank entsperren (physikalischer vollständiger Zugriff)
        /// </summary>
        /// <param name="connectionString">Verbindungsstring</param>
        /// <param name="databaseID">ID der Datenbank</param>
        /// <param name="dbTyp">Namespacetyp der Datenbank</param>
        /// <returns>true, bei erfolgreicher Entsperrung</returns>
        bool bDisableDatabaseLock(string connectionString, string databaseID, int dbTyp);
    }
}
