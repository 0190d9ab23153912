/*
 * Describes one user session: display name, logic name, user ID, remote IP and a key byte array.
 * IUser.pGetLoggedOnUsers returns these objects in a list. Strings default to empty and the key to
 * null.
 */
using System;
using System.Net.Sockets;
using CYTELOR.Log;

namespace CYTELOR.Network.Communications.Interface.Core.DataObjects
{
    /// <summary>
    /// Klasse der Istkennzahlen des Nutzers
    /// </summary>
    [Serializable]
    public class User
    {

        #region Properties

        /// <summary>
        /// Needed alongside the copy constructor so that a User can also be created empty.
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// Copies field by field from another instance, and a null argument throws
        /// NullReferenceException. The key array is shared, not cloned, so changing its bytes
        /// through one User also changes them in the other.
        /// </summary>
        public User(User user)
        {
            m_strName = user.m_strName;
            m_strLogic = user.m_strLogic;
            m_strUserID = user.m_strUserID;
            m_strRemoteIP = user.m_strRemoteIP;
            m_pKey = user.m_pKey;
        }

        public string strName
        {
            get { return m_strName; }
            set { m_strName = value; }
        }
        public string strLogic
        {
            get { return m_strLogic; }
            set { m_strLogic = value; }
        }
        public string strUserID
        {
            get { return m_strUserID; }
            set { m_strUserID = value; }
        }
        public string strRemoteIP
        {
            get { return m_strRemoteIP; }
            set { m_strRemoteIP = value; }
        }
        public byte[] pKey
        {
            get { return m_pKey; }
            set { m_pKey = value; }
        }
        #endregion Properties

        #region member
        // Wert des Nutzereloggstatus
        private byte[] m_pKey;
        private string m_strName = "";
        private string m_strLogic = "";
        private string m_strUserID = "";
        private string m_strRemoteIP = "";
        #endregion member
    }
}
