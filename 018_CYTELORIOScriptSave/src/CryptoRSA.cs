using System;
using System.Security.Cryptography;
using System.Text;

namespace CYTELOR.IO.ScriptSave
{
	/// <summary>
	/// RSA mit Schlüsseln als XML-Text (RSACryptoServiceProvider.ToXmlString), neue AES-Schlüssel,
	/// Hashwerte als Hex-Text und mit AES verschlüsselte Hashwerte. Fehler: Rückgabe null, Text in strError.
	/// </summary>
	public class CryptoRSA
	{
		private string m_strError = "";

		public string strError
		{
			get { return m_strError; }
		}

		/// <summary>Verschlüsselt mit dem öffentlichen Schlüssel (OAEP).</summary>
		public byte[] pEncrypt(byte[] data, string publicKey)
		{
			m_strError = "";
			try
			{
				using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
				{
					rsa.FromXmlString(publicKey);
					return rsa.Encrypt(data, true);
				}
			}
			catch (Exception e)
			{
				m_strError = "RSA-Verschlüsselung fehlgeschlagen: " + e.Message;
			}
			return null;
		}

		/// <summary>Entschlüsselt mit dem privaten Schlüssel (OAEP).</summary>
		public byte[] pDecrypt(byte[] data, string privateKey)
		{
			m_strError = "";
			try
			{
				using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
				{
					rsa.FromXmlString(privateKey);
					return rsa.Decrypt(data, true);
				}
			}
			catch (Exception e)
			{
				m_strError = "RSA-Entschlüsselung fehlgeschlagen: " + e.Message;
			}
			return null;
		}

		/// <summary>Erzeugt einen zufälligen AES-Schlüssel der Länge bits und einen IV.</summary>
		public bool bCreateNewAESKey(out byte[] key, out byte[] iv, int bits)
		{
			m_strError = "";
			key = null;
			iv = null;
			try
			{
				using (Aes aes = Aes.Create())
				{
					aes.KeySize = bits;
					aes.GenerateKey();
					aes.GenerateIV();
					key = aes.Key;
					iv = aes.IV;
				}
				return true;
			}
			catch (Exception e)
			{
				m_strError = "AES-Schlüssel konnte nicht erzeugt werden: " + e.Message;
			}
			return false;
		}

		/// <summary>Hashwert (z.B. "SHA512") als Hex-Text; null bei Fehler.</summary>
		public string strCreateHash(byte[] data, string algorithm)
		{
			m_strError = "";
			try
			{
				using (HashAlgorithm h = HashAlgorithm.Create(algorithm))
				{
					if (h == null)
					{
						m_strError = "Unbekanntes Hashverfahren '" + algorithm + "'.";
						return null;
					}
					return SSO.strGetBAToHex(h.ComputeHash(data));
				}
			}
			catch (Exception e)
			{
				m_strError = "Hashwert konnte nicht berechnet werden: " + e.Message;
			}
			return null;
		}

		/// <summary>Hashwert wie strCreateHash, mit AES aus key verschlüsselt, als Hex-Text; null bei Fehler.</summary>
		public string strCreateEncryptedHash(byte[] data, string key, string algorithm)
		{
			string hash = strCreateHash(data, algorithm);
			if (hash == null)
				return null;
			try
			{
				byte[] aesKey, iv;
				SSO.vDeriveKey(key ?? "", out aesKey, out iv);
				return SSO.strGetBAToHex(SSO.pAes(Encoding.ASCII.GetBytes(hash), 0, aesKey, iv, true));
			}
			catch (Exception e)
			{
				m_strError = "Hashwert konnte nicht verschlüsselt werden: " + e.Message;
			}
			return null;
		}

		/// <summary>Entschlüsselt einen Wert von strCreateEncryptedHash mit demselben key; "" bei Fehler.</summary>
		public string strDecryptHash(string hash, string key)
		{
			m_strError = "";
			try
			{
				byte[] data = SSO.pGetFromHex(hash);
				if (data == null)
				{
					m_strError = "Der verschlüsselte Hashwert ist kein Hex-Text.";
					return "";
				}
				byte[] aesKey, iv;
				SSO.vDeriveKey(key ?? "", out aesKey, out iv);
				return Encoding.ASCII.GetString(SSO.pAes(data, 0, aesKey, iv, false));
			}
			catch (Exception e)
			{
				m_strError = "Hashwert konnte nicht entschlüsselt werden: " + e.Message;
			}
			return "";
		}
	}
}
