using System;
using System.Data.Common;
using System.Data.SqlClient;
using CYTELOR.Log.Logdata;

namespace CYTELOR.Database.DynDB
{
    /// <summary>
    /// Diese Klasse ermöglicht einfache Transaktionen. Dabei ist keine Verbindung nötig, da diese von der
    /// Klasse passend erzeugt wird. Hier muss nur beim Schließen der Klasse gesagt werden, ob die
    /// erstellte Transaktion gültig ist oder die vorgenommenen Änderungen wieder verworfen werden.
    /// Normalerweise wird das Transaction Objekt per using eingebunden. Durch Setzen von Commit wird zum
    /// beenden eine Transaction commitet, ansonsten wird die Transaction zurück gesetzt
    /// </summary>
    public class DynTransaction : IDisposable
    {
        /// <summary>
        /// These fields are static, so every DynTransaction in the process shares one transaction,
        /// one connection and one nesting counter.
        /// </summary>
        private static DbTransaction m_pTrans=null;
        private static string m_strConnectionString="";
        private static DatabaseConnection m_pConnection=null;
        /// <summary>
        /// Nesting depth: only the first start opens the real transaction and only the Dispose that
        /// brings it back to 0 ends it.
        /// </summary>
        private static int m_iTransactionsActive=0;

        /// <summary>
        /// Defaults to false, so a DynTransaction disposed without setting bCommit is rolled back.
        /// </summary>
        bool m_bCommit;

        System.Transactions.TransactionScope m_pTransaction=null;

        ConObjectGenerator m_pLocalGen = null;
        public ConObjectGenerator pGen
        {
            get
            {
                // A generator set on this instance wins; otherwise the process-wide
                // ConObjectGenerator.pGen is used.
                if (m_pLocalGen != null)
                {
                    return m_pLocalGen;
                }
                else
                {
                    return ConObjectGenerator.pGen;
                }
            }
            set
            {
                m_pLocalGen = value;
            }
        }

        /// <summary>
        /// Der global für die Transaktion verwendete Connectionstring
        /// </summary>
        public static string strConnectionString
        {
            get { return m_strConnectionString; }
            set { m_strConnectionString = value; }
        }

        /// <summary>
        /// Das globale TransactionObjekt, so das es von allen Tabellen verwendet werden kann
        /// </summary>
        internal static DbTransaction pTrans
        {
            get { return m_pTrans; }
            set { m_pTrans = value; }
        }

        /// <summary>
        /// Anzahl an aktuell verwendeten Transactions
        /// </summary>
        internal static int iTransactionsActive
        {
            get { return m_iTransactionsActive; }
            set { m_iTransactionsActive = value; }
        }

