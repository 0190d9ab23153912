using System;
using System.Collections.Generic;

using CYTELOR.Log.Logdata;

using CYTELOR.IO.ScriptSave;

namespace CYTELOR.Database.DynDB
{
    /// <summary>
    /// Datenbankkonfiguration eines Abschnitts einer Konfigurationsdatei (z.B. FenviVan.cfg, INI-Form), z.B.
    /// [meinDatenbank]
    /// DBTyp=7
    /// Services=127.0.0.1:3306
    /// UseDatabase=MONITOR_TEST
    /// oder statt Services/UseDatabase ein eigener
    /// ConnectionString=Server=...;Database=...;User ID=&lt;user&gt;;Password=&lt;pass&gt;
    /// Weitere Schlüssel: DBAccess, Treiber, DBFolder, Username, Password (verschlüsselt), NTAuth, CommandTimeout, Uris.
    /// </summary>
    public class DBConfig
    {
        /// <summary>
        /// Zugriffsart
        /// </summary>
        public enum DBAccessType { DirektConnection = 0, DSN = 1 };

        private int m_iDBTyp = (int)ConObjectGenerator.DBType.SQLServer;
        private int m_iDBAccess = (int)DBAccessType.DirektConnection;
        private string m_strServer = "";
        private string m_strDBName = "";
        private string m_strTreiber = "";
        private string m_strDBFolder = "";
        private string m_strUsername = "";
        private string m_strPassword = "";
        private bool m_bIsNTAuth = false;
        private bool m_bIsDirectConnectionString = false;
        private string m_strConnectionString = "";
        private string m_strConnectionTemplate = "";
        private string m_strODBCConnectionString = "";
        private int m_iCommandTimeout = 30;
        private List<string> m_strUris = new List<string>();

        /// <summary>
        /// Datenbanktyp (Wert aus ConObjectGenerator.DBType)
        /// </summary>
        public int iDBTyp
        {
            get { return m_iDBTyp; }
            set { m_iDBTyp = value; }
        }
        /// <summary>
        /// Zugriffsart (DBAccessType)
        /// </summary>
        public int iDBAccess
        {
            get { return m_iDBAccess; }
            set { m_iDBAccess = value; }
        }
        /// <summary>
        /// Server (bei MySQL auch "host:port")
        /// </summary>
        public string strServer
        {
            get { return m_strServer; }
            set { m_strServer = value; }
        }
        /// <summary>
        /// Datenbankname bzw. DSN oder Dateiname
        /// </summary>
        public string strDBName
        {
            get { return m_strDBName; }
            set { m_strDBName = value; }
        }
        /// <summary>
        /// Treiber (ODBC/OLEDB)
        /// </summary>
        public string strTreiber
        {
            get { return m_strTreiber; }
            set { m_strTreiber = value; }
        }
        /// <summary>
        /// Ordner der Datenbankdatei (Access, Excel, OLEDB)
        /// </summary>
        public string strDBFolder
        {
            get { return m_strDBFolder; }
            set { m_strDBFolder = value; }
        }
        /// <summary>
        /// Gespeicherter Benutzer (verschlüsselt)
        /// </summary>
        public string strUsername
        {
            get { return m_strUsername; }
            set { m_strUsername = value; }
        }
        /// <summary>
        /// Gespeichertes Passwort (verschlüsselt)
        /// </summary>
        public string strPassword
        {
            get { return m_strPassword; }
            set { m_strPassword = value; }
        }
        /// <summary>
        /// Anmeldung mit dem Windowskonto
        /// </summary>
        public bool bIsNTAuth
        {
            get { return m_bIsNTAuth; }
            set { m_bIsNTAuth = value; }
        }
        /// <summary>
        /// True, wenn der Abschnitt einen eigenen ConnectionString hat
        /// </summary>
        public bool bIsDirectConnectionString
        {
            get { return m_bIsDirectConnectionString; }
            set { m_bIsDirectConnectionString = value; }
        }
        /// <summary>
        /// ConnectionString (eigener oder von strCreateConnectionString erzeugt)
        /// </summary>
        public string strConnectionString
        {
            get { return m_strConnectionString; }
            set { m_strConnectionString = value; }
        }
        /// <summary>
        /// Eigener ConnectionString wie geladen, mit den Platzhaltern &lt;user&gt; und &lt;pass&gt;
        /// </summary>
        public string strConnectionTemplate
        {
            get { return m_strConnectionTemplate; }
            set { m_strConnectionTemplate = value; }
        }
        /// <summary>
        /// ODBC ConnectionString zum selben SQL Server
        /// </summary>
        public string strODBCConnectionString
        {
            get { return m_strODBCConnectionString; }
            set { m_strODBCConnectionString = value; }
        }
        /// <summary>
        /// Timeout der Kommandos in Sekunden
        /// </summary>
        public int iCommandTimeout
        {
            get { return m_iCommandTimeout; }
            set { m_iCommandTimeout = value; }
        }
        /// <summary>
        /// Server-URIs (Konfiguration über das Netzwerk)
        /// </summary>
        public List<string> strUris
        {
            get { return m_strUris; }
            set { m_strUris = value; }
        }

