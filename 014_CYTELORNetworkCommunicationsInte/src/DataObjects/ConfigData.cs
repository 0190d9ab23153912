/*
 * Bundles the configuration the host hands to a logic. MainEntry stores it in bInitFirst or
 * bInitCache, then reads the user ID, identity, organisation, license and server URL from it
 * through its own properties. String settings default to empty, so unset values read as empty
 * rather than null. Byte arrays and identities start as null.
 */
using System;
using System.Security.Principal;

namespace CYTELOR.Network.Communications.Interface.DataObjects
{
    /// <summary>
    /// Konfigurationsdateiklasse der Logiken
    /// </summary>
    [Serializable]
    public class ConfigData
    {
        #region Properties
        public string strUserID
        {
            get { return m_strUserID; }
            set { m_strUserID = value; }
        }
        private string m_strUserID = "";

        public string strInstanzname
        {
            get { return m_strInstanzname; }
            set { m_strInstanzname = value; }
        }
        private string m_strInstanzname = "";

        public string strPathTemp
        {
            get { return m_strPathTemp; }
            set { m_strPathTemp = value; }
        }
        private string m_strPathTemp = "";

        public string strServerUrl
        {
            get { return m_strServerUrl; }
            set { m_strServerUrl = value; }
        }
        private string m_strServerUrl = "";

        public string strPathConfig
        {
            get { return m_strPathConfig; }
            set { m_strPathConfig = value; }
        }
        private string m_strPathConfig = "";

        public string strPathProgData
        {
            get { return m_strPathProgData; }
            set { m_strPathProgData = value; }
        }
        private string m_strPathProgData = "";

        public IIdentity pIdentity
        {
            get { return m_pIdentity; }
            set { m_pIdentity = value; }
        }
        /// <summary>
        /// Identity of the session, exposed by MainEntry.pIdentity; it is a separate field from
        /// pAccountIdentity below.
        /// </summary>
        private IIdentity m_pIdentity=null;

        public byte[] pOrganisation
        {
            get { return m_pOrganisation; }
            set { m_pOrganisation = value; }
        }
        private byte[] m_pOrganisation;

        /// <summary>
        /// The backing field m_pLicense is declared further down, after strClientIP.
        /// MainEntry.pLicense returns this array.
        /// </summary>
        public byte[] pLicense
        {
            get { return m_pLicense; }
            set { m_pLicense = value; }
        }

        public string strClientIP
        {
            get { return m_strClientIP; }
            set { m_strClientIP = value; }
        }
        private string m_strClientIP = "";

        /// <summary>
        /// Starts as null, so pLicense reads null until the host sets it.
        /// </summary>
        private byte[] m_pLicense;


        public string strDefaultConfig
        {
            get { return m_strDefaultConfig; }
            set { m_strDefaultConfig = value; }
        }
        private string m_strDefaultConfig = "";

        public string strDefaultDBPart
        {
            get { return m_strDefaultDBPart; }
            set { m_strDefaultDBPart = value; }
        }
        private string m_strDefaultDBPart = "";

        public byte[] pFenviVanConfig
        {
            get { return m_pFenviVanConfig; }
            set { m_pFenviVanConfig = value; }
        }
        /// <summary>
        /// Stays null unless assigned, so readers must handle a missing value.
        /// </summary>
        private byte[] m_pFenviVanConfig = null;

        public IIdentity pAccountIdentity
        {
            get { return m_pAccountIdentity; }
            set { m_pAccountIdentity = value; }
        }
        /// <summary>
        /// Has no initializer, so it is null until assigned, like m_pIdentity.
        /// </summary>
        private IIdentity m_pAccountIdentity;
        #endregion Properties
    }

}
