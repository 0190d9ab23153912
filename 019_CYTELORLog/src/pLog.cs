using System;
using System.IO;
using System.Text;

namespace CYTELOR.Log.Logdata
{
    /// <summary>
    /// Wird für jeden Logeintrag aufgerufen, aus dem Thread, der loggt.
    /// </summary>
    public delegate void delOnLog(DateTime dt, string text, int level, string kategorie);

    /// <summary>
    /// Das Programmlog: schreibt Einträge mit Level kleiner oder gleich iLevel in die Datei strLogpathname
    /// und meldet jeden Eintrag über OnLog.
    /// </summary>
    public static class pLog
    {
        private static readonly object m_pLock = new object();

        /// <summary>
        /// Schwelle: geschrieben wird, wenn level &lt;= iLevel (Fehler = 10, Infos 20, 30 ...).
        /// </summary>
        public static int iLevel
        {
            get { return m_iLevel; }
            set { m_iLevel = value; }
        }
        private static volatile int m_iLevel = (int)Loglevels.Fehler;

        /// <summary>
        /// Pfad der Logdatei; leer = keine Datei.
        /// </summary>
        public static string strLogpathname
        {
            get { return m_strLogpathname; }
            set { m_strLogpathname = value ?? ""; }
        }
        private static volatile string m_strLogpathname = "";

        /// <summary>
        /// An- und Abmelden ist threadsicher (feldartiges Event).
        /// </summary>
        public static event delOnLog OnLog;

        public static void vAddLog(string text, int level)
        {
            vAddLog(null, DateTime.Now, text, level, "");
        }

        public static void vAddLog(string text, int level, string kategorie)
        {
            vAddLog(null, DateTime.Now, text, level, kategorie);
        }

        /// <summary>
        /// Fehlereintrag mit Meldung und Stack der Exception.
        /// </summary>
        public static void vAddLog(string text, Exception ex, string kategorie)
        {
            if (ex != null)
            {
                text = text + "\r\n" + ex.GetType().FullName + ": " + ex.Message + "\r\n" + ex.StackTrace;
            }
            vAddLog(null, DateTime.Now, text, (int)Loglevels.Fehler, kategorie);
        }

        /// <summary>
        /// Eintrag mit Quelle und Zeit, z.B. vom Server weitergereichte Einträge (Quelle "Logik").
        /// </summary>
        public static void vAddLog(string source, DateTime dt, string text, int level, string kategorie)
        {
            string path = m_strLogpathname;
            if (level <= m_iLevel && path.Length > 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(dt.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append('\t').Append(level).Append('\t').Append(kategorie).Append('\t');
                if (!String.IsNullOrEmpty(source))
                {
                    sb.Append('[').Append(source).Append("] ");
                }
                sb.Append(text).Append("\r\n");
                lock (m_pLock)
                {
                    try
                    {
                        File.AppendAllText(path, sb.ToString(), Encoding.UTF8);
                    }
                    catch
                    {
                        // das Log darf den Aufrufer nie abbrechen
                    }
                }
            }
            delOnLog ev = OnLog;
            if (ev != null)
            {
                ev(dt, text, level, kategorie);
            }
        }
    }
}