        /// <summary>
        /// Das globale Connection Objekt, das für die Transaction benötigt wird. Dieses wird global
        /// geholt, so das alles aus einer Verbindung die aktiv ist gemacht wird
        /// </summary>
        internal static DatabaseConnection  pConnection
        {
            get { return m_pConnection; }
            set { m_pConnection = value; }
        }
        public static bool bIsTransactionActive
        {
            get
            {
                // True while at least one DynTransaction has started and not yet been disposed.
                if (m_iTransactionsActive > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Diese Funktion startet die Transaction
        /// </summary>
        /// <param name="strConnectionString">Der zu verwendende ConnectionString</param>
        public DynTransaction(string strConnectionString)
        {
            vStartTransaction(strConnectionString);
        }

        /// <summary>
        /// Diese Funktion startet die Transaction und benutzt dabei das am Konstruktor übergebene ConObjektGenerator Obejkt
        /// </summary>
        /// <param name="strConnectionString">Der zu verwendende ConnectionString</param>
        /// <param name="gen">Das ConObjektGenerator Objekt welches verwendet wird</param>
        public DynTransaction(string strConnectionString,ConObjectGenerator gen)
        {
            // The generator must be set before the start, because vStartTransaction decides
            // between network and local connection from pGen.
            pGen  = gen;
            vStartTransaction(strConnectionString);
        }

        /// <summary>
        /// Öffnet die Transaction
        /// </summary>
        /// <param name="strConnectionString">Connectionstring wird zwar angegeben, aber bleibt im aktiven Modus immer gleich.</param>
        private void vStartTransaction(string strConnectionString)
        {
            try
            {
                // The counter is raised before anything can fail; a start that throws lowers it
                // again in the catch block.
                iTransactionsActive++;

                // Nested starts only raise the counter; their connection string and generator are
                // ignored and the outer transaction is reused.
                if (iTransactionsActive > 1)
                {
                    return;
                }

                // With a remote data server the transaction lives on the server; no local
                // connection or DbTransaction is made.
                if (pGen.pNetwork != null)
                {
                    string strError = "";
                    if (!pGen.pNetwork.bStartTransaction(ref strError))
                    {
                        throw new Exception(strError);
                    }
                    return;
                }

                m_bCommit = false;

                m_strConnectionString = strConnectionString;

                bool bFixed = false;

                // The connection comes from the broker with the translated connection string;
                // bFixed is filled in by the broker and not used here.
                pConnection = ConnectionBroker.pBroker.pGetConnection(DynDataset.strTranslateConnectionString(strConnectionString),0, ref bFixed,pGen);

                if (pConnection == null)
                {
                    throw new Exception("Fehler beim Starten einer Transaktion");
                }

                // The DbTransaction is stored statically so every table using pConnection can join
                // the same transaction.
                pTrans = pConnection.pConnection.BeginTransaction();
            }
            catch (Exception ex)
            {
                iTransactionsActive--;
                pLog.vAddLog("Fehler beim Starten einer Transaction:\r\n" + ex.Message, 10, "CYTELOR.Database.DynDB.DynTransaction.DynTransaction");
                // Rethrowing with "throw ex" resets the stack trace to this method.
                throw ex;
            }

           
        }

        /// <summary>
        /// Beim schließen der Klasse das Transaction Objekt speichern
        /// </summary>
        public void Dispose()
        {
            // Every Dispose lowers the counter, whether or not its start succeeded; only the one
            // reaching 0 commits or rolls back.
            iTransactionsActive--;

            // For a remote server, the outermost Dispose tells the server to commit or roll back;
            // a failure there is only logged, not thrown.
            if (iTransactionsActive == 0 && pGen.pNetwork != null)
            {
                string strError = "";

                if (!pGen.pNetwork.bCloseTransaction(m_bCommit, ref strError))
                {
                    pLog.vAddLog("Fehler beim Schließen einer Transaction:\r\n" + strError, 10, "CYTELOR.Database.DynDB.DynTransaction.Dispose");
                }

                return;
            }

            // Only the outermost Dispose ends the local transaction, and the bCommit of that
            // outermost instance alone decides the outcome.
            if (pConnection != null && iTransactionsActive == 0 && pTrans != null)
            {
                if (m_bCommit)
                {
                    pTrans.Commit();
                }
                else
                {
                    pTrans.Rollback();
                }

                // The connection is closed after Commit or Rollback and the statics are cleared,
                // so the next outermost start opens a fresh one.
                pConnection.vClose();

                pConnection = null;

                pTrans.Dispose();

                pTrans = null;
            }
            else
            {
                // m_pTransaction is never assigned in this class, so this branch does nothing
                // unless it is set from elsewhere.
                if (m_pTransaction != null)
                {
                    if (m_bCommit)
                    {
                        m_pTransaction.Complete();
                    }

                    m_pTransaction.Dispose();

                    m_pTransaction = null;
                }
            }
        }

        /// <summary>
        /// Flag das bei auflösen des Objekts die Transaction Committen soll.
        /// </summary>
        public bool bCommit
        {
            set { m_bCommit = value; }
            get { return m_bCommit; }
        }
    }
}
