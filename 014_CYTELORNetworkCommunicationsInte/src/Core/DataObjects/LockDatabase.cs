/*
 * Carries the state of a database lock as returned by IDatabase.pLockDatabase: the database ID, a
 * locked flag, the optional lock reason, the connection string and the numeric database type
 * passed in as dbTyp.
 */
using System;

namespace CYTELOR.Network.Communications.Interface.Core.DataObjects
{
    /// <summary>
    /// Klasse enthält Informationen der Datenbanksperre
    /// </summary>
    [Serializable]
    public class LockDatabase
    {

        public string strDatabaseID
        {
            get { return m_strDatabaseID; }
            set { m_strDatabaseID = value; }
        }
        private string m_strDatabaseID="";

        public bool bLocked
        {
            get { return m_bLocked; }
            set { m_bLocked = value; }
        }
        /// <summary>
        /// Defaults to false, so a new instance reports unlocked until the flag is set.
        /// </summary>
        private bool m_bLocked;

        public string strLockString
        {
            get { return m_strLockString; }
            set { m_strLockString = value; }
        }
        private string m_strLockString="";

        /// <summary>
        /// Verbindungsinformationen in einem Stringarray
        /// </summary>
        public string strConnectionString
        {
            get { return m_strConnectionString; }
            set { m_strConnectionString = value; }
        }
        private string m_strConnectionString="";

        /// <summary>
        /// Typ der Datenbank
        /// </summary>
        public int iDBTyp
        {
            get { return m_iDBTyp; }
            set { m_iDBTyp = value; }
        }
        /// <summary>
        /// Defaults to 0; its meaning depends on the IDatabase implementation that fills it.
        /// </summary>
        private int m_iDBTyp;
    }
}
