/*
 * Implements IIdentity for a session, recording the name, an authentication flag, the kind of
 * authentication and an optional certificate fingerprint.
 */
using System;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

namespace CYTELOR.Network.Communications.Interface.DataObjects
{
    /// <summary>
    /// Informationsklasse für die Transparenz der Sicherung. Wird bei Login hinterlegt.
    /// </summary>
    [Serializable]
    public class ValroRioIdentity : IIdentity
    {
        public enum AuthTypes
        {
            None = 0,
            Certificate = 1,
            UsernamePwd = 2,
            Windows = 3
        }

        private AuthTypes m_iAuthType;
        private bool m_bIsAuthenticated;
        private string m_strName = "";
        private string m_strFingerprint = "";

        /// <summary>
        /// The fingerprint is not set here; it stays empty until strFingerprint is assigned.
        /// </summary>
        public ValroRioIdentity(string name, bool isAuth, AuthTypes authType)
        {
            this.m_iAuthType = authType;
            this.m_bIsAuthenticated = isAuth;
            this.m_strName = name;
        }

        public string AuthenticationType
        {
            // Returns the enum member name, so AuthTypes.Certificate gives "Certificate", not the
            // number 1.
            get { return this.m_iAuthType.ToString(); }
        }

        public bool IsAuthenticated
        {
            get { return m_bIsAuthenticated; }
            set { m_bIsAuthenticated = value; }
        }

        /// <summary>
        /// Two identities match only when both are authenticated and their auth type, fingerprint
        /// and name are equal under ordinal, case-sensitive string comparison. An unauthenticated
        /// identity never matches anything, itself included: x.Equals(x) is false when
        /// IsAuthenticated is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is ValroRioIdentity)) return false;
            ValroRioIdentity id2 = (ValroRioIdentity)obj;
            if (this.IsAuthenticated != id2.IsAuthenticated) return false;
            if (this.IsAuthenticated == false) return false;
            if (this.m_iAuthType != id2.m_iAuthType) return false;
            if (!this.m_strFingerprint.Equals(id2.m_strFingerprint)) return false;
            if (!this.m_strName.Equals(id2.m_strName)) return false;
            return true;
        }

        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        /// <summary>
        /// Read-only; the auth type is fixed at construction.
        /// </summary>
        public AuthTypes iAuthType
        {
            get { return m_iAuthType; }
        }

        public string strFingerprint
        {
            get { return m_strFingerprint; }
            set { m_strFingerprint = value; }
        }
    }
}