        /// <summary>
        /// Lädt die Konfiguration aus dem Abschnitt name
        /// </summary>
        /// <param name="o">Geladene Konfiguration (Wurzel oder der Abschnitt selbst)</param>
        /// <param name="name">Abschnittsname</param>
        /// <returns>true, wenn der Abschnitt gefunden wurde</returns>
        public bool bLoad(SSO o, string name)
        {
            if (!o.bIsName(name))
            {
                o = o.pGetObject(name);
            }
            if (o == null)
            {
                pLog.vAddLog("Abschnitt [" + name + "] nicht gefunden", 15, "CYTELOR.Database.DynDB.DBConfig");
                return false;
            }
            try
            {
                for (int i = 0; i < o.pAttribute.Count; i++)
                {
                    string strValue = o.pAttribute[i].strGet(0);
                    switch (o.pAttribute[i].strName.ToUpper())
                    {
                        case "DBTYP": m_iDBTyp = int.Parse(strValue); break;
                        case "DBACCESS": m_iDBAccess = int.Parse(strValue); break;
                        case "SERVICES": m_strServer = strValue; break;
                        case "USEDATABASE": m_strDBName = strValue; break;
                        case "TREIBER": m_strTreiber = strValue; break;
                        case "DBFOLDER": m_strDBFolder = strValue; break;
                        case "USERNAME": m_strUsername = strValue; break;
                        case "PASSWORD": m_strPassword = strValue; break;
                        case "NTAUTH": m_bIsNTAuth = (strValue == "1" || strValue.ToLower() == "true"); break;
                        case "COMMANDTIMEOUT": m_iCommandTimeout = int.Parse(strValue); break;
                        case "CONNECTIONSTRING":
                            m_strConnectionString = strValue;
                            m_strConnectionTemplate = strValue;
                            m_bIsDirectConnectionString = true;
                            break;
                        case "URIS":
                            m_strUris = new List<string>(strValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                pLog.vAddLog("Fehler im Abschnitt [" + name + "]:\r\n" + e.Message, 10, "CYTELOR.Database.DynDB.DBConfig");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Erzeugt den ConnectionString dieser Konfiguration über den aktuellen Generator
        /// </summary>
        public string strCreateConnectionString(string username, string password)
        {
            return ConObjectGenerator.pGen.strCreateConnectionString(username, password, this);
        }

        /// <summary>
        /// Gespeicherte Werte (Username, Password) sind mit einem Schlüssel verschlüsselt, der im Code nur als
        /// Platzhalter steht: sie werden hier nicht entschlüsselt. Benutzer und Passwort gibt der Aufrufer
        /// (strCreateConnectionString) oder ein eigener ConnectionString.
        /// </summary>
        /// <param name="text">Verschlüsselter Wert</param>
        /// <param name="key">Schlüssel (Platzhalter)</param>
        /// <returns>immer ""</returns>
        public string strDecrypt(string text, string key)
        {
            pLog.vAddLog("Gespeicherte Anmeldedaten werden nicht entschlüsselt (der Schlüssel ist ein Platzhalter)", 10, "CYTELOR.Database.DynDB.DBConfig");
            return "";
        }
    }
}
