/*
 * Exercises the Encryption helpers in two ways: a symmetric message round trip over an in-memory
 * stream, once with the right key and once with a wrong one, and an RSA-wrapped key whose
 * signature must match the server's public key. Each test makes its own random or generated keys,
 * so the tests share only the fixed payload bytes.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using CYTELOR.Network.Communications.Encryption;
using Xunit;

namespace Tests
{
    public class EncryptionTests
    {
        /// <summary>
        /// Fixed plaintext. The first test checks that its readable prefix is gone after encryption
        /// and that these exact bytes come back after decryption.
        /// </summary>
        private static readonly byte[] s_pData = Encoding.UTF8.GetBytes("Nutzdaten der Nachricht");

        /// <summary>
        /// Encrypts in place: the stream is filled with the payload, then handed to
        /// bEncryptMessage, so the returned stream holds the ciphertext.
        /// </summary>
        private static SOHMemoryStream pEncrypt(byte[] key)
        {
            SOHMemoryStream s = new SOHMemoryStream();
            s.Write(s_pData, 0, s_pData.Length);
            Assert.True(Encryption.bEncryptMessage(key, "gmr.IFiles.bSave", s, new SOHMemoryStream(), false));
            return s;
        }

        [Fact]
        public void Message_RoundTripWithKey_WrongKeyFails()
        {
            byte[] key = new byte[32];
            new Random(1).NextBytes(key);
            SOHMemoryStream enc = pEncrypt(key);
            Assert.DoesNotContain("Nutzdaten", Encoding.UTF8.GetString(enc.ToArray()));
            Assert.True(Encryption.bDecryptResult(key, enc, new SOHMemoryStream(), false));
            Assert.Equal(s_pData, enc.ToArray());

            byte[] other = (byte[])key.Clone();
            // Flipping one bit of the first byte is enough for decryption to report failure. A
            // freshly encrypted stream is used because the first one already holds plaintext
            // again.
            other[0] ^= 1;
            Assert.False(Encryption.bDecryptResult(other, pEncrypt(key), new SOHMemoryStream(), false));
        }

        [Fact]
        public void Keypair_EncryptedAESKey_RoundTrip()
        {
            string priv, pub, serverPriv, serverPub;
            Assert.True(Encryption.bCreateKeypair(out priv, out pub));
            Assert.True(Encryption.bCreateKeypair(out serverPriv, out serverPub));
            byte[] aesKey = new byte[32];
            new Random(2).NextBytes(aesKey);
            // Serverseite: AES-Schlüssel an den öffentlichen Schlüssel des Clients, vom Server signiert
            byte[] enc, sig;
            // Packs the key the way the server side does: RSA encryption for the client's public
            // key with OAEP padding (the true flag), then a SHA256 signature over that ciphertext
            // with the server's private key.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(pub);
                enc = rsa.Encrypt(aesKey, true);
            }
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(serverPriv);
                sig = rsa.SignData(enc, "SHA256");
            }
            byte[] data = new byte[enc.Length + sig.Length];
            enc.CopyTo(data, 0);
            sig.CopyTo(data, enc.Length);
            // The blob is the ciphertext followed directly by the signature, which
            // pDecryptFromPrivateKey has to split. Passing the client's own public key as the
            // server key makes the signature check fail, and the result is null.
            Assert.Equal(aesKey, Encryption.pDecryptFromPrivateKey(priv, data, serverPub));
            // von einem anderen Server signiert
            Assert.Null(Encryption.pDecryptFromPrivateKey(priv, data, pub));
        }
    }
}
