/*
 * Packs, encrypts, checks and unpacks the messages exchanged between client and server, and
 * handles the RSA step that brings the AES key to the client. bEncryptMessage first writes a
 * length-prefixed type string into temp and appends the whole of data after it. It then rebuilds
 * data as either that packed buffer or the frame described above. bDecryptResult reverses this: it
 * checks the tag before any decryption, decrypts, drops the type string, and leaves only the
 * payload in data. Both methods use temp as scratch space, leave it empty, and set data.Position
 * to 0; the plaintext flag and key must match on both sides.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CYTELOR.Network.Communications.Encryption
{
    /// <summary>
    /// Verschlüsselung der Client/Server-Nachrichten.
    /// Nachricht: BinaryWriter-String mit dem Nachrichtentyp, danach die Daten.
    /// Verschlüsselt: IV (16 Byte) + AES-CBC(Nachricht) + HMAC-SHA256 über IV und Chiffrat (32 Byte), beides mit dem AES-Schlüssel.
    /// AES-Schlüssel vom Server: RSA-OAEP an den öffentlichen Schlüssel des Clients, danach die Signatur (SHA256) des Servers über diesen Block.
    /// </summary>
    public static class Encryption
    {
        /// <summary>
        /// AES block size; the IV is written as the first 16 bytes of a frame and read back from
        /// there.
        /// </summary>
        private const int IVLEN = 16;
        /// <summary>
        /// Size of an HMAC-SHA256 result; the tag is the last 32 bytes of a frame.
        /// </summary>
        private const int MACLEN = 32;

        /// <summary>
        /// Erzeugt ein RSA-Schlüsselpaar (2048 Bit) als XML-Strings.
        /// </summary>
        public static bool bCreateKeypair(out string privKey, out string pubKey)
        {
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048))
                {
                    // The key is not kept in the machine key container once the provider is
                    // disposed, so the XML strings are the only copies.
                    rsa.PersistKeyInCsp = false;
                    // true exports the private parameters as well; false exports only modulus and
                    // exponent.
                    privKey = rsa.ToXmlString(true);
                    pubKey = rsa.ToXmlString(false);
                }
                return true;
            }
            catch
            {
                // Out parameters must be assigned on every path, so the failure path sets them to
                // null.
                privKey = null;
                pubKey = null;
                return false;
            }
        }

        /// <summary>
        /// Entschlüsselt den vom Server gesendeten AES-Schlüssel mit dem privaten Schlüssel des Clients,
        /// nachdem die Signatur mit dem öffentlichen Schlüssel des Servers geprüft wurde. null bei Fehler.
        /// </summary>
        public static byte[] pDecryptFromPrivateKey(string privKey, byte[] data, string serverPubKey)
        {
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                using (RSACryptoServiceProvider server = new RSACryptoServiceProvider())
                {
                    rsa.PersistKeyInCsp = false;
                    server.PersistKeyInCsp = false;
                    rsa.FromXmlString(privKey);
                    server.FromXmlString(serverPubKey);
                    // The expected layout is one RSA block the size of the client key, followed by
                    // a signature the size of the server key; with two 2048-bit keys data must be
                    // exactly 256 + 256 = 512 bytes.
                    int len = rsa.KeySize / 8;
                    if (data == null || data.Length != len + server.KeySize / 8)
                    {
                        return null;
                    }
                    byte[] enc = new byte[len];
                    byte[] sig = new byte[data.Length - len];
                    Buffer.BlockCopy(data, 0, enc, 0, len);
                    Buffer.BlockCopy(data, len, sig, 0, sig.Length);
                    using (SHA256 sha = SHA256.Create())
                    {
                        // The signature covers the SHA-256 hash of the encrypted block only, and
                        // it is checked before the private key is used at all.
                        if (!server.VerifyHash(sha.ComputeHash(enc), CryptoConfig.MapNameToOID("SHA256"), sig))
                        {
                            return null;
                        }
                    }
                    // true selects OAEP padding; a wrong key or bad block throws, and the catch
                    // turns that into null.
                    return rsa.Decrypt(enc, true);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Packt Nachrichtentyp und Daten zusammen und verschlüsselt sie mit dem AES-Schlüssel in data zurück
        /// (plaintext: nur packen). temp ist Arbeitsspeicher.
        /// </summary>
        public static bool bEncryptMessage(byte[] key, string typename, SOHMemoryStream data, SOHMemoryStream temp, bool plaintext)
        {
            try
            {
                temp.vReset();
                // leaveOpen is true so disposing the writer does not close temp; the string is
                // written as a 7-bit length prefix followed by UTF-8 bytes.
                using (BinaryWriter bw = new BinaryWriter(temp, Encoding.UTF8, true))
                {
                    bw.Write(typename ?? "");
                }
                // WriteTo copies the whole content of data, whatever its Position. For example,
                // type "A" with 3 data bytes packs to 1 + 1 + 3 = 5 bytes.
                data.WriteTo(temp);
                data.vReset();
                if (plaintext)
                {
                    temp.WriteTo(data);
                }
                else
                {
                    using (Aes aes = Aes.Create())
                    {
                        aes.Key = key;
                        // A fresh random IV is generated for every message.
                        aes.GenerateIV();
                        data.Write(aes.IV, 0, IVLEN);
                        using (ICryptoTransform enc = aes.CreateEncryptor())
                        {
                            // GetBuffer can be longer than the content, so the length is passed
                            // explicitly; with the default PKCS7 padding, 5 packed bytes become 16
                            // bytes of ciphertext.
                            byte[] c = enc.TransformFinalBlock(temp.GetBuffer(), 0, (int)temp.Length);
                            data.Write(c, 0, c.Length);
                        }
                        using (HMACSHA256 mac = new HMACSHA256(key))
                        {
                            // The tag covers everything in data at this point, that is the IV and
                            // the ciphertext; the 5-byte example gives a 16 + 16 + 32 = 64 byte
                            // frame.
                            data.Write(mac.ComputeHash(data.GetBuffer(), 0, (int)data.Length), 0, MACLEN);
                        }
                    }
                }
                temp.vReset();
                data.Position = 0;
                return true;
            }
            catch
            {
                // Any partial output is discarded, so the caller finds data empty after a failure.
                data.vReset();
                return false;
            }
        }

        /// <summary>
        /// Macht bEncryptMessage rückgängig: danach stehen in data nur noch die Daten (ohne Nachrichtentyp).
        /// false, wenn Schlüssel oder Daten nicht passen.
        /// </summary>
        public static bool bDecryptResult(byte[] key, SOHMemoryStream data, SOHMemoryStream temp, bool plaintext)
        {
            try
            {
                temp.vReset();
                if (plaintext)
                {
                    data.WriteTo(temp);
                }
                else
                {
                    // Ciphertext length; a 64-byte frame gives 64 - 16 - 32 = 16, and a frame too
                    // short to hold any ciphertext is rejected.
                    int len = (int)data.Length - IVLEN - MACLEN;
                    if (len <= 0)
                    {
                        return false;
                    }
                    byte[] buf = data.GetBuffer();
                    using (HMACSHA256 mac = new HMACSHA256(key))
                    {
                        byte[] hash = mac.ComputeHash(buf, 0, IVLEN + len);
                        // Every tag byte is XORed and ORed into diff without stopping early, so
                        // any differing byte makes diff non-zero and the time taken does not
                        // depend on where the mismatch is.
                        int diff = 0;
                        for (int i = 0; i < MACLEN; i++)
                        {
                            diff |= hash[i] ^ buf[IVLEN + len + i];
                        }
                        if (diff != 0)
                        {
                            return false;
                        }
                    }
                    using (Aes aes = Aes.Create())
                    {
                        aes.Key = key;
                        byte[] iv = new byte[IVLEN];
                        Buffer.BlockCopy(buf, 0, iv, 0, IVLEN);
                        aes.IV = iv;
                        using (ICryptoTransform dec = aes.CreateDecryptor())
                        {
                            // Wrong padding throws here and the method returns false.
                            byte[] p = dec.TransformFinalBlock(buf, IVLEN, len);
                            temp.Write(p, 0, p.Length);
                        }
                    }
                }
                temp.Position = 0;
                using (BinaryReader br = new BinaryReader(temp, Encoding.UTF8, true))
                {
                    // Reading the string only advances temp.Position past the type name, which is
                    // discarded.
                    br.ReadString();
                }
                data.vReset();
                // Only the bytes after the type string go back into data.
                data.Write(temp.GetBuffer(), (int)temp.Position, (int)(temp.Length - temp.Position));
                temp.vReset();
                data.Position = 0;
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
