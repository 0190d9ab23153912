/*
 * Holds the public key text and the AES key and IV for an export file. It saves them as the
 * attributes PublicKey, AES and IV, with the byte arrays written as hex and parsed back from hex
 * on load. pCreate loads an RSA key container from a file, requires it to be valid, copies its
 * public key, and generates a fresh AES key and IV with size 256. It returns null if any of these
 * steps fails. bGetAESKey hands out the stored key and IV, and generates them on first use when no
 * key is present.
 */
using System.Security.Cryptography;
using CYTELOR.IO.ScriptSave;
using CYTELOR.Log;

namespace BrareVan.Export.RSA
    {
    public class RSAHeader
        {


        private string m_strPublicKey = "";
        private byte[] m_pAES_IV;
        private byte[] m_pAES_KEY;

        public string strError
        {
            get { return m_strError; }
            set { m_strError = value; }
        }
        private string m_strError = "";

        public byte[] pAES_IV 
        {
            get { return m_pAES_IV; }
            set { m_pAES_IV = value; }
            }

        public byte[] pAES_KEY
            {
            get { return m_pAES_KEY; }
            set { m_pAES_KEY = value; }
            }



        internal bool bSave(ref SSO o)
            {
            
            // Hex text keeps the binary key and IV inside string attributes; bLoad converts them
            // back with pGetFromHex.
            o.vAddAtt("PublicKey", m_strPublicKey);
            o.vAddAtt("AES", SSO.strGetBAToHex(m_pAES_KEY));
            o.vAddAtt("IV", SSO.strGetBAToHex(m_pAES_IV));
            return true;
            }

        internal bool bLoad(SSO o)
            {


            // Attributes are matched by name in any order and unknown ones are ignored. A missing
            // attribute leaves its field unchanged, and the method returns true in every case.
            for (int i = 0; i < o.pAttribute.Count; i++)
                {
                SSA a = o.pAttribute[i];
                if (a.bIsName("PublicKey"))
                    {
                    m_strPublicKey = a.strGet(0);
                    }

                if (a.bIsName("AES"))
                    {
                    m_pAES_KEY = SSO.pGetFromHex(a.strGet(0));
                    }

                if (a.bIsName("IV"))
                    {
                    m_pAES_IV = SSO.pGetFromHex(a.strGet(0));
                    }
                }

            return true;
            }


        public string strPublicKey
            {
            get { return m_strPublicKey; }
            set { m_strPublicKey = value; }
            }


        internal bool bGetAESKey(out byte[] key, out byte[] iv)
            {
            // Only the key is checked. If a key is present but the IV is null, the key is returned
            // with a null iv.
            if (m_pAES_KEY == null)
                {

				CryptoRSA crsa = new CryptoRSA();

                // On failure the generator's error text is kept in strError, and both outputs are
                // set to null so the caller never sees stale arrays.
                if (!crsa.bCreateNewAESKey(out m_pAES_KEY, out m_pAES_IV, 256))
                    {
                    m_strError = crsa.strError;
                    key = null;
                    iv = null;
                    return false;
                    }   
                }

            key = m_pAES_KEY;
            iv = m_pAES_IV;
            return true;
            }
            
        public static RSAHeader pCreate(string filename)
            {
            
            
            RSAContainer rsa = new RSAContainer();

            // Every failure path returns null without recording an error, so callers cannot tell
            // which step failed.
            if (!rsa.bLoad(filename))
                {
                return null;
                }

            if (!rsa.bValid)
                {
                return null;
                }

            RSAHeader nHeader = new RSAHeader();
            // Only the public key text of the container is carried into the header.
            nHeader.strPublicKey = rsa.strPublic;

            byte[] iv;
            byte[] key;

			CryptoRSA crsa = new CryptoRSA();

            if (!crsa.bCreateNewAESKey(out key, out iv, 256))
                {
                return null;
                }


            nHeader.m_pAES_IV = iv;
            nHeader.m_pAES_KEY = key;

            return nHeader;
            }

        }




    }
