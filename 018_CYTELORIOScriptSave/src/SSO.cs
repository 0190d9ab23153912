using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CYTELOR.IO.ScriptSave
{
	/// <summary>
	/// ScriptSave-Objekt: Baum aus benannten, versionierten Knoten (pObjekte) mit benannten
	/// Attributen (pAttribute, SSA). Speichern/Laden in Datei, Byte-Array oder String.
	/// Formen: Text (Vorgabe), binär (bBinary), INI (bIni), XML (bXML). Mit Schlüssel (Konstruktor
	/// oder pKey/pIV) wird der Inhalt von Datei und Byte-Array mit AES verschlüsselt; der String
	/// (strSave/bLoadFromString) ist immer unverschlüsselt.
	/// Beim Laden wird das Objekt selbst zur Wurzel der Daten (Name, Version, Attribute, Kinder);
	/// Schlüssel und Formeinstellungen bleiben. Fehler stehen in strError, es wird nichts geworfen.
	/// </summary>
	public partial class SSO
	{
		private string m_strName;
		private string m_strVersion;
		private string m_strKey;
		private byte[] m_pKey;
		private byte[] m_pIV;
		private string m_strError = "";
		private bool m_bBinary;
		private bool m_bIni;
		private bool m_bXML;
		private string m_strXMLNamespace = "";
		private string m_strXMLText = "";
		private List<SSO> m_pObjekte = new List<SSO>();
		private List<SSA> m_pAttribute = new List<SSA>();

		public SSO(string name) : this(name, "", "", false) { }
		public SSO(string name, string version) : this(name, version, "", false) { }
		public SSO(string name, string version, string key) : this(name, version, key, false) { }

		/// <param name="key">Schlüssel für die AES-Verschlüsselung; leer = unverschlüsselt</param>
		/// <param name="binary">binäre Form statt Textform</param>
		public SSO(string name, string version, string key, bool binary)
		{
			m_strName = name ?? "";
			m_strVersion = version ?? "";
			m_strKey = key ?? "";
			m_bBinary = binary;
		}

		public string strName
		{
			get { return m_strName; }
			set { m_strName = value ?? ""; }
		}

		public string strError
		{
			get { return m_strError; }
		}

		public bool bBinary
		{
			get { return m_bBinary; }
			set { m_bBinary = value; }
		}

		/// <summary>INI-Form: Attribute der Wurzel als key=value, Kinder als [Abschnitt].</summary>
		public bool bIni
		{
			get { return m_bIni; }
			set { m_bIni = value; }
		}

		/// <summary>XML-Form: Knoten als Elemente, Attribute (erster Parameter) als XML-Attribute.</summary>
		public bool bXML
		{
			get { return m_bXML; }
			set { m_bXML = value; }
		}

		public string strXMLNamespace
		{
			get { return m_strXMLNamespace; }
			set { m_strXMLNamespace = value ?? ""; }
		}

		/// <summary>Textinhalt des XML-Elements.</summary>
		public string strXMLText
		{
			get { return m_strXMLText; }
			set { m_strXMLText = value ?? ""; }
		}

		/// <summary>
		/// AES-Schlüssel. Ohne eigenen Wert aus dem Schlüsselstring des Konstruktors abgeleitet;
		/// null, wenn es keinen Schlüssel gibt.
		/// </summary>
		public byte[] pKey
		{
			get
			{
				if (m_pKey == null && m_strKey != "")
					vDeriveKey(m_strKey, out m_pKey, out m_pIV);
				return m_pKey;
			}
			set { m_pKey = value; }
		}

		/// <summary>AES-IV, wie pKey aus dem Schlüsselstring abgeleitet, wenn nicht gesetzt.</summary>
		public byte[] pIV
		{
			get
			{
				if (m_pIV == null && m_strKey != "")
				{
					byte[] key;
					vDeriveKey(m_strKey, out key, out m_pIV);
				}
				return m_pIV;
			}
			set { m_pIV = value; }
		}

		public List<SSO> pObjekte
		{
			get { return m_pObjekte; }
		}

		public List<SSA> pAttribute
		{
			get { return m_pAttribute; }
		}

		/// <summary>Entfernt Attribute, Kinder und XML-Text; Name und Einstellungen bleiben.</summary>
		public void Clear()
		{
			m_pObjekte.Clear();
			m_pAttribute.Clear();
			m_strXMLText = "";
		}

		/// <summary>Vergleicht den Namen ohne Beachtung der Groß-/Kleinschreibung.</summary>
		public bool bIsName(string name)
		{
			return string.Equals(m_strName, name, StringComparison.OrdinalIgnoreCase);
		}

		public void vAdd(SSO o)
		{
			m_pObjekte.Add(o);
		}

		public void vAdd(SSA a)
		{
			m_pAttribute.Add(a);
		}

		public void vAddAtt(string name, string value)
		{
			SSA a = new SSA(name);
			a.vAdd(value);
			m_pAttribute.Add(a);
		}

		public void vAddAtt(string name, int value)
		{
			SSA a = new SSA(name);
			a.vAdd(value);
			m_pAttribute.Add(a);
		}

		public void vAddAtt(string name, bool value)
		{
			SSA a = new SSA(name);
			a.vAdd(value);
			m_pAttribute.Add(a);
		}

		/// <summary>Erstes Kind mit dem Namen oder null.</summary>
		public SSO pGetObject(string name)
		{
			for (int i = 0; i < m_pObjekte.Count; i++)
			{
				if (m_pObjekte[i].bIsName(name))
					return m_pObjekte[i];
			}
			return null;
		}

		/// <summary>Erstes Attribut mit dem Namen oder null.</summary>
		public SSA pGetAttribute(string name)
		{
			for (int i = 0; i < m_pAttribute.Count; i++)
			{
				if (m_pAttribute[i].bIsName(name))
					return m_pAttribute[i];
			}
			return null;
		}

		/// <summary>Erster Parameter des Attributs als Text, "" wenn es fehlt.</summary>
		public string strGetAttributeParam(string name)
		{
			SSA a = pGetAttribute(name);
			if (a == null)
				return "";
			return a.strGet(0);
		}

		#region Laden / Speichern

		public bool bLoad(string path)
		{
			m_strError = "";
			byte[] data;
			try
			{
				data = File.ReadAllBytes(path);
			}
			catch (Exception e)
			{
				m_strError = "Datei '" + path + "' konnte nicht gelesen werden: " + e.Message;
				return false;
			}
			return bLoad(data);
		}

		public bool bLoad(byte[] data)
		{
			m_strError = "";
			if (data == null || data.Length == 0)
			{
				m_strError = "Keine Daten zum Laden.";
				return false;
			}
			try
			{
				if (bStartsWith(data, MAGIC_ENCRYPTED))
				{
					if (pKey == null)
					{
						m_strError = "Die Daten sind verschlüsselt, es ist kein Schlüssel gesetzt.";
						return false;
					}
					data = pDecrypt(data, MAGIC_ENCRYPTED.Length);
				}
				else if (pKey != null)
				{
					m_strError = "Die Daten sind nicht verschlüsselt.";
					return false;
				}
				SSO root = pParse(data);
				vTakeOver(root);
				return true;
			}
			catch (CryptographicException)
			{
				m_strError = "Die Daten konnten nicht entschlüsselt werden (falscher Schlüssel?).";
			}
			catch (Exception e)
			{
				m_strError = "Die Daten konnten nicht gelesen werden: " + e.Message;
			}
			return false;
		}

		public bool bLoadFromString(string str)
		{
			m_strError = "";
			if (string.IsNullOrEmpty(str))
			{
				m_strError = "Keine Daten zum Laden.";
				return false;
			}
			try
			{
				vTakeOver(pParseText(str));
				return true;
			}
			catch (Exception e)
			{
				m_strError = "Die Daten konnten nicht gelesen werden: " + e.Message;
			}
			return false;
		}

		public bool bSave(string path)
		{
			byte[] data = pSave();
			if (data == null)
				return false;
			try
			{
				File.WriteAllBytes(path, data);
				return true;
			}
			catch (Exception e)
			{
				m_strError = "Datei '" + path + "' konnte nicht geschrieben werden: " + e.Message;
			}
			return false;
		}

		/// <summary>Inhalt in der eingestellten Form, mit Schlüssel verschlüsselt; null bei Fehler.</summary>
		public byte[] pSave()
		{
			m_strError = "";
			try
			{
				byte[] data;
				if (m_bBinary && !m_bXML && !m_bIni)
					data = pSaveBinary();
				else
					data = new UTF8Encoding(false).GetBytes(strSaveText());
				if (pKey != null)
					data = pEncrypt(data);
				return data;
			}
			catch (Exception e)
			{
				m_strError = "Fehler beim Speichern: " + e.Message;
			}
			return null;
		}

		/// <summary>Inhalt als (unverschlüsselter) Text in Text-, INI- oder XML-Form; null bei Fehler.</summary>
		public string strSave()
		{
			m_strError = "";
			try
			{
				return strSaveText();
			}
			catch (Exception e)
			{
				m_strError = "Fehler beim Speichern: " + e.Message;
			}
			return null;
		}

		/// <summary>Legt die Textform in die Zwischenablage; ohne Anzeige oder bei Fehlern geschieht nichts.</summary>
		public void vCopyToClipboard()
		{
			try
			{
				bool bWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
				if (!bWindows && string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
					return;
				string text = strSave();
				if (text == null)
					return;
				System.Windows.Forms.Clipboard.SetText(text);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>Übernimmt Name, Version, Inhalt und XML-Angaben der geladenen Wurzel.</summary>
		private void vTakeOver(SSO root)
		{
			m_strName = root.m_strName;
			m_strVersion = root.m_strVersion;
			m_pObjekte = root.m_pObjekte;
			m_pAttribute = root.m_pAttribute;
			m_strXMLText = root.m_strXMLText;
			if (root.m_strXMLNamespace != "")
				m_strXMLNamespace = root.m_strXMLNamespace;
		}

		#endregion

		#region Verschlüsselung

		private static readonly byte[] KEY_SALT = Encoding.ASCII.GetBytes("CYTELOR.IO.ScriptSave");

		/// <summary>AES-256-Schlüssel und IV aus einem Schlüsselstring (PBKDF2, fester Salt: gleiche Ausgabe bei gleichem Inhalt).</summary>
		internal static void vDeriveKey(string key, out byte[] aesKey, out byte[] iv)
		{
			using (Rfc2898DeriveBytes d = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(key), KEY_SALT, 1000))
			{
				aesKey = d.GetBytes(32);
				iv = d.GetBytes(16);
			}
		}

		internal static byte[] pAes(byte[] data, int offset, byte[] key, byte[] iv, bool encrypt)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Mode = CipherMode.CBC;
				aes.Padding = PaddingMode.PKCS7;
				aes.Key = key;
				aes.IV = iv;
				using (ICryptoTransform t = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
				{
					return t.TransformFinalBlock(data, offset, data.Length - offset);
				}
			}
		}

		private byte[] pEncrypt(byte[] data)
		{
			byte[] c = pAes(data, 0, pKey, pIVOrDefault(), true);
			byte[] r = new byte[MAGIC_ENCRYPTED.Length + c.Length];
			Buffer.BlockCopy(MAGIC_ENCRYPTED, 0, r, 0, MAGIC_ENCRYPTED.Length);
			Buffer.BlockCopy(c, 0, r, MAGIC_ENCRYPTED.Length, c.Length);
			return r;
		}

		private byte[] pDecrypt(byte[] data, int offset)
		{
			return pAes(data, offset, pKey, pIVOrDefault(), false);
		}

		/// <summary>Ist nur pKey gesetzt, wird der IV aus dem Schlüssel gebildet.</summary>
		private byte[] pIVOrDefault()
		{
			byte[] iv = pIV;
			if (iv != null)
				return iv;
			using (SHA256 sha = SHA256.Create())
			{
				byte[] h = sha.ComputeHash(pKey);
				iv = new byte[16];
				Buffer.BlockCopy(h, 0, iv, 0, 16);
				return iv;
			}
		}

		#endregion

		#region Hex und Textdarstellung einzelner Werte

		/// <summary>Bytes als Hex-Text (Großbuchstaben); null ergibt "".</summary>
		public static string strGetBAToHex(byte[] data)
		{
			if (data == null)
				return "";
			StringBuilder sb = new StringBuilder(data.Length * 2);
			for (int i = 0; i < data.Length; i++)
				sb.Append(data[i].ToString("X2"));
			return sb.ToString();
		}

		/// <summary>Hex-Text als Bytes; null bei ungültigem Text.</summary>
		public static byte[] pGetFromHex(string hex)
		{
			if (hex == null || hex.Length % 2 != 0)
				return null;
			byte[] r = new byte[hex.Length / 2];
			for (int i = 0; i < r.Length; i++)
			{
				int hi = iHexDigit(hex[2 * i]);
				int lo = iHexDigit(hex[2 * i + 1]);
				if (hi < 0 || lo < 0)
					return null;
				r[i] = (byte)(hi * 16 + lo);
			}
			return r;
		}

		private static int iHexDigit(char c)
		{
			if (c >= '0' && c <= '9') return c - '0';
			if (c >= 'A' && c <= 'F') return c - 'A' + 10;
			if (c >= 'a' && c <= 'f') return c - 'a' + 10;
			return -1;
		}

		/// <summary>Bekannte Farben mit Namen ("Black"), sonst "#AARRGGBB".</summary>
		internal static string strColorToText(Color c)
		{
			if (c.IsNamedColor)
				return c.Name;
			return "#" + c.ToArgb().ToString("X8");
		}

		internal static Color colTextToColor(string s)
		{
			s = (s ?? "").Trim();
			if (s.StartsWith("#"))
			{
				int argb;
				if (int.TryParse(s.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
					return Color.FromArgb(argb);
				return Color.Empty;
			}
			if (s == "")
				return Color.Empty;
			return Color.FromName(s);
		}

		internal static string strPointToText(PointF p)
		{
			return p.X.ToString("R", CultureInfo.InvariantCulture) + ";" + p.Y.ToString("R", CultureInfo.InvariantCulture);
		}

		internal static PointF fpTextToPoint(string s)
		{
			string[] parts = (s ?? "").Split(';');
			float x, y;
			if (parts.Length == 2
				&& float.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
				&& float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
				return new PointF(x, y);
			return PointF.Empty;
		}

		#endregion
	}
}
