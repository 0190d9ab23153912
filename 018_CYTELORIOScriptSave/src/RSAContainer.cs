using System;
using System.IO;
using System.Security.Cryptography;

namespace CYTELOR.IO.ScriptSave
{
	/// <summary>
	/// Hält einen RSA-Schlüssel (XML-Text, öffentlich oder privat) und gibt seinen öffentlichen Teil.
	/// Eine Schlüsseldatei enthält diesen XML-Text.
	/// </summary>
	public class RSAContainer
	{
		private string m_strPublic = "";
		private bool m_bValid;

		public RSAContainer()
		{
		}

		/// <param name="key">RSA-Schlüssel als XML-Text</param>
		/// <param name="created">Zeitpunkt der Übernahme (wird nicht ausgewertet)</param>
		public RSAContainer(string key, DateTime created)
		{
			bSetKey(key);
		}

		/// <summary>Liest den Schlüssel (XML-Text) aus einer Datei.</summary>
		public bool bLoad(string filename)
		{
			string key;
			try
			{
				key = File.ReadAllText(filename);
			}
			catch (Exception)
			{
				m_bValid = false;
				m_strPublic = "";
				return false;
			}
			return bSetKey(key);
		}

		private bool bSetKey(string key)
		{
			m_bValid = false;
			m_strPublic = "";
			try
			{
				using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
				{
					rsa.PersistKeyInCsp = false;
					rsa.FromXmlString(key);
					m_strPublic = rsa.ToXmlString(false);
				}
				m_bValid = true;
			}
			catch (Exception)
			{
			}
			return m_bValid;
		}

		/// <summary>true, wenn ein gültiger Schlüssel geladen ist.</summary>
		public bool bValid
		{
			get { return m_bValid; }
		}

		/// <summary>Öffentlicher Teil des Schlüssels als XML-Text; "" ohne gültigen Schlüssel.</summary>
		public string strPublic
		{
			get { return m_strPublic; }
		}
	}
}
