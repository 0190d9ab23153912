using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.IO;
using CYTELOR.Log.Logdata;
using CYTELOR.Network.Communications.Interface;
using CYTELOR.IO.ScriptSave;
using CYTELOR.Tools;
using CYTELOR.Database.Interfaces;
using CYTELOR.Database.DynDB.Network;


namespace CYTELOR.Database.DynDB
{
    /// <summary>
    /// DynSet ist eine Erweiterung von ADODB.Recordset 
    /// Alle zukünftigen Datenbankzugriffe werden mit DynSet geschehen!
    /// Im Gegensatz zum Recordset kann der Aufruf von Get mit einem string als Parameter erfolgen.
    /// Zusätzlich kann auch ohne Entwurfstabelle in die Datenbank geschrieben werden.
    /// DynSet unterstützt transaktionssichere Datenbankzugriffe (bInTransaction).
    /// </summary>
    public class DynDataset : IDisposable
    {
        private static int m_iCommandTimeout = 600;

        private String m_strID = "";
        private DataTableCollection m_pTables;
        private DataTable m_pCurrentTable;
        private int m_iCurrentRowIndex = 0;
        private System.Data.DataRow m_pCurrentRow;
        private DbDataAdapter m_Adapter;
        private DataSet m_pDataset;
        private bool m_bUseAutoincrement = false;
        private bool m_bWarningOnMissingFields = true;
        private string m_strConnectionString = "";
        private DatabaseConnection m_pSQLConnect = null;
        private bool m_bInTransaction = false;
        private DbCommandBuilder m_pCommandBuilder = null;
        private String m_strError = "";
        //Liste von Feldnummern, in denen ein Oracle-Trigger einen Autowert eingträgt
        private string[] m_strOracleAutoFields = null;
        private string m_strOpenedSQL = "";
        private object m_pOpenLock = new object();
        private bool m_bWriteAutoincrementCols = false;
        private int m_iConnectionTimeout = 0; //Default-wert in sec, 30s, kann auch unendlich sein
        private bool m_bIsOpenNet=false;

        //Logikklasse zum Erzeugen der Verbindungsobjekte. Wird aus Übergabeparameter gesetzt
        private ConObjectGenerator m_pPrivateConObject = null;

        /// <summary>
        /// The finalizer only releases the server-side result set for network mode. Local
        /// connections rely on vClose or Dispose.
        /// </summary>
        ~DynDataset()
        {
            // On the server, the result set is keyed by m_strID. Without this close it would
            // remain allocated there.
            if (bIsNetwork && m_bIsOpenNet)
                vClose();
        }

        /// <summary>
        /// Zugriff auf ein gegebenenfalls aktives Transactionobjekt im static Member der Klasse
        /// </summary>
        internal DbTransaction pTrans
        {
            get { return DynTransaction.pTrans; }
        }

        /// <summary>
        /// TransactionCount für die Kascadierung der Transaktionsebenen
        /// </summary>
        internal int iTransactionActiveLocal
        {
            get { return (DynTransaction.iTransactionsActive); }
        }

        /// <summary>
        /// Aktuell in einer DirtyRead Transaktion verwendete Datenbankverbindung. Das Objekt
        /// ist gesperrt bis zum Ende der Transaktion
        /// </summary>
        internal DatabaseConnection pConnection
        {
            get { return (DynTransaction.pConnection); }
            set { DynTransaction.pConnection = value; }
        }

        private bool bIsNetwork
        {
            // Excel is always accessed locally, even when a network connection exists.
            get { return pGen.pNetwork != null && pGen.iDBType != ConObjectGenerator.DBType.Excel; }
        }

        /// <summary>
        /// Wird die Datenbank über den Server zugegriffen, muß die StringID für eine Befehlsverarbeitung
        /// hier gesetzt werden. Der Wert wird automatisch im Konstruktor mit einer eindeutigen ID gesetzt,
        /// wenn m_pNetworkConnect ungleich null ist
        /// </summary>
        public String strID
        {
            get { return m_strID; }
            set { m_strID = value; }
        }

        /// <summary>
        /// Time out der Datenbankverbindung für Lese bzw. Schreibzugriffe 
        /// Der Defaultwert ist 30 Sekunden. Eine Null bedeutet, das nicht abgebrochen wird. Wird auf
        /// Null gesetzt, dann auch pGenConnectionstring um den Wert anpassen, wenn das Objekt neu erzeugt wird
        /// (Vor einer Neuverbindung prüfen!!)
        /// </summary>
        public int iConnectionTimeout
        {
            get { return m_iConnectionTimeout; }
            set { m_iConnectionTimeout = value; }
        }

        public bool bWriteAutoincrementCols
        {
            get { return m_bWriteAutoincrementCols; }
            set { m_bWriteAutoincrementCols = value; }
        }

        /// <summary>
        /// Moduleigenes Konvertiererobjekt. Bei Null wird die Instanz ConObjecctGenerator.pGen genomen
        /// </summary>
        public ConObjectGenerator pGen
        {
            get
            {
                if (m_pPrivateConObject != null) return m_pPrivateConObject;
                return ConObjectGenerator.pGen;
            }
            set
            {
                m_pPrivateConObject = value;
            }
        }


        internal static string strTranslateConnectionString(string conString)
        {
            return (conString);
        }

        private DatabaseConnection pSQLConnect
        {
            get
            {
                // The shared transaction connection is used only while this object is marked as
                // taking part in the transaction.
                if (pConnection != null && m_bInTransaction)
                    return (pConnection);
                return (m_pSQLConnect);
            }
            set { m_pSQLConnect = value; }
        }

        public String strError
        {
            get { return m_strError; }
        }

        /// <summary>
        /// ConnectionString für diese Verbindung. Wenn das Objekt später verbunden werden 
        /// soll, muss zuvor strConnectionString gesetzt werden
        /// </summary>
        public String strConnectionString
        {
            get { return m_strConnectionString; }
            set { m_strConnectionString = value; }
        }

        /// <summary>
        /// Funktioniert leider nur bei OleDB-Verbindung.
        /// Diese Property kann auf true gesetzt werden wenn PK entweder generiert
        /// werden soll oder wenn es generiert wird, in diesem Fall muss der benutzerdefinierte
        /// Wert vor ausschreiben der Recordsets vor vAddNew ausgelesen werden.
        /// Ist Standardmässig false
        /// </summary>
        public bool bUseAutoincrement
        {
            get { return m_bUseAutoincrement; }
            set 
            {
                m_bUseAutoincrement = value;
            }
        }

        public DynDataset()
        {
            // Each instance gets its own GUID, so the server can keep separate cursor state per
            // dataset.
            m_strID = Guid.NewGuid().ToString();
        }

        private bool m_bNewRow = false;

        public DynDataset(string strConnectionString)
        {
            m_strID = Guid.NewGuid().ToString();
            m_strConnectionString = strConnectionString;
        }

        public DynDataset(ConObjectGenerator gen)
        {
            pGen = gen;
            m_strID = Guid.NewGuid().ToString();

            m_strConnectionString = gen.pDBConfig.strConnectionString;
        }

        /// <summary>
        /// Eröffnet auf dem mittels strConnectionString definierten Datenbankverbindungsstring ein Recordset
        /// und liefert true, wenn erfolgreich
        /// </summary>
        /// <param name="SQLStatement">Das gewünschte Select-Statement für das öffnende Recordset</param>
        /// <param name="bWrite">true, wenn Tabellenstruktur für Write-Back geliefert werden soll</param>
        /// <returns>true, wenn erfolgreich geöfnet</returns>
        public bool bInit(string sql)
        {
            return (bInit(sql, false));
        }

        public bool bInit(string sql, bool bWrite)
        {
            if (bIsNetwork)
            {
                m_bIsOpenNet=pGen.pNetwork.bInit(m_strID, sql, bWrite, ref m_strError);
                if (!m_bIsOpenNet)
                {
                    m_strError = "Can't open database: " + m_strError + " , " + sql;
                    CYTELOR.Log.Logdata.pLog.vAddLog(m_strError, 10, "CYTELOR.Database.DynDB.DynDataset.bInit");
                }
                return m_bIsOpenNet;
            }

            // Without a connection string, no local open is tried. The error text is kept in
            // strError.
            if (m_strConnectionString == String.Empty)
            {
                m_strError = "ConnectionString nicht initialisiert.\r\nSQL:" + sql;
                vAddLog("ConnectionString nicht initialisiert.\r\nSQL:" + sql, 10);
                return (false);
            }

            m_bNewRow = false;
            m_pDataset = new System.Data.DataSet();
            // Liefert das Recordset in das DataSet und öffnet die Connection
            if (bOpen(sql, ref m_pDataset, bWrite) == false)
            {
                m_strError = "Can't open database: " + m_strError + " , " + sql;
                vAddLog(m_strError, 10);
                return false;
            }
            // A statement that returns no table, for example a pure DML batch, counts as a failed
            // open.
            switch (m_pDataset.Tables.Count)
            {
                case 0:
                    m_strError = "Can't open table: " + m_strError + " , " + sql;
                    vAddLog(m_strError, 10);
                    return (false);
                default:
                    m_pTables = m_pDataset.Tables;
                    m_pCurrentTable = m_pTables[0];
                    m_iCurrentRowIndex = 0;
                    // With an empty first table m_pCurrentRow keeps its earlier value. Use bEOF
                    // instead of reading fields.
                    if (m_pCurrentTable.Rows.Count > 0)
                        m_pCurrentRow = m_pCurrentTable.Rows[0];
                    break;
            }
            return (true);
        }

        /// <summary>
        /// Damit kann man innerhalb eines DynSet-Objektes zwischen den verschiedenen mit
        /// einem lange select bereitgestellten Recordsets wechseln
        /// </summary>
        /// <param name="resultSet">Index des Recordsets, start bei 0</param>
        public void vSwitchResultset(int resultSet)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSwitchResultset(m_strID, resultSet);
                return;
            }

            // Switching back to a table resets the cursor to row 0. An empty table leaves the
            // previous row in place.
            m_pCurrentTable = m_pTables[resultSet];
            m_iCurrentRowIndex = 0;
            if (m_pCurrentTable.Rows.Count > 0)
                m_pCurrentRow = m_pCurrentTable.Rows[0];
        }

        /// <summary>
        /// Eröffnet auf dem mittels strConnectionString definierten Datenbankverbindungsstring ein Recordset
        /// und liefert true, wenn erfolgreich
        /// </summary>
        /// <param name="SQLStatement">Das gewünschte Select-Statement für das öffnende Recordset</param>
        /// <param name="bWrite">true, wenn Tabellenstruktur für Write-Back geliefert werden soll</param>
        /// <param name="strConnectionString">Der Connectionstring für den SQLServer</param>
        /// <returns>true, wenn erfolgreich geöfnet</returns>
        public bool bInit(string sql, string connectionString, bool bWrite)
        {
            m_strConnectionString = connectionString;
            return (bInit(sql, bWrite));
        }

        /// <summary>
        /// Diese Funktion öffnet eine Connection und liefert ein offenes ADODB.Recordset über die Referenz
        /// der Parameterliste. Innerhalb der Klassenbibliothek wird (static) nur dieser Verbindungsaufbau implementiert!
        /// </summary>
        private bool bOpen(string sql, ref System.Data.DataSet ds, bool bWrite)
        {
            // The lock serialises opens on this instance. The adapter, the builder and
            // m_strOpenedSQL are shared per object.
            lock (m_pOpenLock)
            {
#pragma warning disable 168
                m_strOpenedSQL = sql;
                m_bNewRow = false;

                try
                {
                    m_pCommandBuilder = null;
                    vAddLog("Open dataset: " + sql, 20);

                    vOpen(m_strConnectionString);

                    m_Adapter = pGen.pCreateAdapter(sql, pSQLConnect.pConnection);

                    // bei schreibenden dingen zuerst schema mit primary key laden
                    if (bWrite)
                    {
                        // AddWithKey loads the primary key together with the schema. The command
                        // builder needs that key to produce WHERE clauses for UPDATE and DELETE.
                        m_Adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    }


                    string strDBSQL = sql;
                    m_Adapter.SelectCommand = pGen.pCreateCommand(strDBSQL, pSQLConnect.pConnection);
                    m_Adapter.SelectCommand.CommandTimeout = m_iCommandTimeout;

                    // The select only enlists in the shared transaction when this object's
                    // connection is the transaction connection. A command on that connection
                    // without its transaction would be rejected by ADO.NET.
                    if (iTransactionActiveLocal > 0 && m_bInTransaction == true)
                        m_Adapter.SelectCommand.Transaction = pTrans;
                    // die  commanbuilder erzeugen
                    if (bWrite)
                    {
                        m_pCommandBuilder = pGen.pCreateCommandBuilder(m_Adapter);
                        // dadurch wird die builder dazu gezwungen insert, update und delete auch mit where
                        // autowert zu versehen.
                        m_pCommandBuilder.RefreshSchema();
                    }
                    // dataset schreiben
                    if (bWrite)
                        pGen.vAddUpdateEvent(m_Adapter, new delRowUpdate(OnRowUpdated));
                    m_Adapter.Fill(ds);

                    if (bWrite == false) return (true);

                    // soll autowert auch geschrieben werden, dann doch ein insert command hernehmen
                    if (bWriteAutoincrementCols && pGen.iDBType == ConObjectGenerator.DBType.SQLServer)
                    {
                        DbCommand cmdin = m_pCommandBuilder.GetInsertCommand();
                        string strcmd = cmdin.CommandText;
                        // The generated INSERT text is cut at its first "(" to keep only "INSERT
                        // INTO [table]". The column list is then rebuilt so that it also contains
                        // the autoincrement columns the builder leaves out.
                        strcmd = strcmd.Substring(0, strcmd.IndexOf("("));

                        string strtable = strcmd;
                        // The table name is taken between the first "[" and "]" of the builder's
                        // text. This relies on the builder quoting identifiers with brackets,
                        // which holds for SQL Server.
                        int index = strtable.IndexOf("[");
                        int indexend = strtable.IndexOf("]");
                        strtable = strtable.Substring(index + 1, indexend - index - 1);

                        string str = "";
                        string strp = "";

                        for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                        {
                            if (str != string.Empty)
                            {
                                str += ",";
                                strp += ",";
                            }

                            str += "[" + ds.Tables[0].Columns[i].ColumnName + "]";
                            // Parameter names follow the column position. Example: three columns
                            // give "([A],[B],[C]) VALUES (@p0,@p1,@p2)".
                            strp += "@p" + i;
                        }

                        strcmd = strcmd + "(" + str + ") VALUES (" + strp + ")";
                        DbCommand cmd = pGen.pCreateCommand(strcmd, pSQLConnect.pConnection);
                        cmd.CommandTimeout = m_iCommandTimeout;

                        bool onColAutoinc = false;
                        for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                        {
                            string strColname = ds.Tables[0].Columns[i].ColumnName;
                            int iSize = 0;
                            // in der Parameterliste des vorhandenen Insertcommands besser gleich mal auf den Typ für den Autoincrement nachschauen, ansonsten int              
                            DbType dbtype = DbType.String;
                            // Autoincrement columns are bound as Int32 with size 4, because the
                            // builder's INSERT has no parameter for them to copy the type from.
                            if (ds.Tables[0].Columns[i].AutoIncrement)
                            {
                                dbtype = DbType.Int32;
                                iSize = 4;
                                onColAutoinc = true;
                            }
                            else
                            {
                                // Non-identity columns take DbType and Size from the matching
                                // builder parameter, found by SourceColumn. If no match is found,
                                // the defaults are String and size 0.
                                for (int p = 0; p < cmdin.Parameters.Count; p++)
                                {
                                    if (strColname.Equals(cmdin.Parameters[p].SourceColumn))
                                    {
                                        dbtype = cmdin.Parameters[p].DbType;
                                        iSize = cmdin.Parameters[p].Size;
                                        break;
                                    }
                                }
                            }
                            cmd.Parameters.Add(pGen.pCreateParameter("@p" + i, dbtype, iSize, strColname, ds.Tables[0].Columns[i].AllowDBNull));
                        }

                        // The builder is dropped so that it cannot regenerate and overwrite the
                        // custom InsertCommand. From then on, the bUpdate concurrency handler logs
                        // without the update text.
                        m_pCommandBuilder.Dispose();
                        m_pCommandBuilder = null;

                        m_Adapter.InsertCommand = cmd;

                        // Wenn ein Autoinkrementfeld mit verwendet werden soll, dann muss die Insertgeschichte in einer indexrezeptfreien Phase laufen
                        if (onColAutoinc)
                            if (!bExecuteSQL("SET IDENTITY_INSERT [" + strtable + "] ON"))
                                return false;
                    }

                    // Only Oracle needs the sequence mapping below. All other database types are
                    // finished at this point.
                    if (pGen.iDBType != ConObjectGenerator.DBType.Oracle)
                    {
                        return (true);
                    }

                    if (ds.Tables == null)
                        return (true);
                    if (ds.Tables.Count == 0)
                        return (true);
                    if (ds.Tables[0].Columns.Count == 0)
                        return (true);

                    // oder Oracle-Seite
                    int icount = ds.Tables[0].Columns.Count;

                    // There is one entry per column of the first table. An empty string means no
                    // sequence; otherwise the entry holds the sequence name taken from
                    // strOracleSequences by the column name in upper case.
                    m_strOracleAutoFields = new string[icount];

                    for (int i = 0; i < icount; i++)
                    {
                        m_strOracleAutoFields[i] = "";
                        string colname = ds.Tables[0].Columns[i].ColumnName.ToUpper();
                        if (pGen.strOracleSequences.ContainsKey(colname) == true)
                        {
                            string strSequence = pGen.strOracleSequences[colname];
                            m_strOracleAutoFields[i] = strSequence;
                        }
                    }
                }
                catch (Exception e)
                {
                    m_strError = e.Message;
                    pLog.vAddLog("Open database: " + e.Message, 10,"DynDataset");
                    return (false);
                }
                return (true);
#pragma warning restore 168
            }
        }//bOpen

        /// <summary>
        /// Gibt die Anzahl der Zeilen im Recordset zurück
        /// </summary>
        public int iRowcount
        {
            get
            {
                if (bIsNetwork)
                    return (pGen.pNetwork.iGetRowCount(m_strID));
                return m_pCurrentTable.Rows.Count;
            }
        }//iRowcount
        /// <summary>
        /// Gibt die Anzahl der Felder im Recordset zurück
        /// </summary>
        public int iColcount
        {
            get
            {
                if (bIsNetwork)
                    return (pGen.pNetwork.iGetColCount(m_strID));
                return m_pCurrentTable.Columns.Count;
            }
        }//iColcount
        /// <summary>
        /// Gibt den FeldNamen für den Index als String zurück
        /// </summary>
        public string strGetColname(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.strGetColname(m_strID, index));
            return m_pCurrentTable.Columns[index].ColumnName;
        }
        /// <summary>
        /// Die Prozedur liefert bzw setzt die aktuelle Zeile. Erste Zeile ist die Nummer 0
        /// Hinweis: Das diese Prozedur abgeschaltet ist für serverbasierendem Zugriff
        /// </summary>
        public int iCurrentRowIndex
        {
            get
            {
                if (bIsNetwork)
                    return (pGen.pNetwork.iGetcurrenRowIndex(m_strID));

                return m_iCurrentRowIndex;
            }
            set
            {
                if (bIsNetwork)
                {
                    pGen.pNetwork.bMoveTo(m_strID, value);
                    return;
                }

                m_iCurrentRowIndex = value;
                // Moving past the end sets the current row to null. Reads then return the empty
                // value for their type and log an error.
                if (m_iCurrentRowIndex < m_pCurrentTable.Rows.Count)
                    m_pCurrentRow = m_pCurrentTable.Rows[value];
                else
                    m_pCurrentRow = null;
            }
        }//iCurrentRowindex
        /// <summary>
        /// Die Prozedur stellt den CurrentRecord auf den nächsten Record um (analog zum movenext im Recordset)
        /// </summary>
        public void vMoveNext()
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vMoveNext(m_strID);
                return;
            }

            m_bNewRow = false;
            iCurrentRowIndex += 1;
        }
        /// <summary>
        /// Die Prozedur stellt den Datensatzzeiger auf Datensatz mit der Nummer index
        /// </summary>
        public void vMove(int index)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vMove(m_strID, index);
                return;
            }

            iCurrentRowIndex = index;
        }
        /// <summary>
        /// true, wenn im eröffneten Recordset das Ende erreicht wurde
        /// </summary>
        public bool bEOF
        {
            get
            {
                if (bIsNetwork)
                    return (pGen.pNetwork.bEOF(m_strID));
                // EOF is index-based. After bAddNewRow the index is unchanged, so the new row does
                // not affect it.
                return m_iCurrentRowIndex >= m_pCurrentTable.Rows.Count;
            }
        }

        /// <summary>
        /// Innerhalb der Klassenbibliothek genutzte Prozedur die den Feldinhalt (object) aktuellen Zeile
        /// (m_pCurrentRow) zurückliefert
        /// </summary>
        private object pGetRow(string name)
        {
#pragma warning disable 168
            try
            {
                // A missing field name is logged at level 15 and gives null. The typed getters
                // then return their empty value.
                int index = m_pCurrentRow.Table.Columns.IndexOf(name);
                if (index < 0)
                {
                    pLog.vAddLog("pGetRow: Feldname \"" + name + "\" existiert nicht", 15, "DynDataset");
                    return (null);
                }

                return m_pCurrentRow[index];
            }
            catch (Exception e)
            {
                m_strError = e.Message;
                pLog.vAddLog("pGetRow: " + e.Message, 10, "DynDataset");
                return (null);
            }
#pragma warning restore 168
        }

        /// <summary>
        /// Innerhalb der Klassenbibliothek genutzte Prozedur die den Feldinhalt (object) aktuellen Zeile
        /// (m_pCurrentRow) zurückliefert
        /// </summary>
        private object pGetRow(int index)
        {
#pragma warning disable 168

            try
            {
                return (m_pCurrentRow[index]);
            }
            catch (Exception e)
            {
                m_strError = e.Message;
                pLog.vAddLog("pGetRow: " + e.Message, 10, "DynDataset");
                return (null);
            }
#pragma warning restore 168
        }
        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Nummer index als string
        /// </summary>
        public String strGet(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.strGet(m_strID, index));

            return (strGet(pGetRow(index)));
        }
        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Feldnamen "name" als string
        /// </summary>
        public String strGet(string name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.strGet(m_strID, name, m_bWarningOnMissingFields));

            return (strGet(pGetRow(name)));
        }

        private String strGet(object o)
        {
#pragma warning disable 168
            try
            {
                // NULL and DBNull both become "". Callers cannot tell them apart from an empty
                // string.
                if (o == null)
                    return ("");

                if (o.GetType() == typeof(System.DBNull))
                    return ("");

                if (o.GetType() == typeof(System.Int32))
                    return (o.ToString());

                if (o.GetType() == typeof(System.Int16))
                    return (o.ToString());

                if (o.GetType() == typeof(System.Byte))
                    return (o.ToString());

                if (o.GetType() == typeof(System.Double))
                    return (o.ToString());

                if (o.GetType() == typeof(System.DateTime))
                    return (this.dtGet(o).strDateTime);

                if (o.GetType() == typeof(System.Decimal))
                    return (o.ToString());

                if (o.GetType() == typeof(System.Int64))
                    return (o.ToString());

                // Binary fields are decoded with code page 1252, one character per byte.
                if (o.GetType() == typeof(System.Byte[]))
                    return (System.Text.Encoding.GetEncoding(1252).GetString((byte[])o));

                string temp = (string)o;

                // Bei der Umstellung von VB6 auf Microsoft.NET machen wir aus einem fixen
                // Längenstring einen s.g. "zero-terminated" String. Dies ist bei der Darstellung
                // und Verarbeitung in C# aus der Natur der Sache so. Wir müssen daher die Terminierung
                // zum SQL hin korrigieren...
                int i = temp.IndexOf('\x0000');
                if (i >= 0)
                    temp = temp.Substring(0, i);
                return (temp);
            }
            catch (Exception e)
            {
                m_strError = "Exception: " + e.Message;
                // The column name for the log is found by reference comparison with the row
                // values. It is "" if the value came from elsewhere or is a boxed copy.
                vAddLog(e.Message + "\r\nField: " + strGetColname(o), 15);
                return ("");
            }
#pragma warning restore 168
        }

        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Nummer index als int
        /// </summary>
        public Int32 iGet(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.iGet(m_strID, index));
            return (iGet(pGetRow(index)));
        }
        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Feldnamen "name" als int
        /// </summary>
        public Int32 iGet(string name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.iGet(m_strID, name, m_bWarningOnMissingFields));
            return iGet(pGetRow(name));
        }
        /// <summary>
        /// liefert den Index des Feldnamens "name"
        /// </summary>
        public Int32 iGetIndexOf(string name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.iGetIndexOf(m_strID, name));

#pragma warning disable 168
            try
            {
                int index = m_pCurrentTable.Columns.IndexOf(name);
                if (index < 0)
                {
                    vAddLog("Die Spalte mit dem Namen \"" + name + "\" existiert nicht in diesem SQL \r\n" + m_strOpenedSQL, 15);
                }

                return index;
            }
            catch (Exception e)
            {
                m_strError = e.Message;
                vAddLog("iGetIndexOf: " + e.Message, 10);
                return (-1);
            }
#pragma warning restore 168
        }//iGetIndexOf(string name)

        public bool bCanDBNull(int index) //sollte user or null anlegen
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bCanDBNull(m_strID, index));
            return (m_pCurrentTable.Columns[index].AllowDBNull);
        }

        public bool bIsKeycolumn(int index)//datensätze können anhand von diesem Identifiziert werden
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsKeycolumn(m_strID, index));

            DataColumn[] dc = m_pCurrentTable.PrimaryKey;
            if (dc == null)
                return false;

            string strColumnname = strGetColname(index);
            for (int i = 0; i < dc.Length; i++)
            {
                if (dc[i].ColumnName.Equals(strColumnname))
                    return true;
            }
            return false;
        }


        public bool bIsAutoIncrement(int index)//eigene Erstellung, da oracle dort keine könkret verwendbar ist
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsAutoIncrement(m_strID, index));
            return (m_pCurrentTable.Columns[index].AutoIncrement);
        }

        public bool bIsAutoIncrement(string name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsAutoIncrement(m_strID, name));
            int index = iGetIndexOf(name);
            if (index < 0)
                return (false);
            return (bIsAutoIncrement(index));
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ bool entspricht
        /// </summary>
        public bool bIsBoolean(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsBoolean(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(Boolean);
        }

        /// <summary>
        /// Liefert die maximale Zeichenkettenlänge für einen string, ansonsten -1
        /// </summary>
        public int iGetMaxLength(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.iGetMaxLength(m_strID, index));
            return m_pCurrentTable.Columns[index].MaxLength;
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ double entspricht
        /// </summary>
        public bool bIsDouble(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsDouble(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(System.Double);
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ decimal entspricht
        /// </summary>
        public bool bIsDecimal(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsDecimal(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(System.Decimal);
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ char entspricht
        /// </summary>
        public bool bIsChar(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsChar(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(System.Char);
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ int64 entspricht
        /// </summary>
        public bool bIsIntfield64(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsIntfield64(m_strID, index));
            return (m_pCurrentTable.Columns[index].DataType == typeof(System.Int64) || m_pCurrentTable.Columns[index].DataType == typeof(System.Int64));
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ int32 entspricht
        /// </summary>
        public bool bIsIntfield32(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsIntfield32(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(System.Int32);
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ int32 entspricht
        /// </summary>
        public bool bIsIntfield32(string name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsIntfield32(m_strID, name));
            Int32 index = iGetIndexOf(name);
            if (index < 0)
                return (false);
            return (bIsIntfield32(index));
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ int16 entspricht
        /// </summary>
        public bool bIsIntfield16(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsIntfield16(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(System.Int16);
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ int16 entspricht
        /// </summary>
        public bool bIsIntfield16(string name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsIntfield16(m_strID, name));
            Int32 index = iGetIndexOf(name);
            if (index < 0)
                return (false);
            return (bIsIntfield16(index));
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ byte entspricht
        /// </summary>
        public bool bIsBytefield(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsBytefield(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(System.Byte);
        }

        /// <summary>
        /// TRUE wenn Datenfeld dem Typ blob entspricht
        /// </summary>
        public bool bIsBlob(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsBlob(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(System.Byte[]);
        }

        /// <summary>
        /// TRUE wenn Datenfeld dem Typ byte entspricht
        /// </summary>
        public bool bIsBytefield(string name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsBytefield(m_strID, name));
            Int32 index = iGetIndexOf(name);
            if (index < 0)
                return (false);
            return (bIsBytefield(index));
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ Datetime entspricht
        /// </summary>
        public bool bIsDatefield(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsDatefield(m_strID, index));

            return m_pCurrentTable.Columns[index].DataType == typeof(System.DateTime);
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ Datetime entspricht
        /// </summary>
        public bool bIsDatefield(string name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsDatefield(m_strID, name));
            Int32 index = iGetIndexOf(name);
            if (index < 0)
                return (false);
            return (bIsDatefield(index));
        }
        /// <summary>
        /// TRUE wenn Datenfeld nicht dem Typ blob entspricht
        /// </summary>
        public bool bIsSortable(int index)
        {
            if (bIsNetwork)
                return (!pGen.pNetwork.bIsBlob(m_strID, index));

            if (m_pCurrentTable.Columns[index].DataType == typeof(System.Byte[]))
                return false;


            return true;
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ string entspricht
        /// </summary>
        public bool bIsString(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsString(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(String);
        }

        /// <summary>
        /// TRUE wenn Datenfeld dem Typ TimeSpan entspricht
        /// </summary>
        public bool bIsTimeSpan(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsTimespan(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(TimeSpan);
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ uint16 entspricht
        /// </summary>
        public bool bIsUInt16(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsIntfield16(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(System.UInt16);
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ uint32 entspricht
        /// </summary>
        public bool bIsUInt32(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsIntfield32(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(System.UInt32);
        }
        /// <summary>
        /// TRUE wenn Datenfeld dem Typ uint64 entspricht
        /// </summary>
        public bool bIsUInt64(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsIntfield64(m_strID, index));
            return m_pCurrentTable.Columns[index].DataType == typeof(System.UInt64);
        }

        private Int32 iGet(object o)
        {
#pragma warning disable 168
            try
            {
                if (o == null) return 0;
                if (o.GetType() == typeof(System.DBNull)) return (0);
                // Conversions that overflow or fail to parse are caught. They log, set strError
                // and return 0.
                if (o.GetType() == typeof(System.String)) return Convert.ToInt32((string)o);
                if (o.GetType() == typeof(System.Int16)) return ((Int16)o);
                if (o.GetType() == typeof(System.Byte)) return ((Byte)o);
                if (o.GetType() == typeof(System.Decimal)) return (Convert.ToInt32((Decimal)o));
                if (o is Int64) return Convert.ToInt32((Int64)o);

                return (Int32)o;
            }
            catch (Exception e)
            {
                m_strError = "Exception: " + e.Message;
                vAddLog(e.Message + "\r\nField: " + strGetColname(o), 15);
                return (0);
            }
#pragma warning restore 168
        }


        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Nummer index als byte[]-Array
        /// </summary>
        public Byte[] blobGet(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.blobGet(m_strID, index));
            return (blobGet(pGetRow(index)));
        }
        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Feldnamen "name" als byte[]-Array
        /// </summary>
        public Byte[] blobGet(string name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.blobGet(m_strID, name, m_bWarningOnMissingFields));
            return (blobGet(pGetRow(name)));
        }


        private byte[] blobGet(object o)
        {
#pragma warning disable 168
            try
            {
                if (o == null)
                    return (null);

                if (o.GetType() == typeof(System.DBNull))
                    return (null);

                if (o.GetType() == typeof(System.Byte[]))
                    return (Byte[])o;

                return (null);
            }
            catch (Exception e)
            {
                m_strError = "Exception: " + e.Message;
                vAddLog(e.Message + "\r\nField: " + strGetColname(o), 15);
                return (null);
            }
#pragma warning restore 168
        }



        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Nummer index als double
        /// </summary>
        public Double dGet(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.dGet(m_strID, index));
            return (dGet(pGetRow(index)));
        }
        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Feldnamen "name" als double
        /// </summary>
        public Double dGet(String name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.dGet(m_strID, name, m_bWarningOnMissingFields));
            return (dGet(pGetRow(name)));
        }
        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Nummer index als int64
        /// </summary>
        public Int64 lGet(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.lGet(m_strID, index));
            return (lGet(pGetRow(index)));
        }
        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Feldnamen "name" als int64
        /// </summary>
        public Int64 lGet(String name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.lGet(m_strID, name, m_bWarningOnMissingFields));
            return (lGet(pGetRow(name)));
        }

        private Double dGet(object o)
        {
#pragma warning disable 168
            try
            {
                if (o == null) return 0;
                if (o.GetType() == typeof(System.DBNull)) return (0);
                if (o.GetType() == typeof(System.String)) return (Convert.ToDouble((string)o));
                if (o.GetType() == typeof(System.Decimal)) return (Convert.ToDouble((Decimal)o));
                return (Double)o;
            }
            catch (Exception e)
            {
                m_strError = "Exception: " + e.Message;
                vAddLog(e.Message + "\r\nField: " + strGetColname(o), 15);
                return (0);
            }
#pragma warning restore 168
        }

        private Int64 lGet(object o)
        {
#pragma warning disable 168
            try
            {
                if (o == null) return 0;
                if (o.GetType() == typeof(System.DBNull)) return (0);
                if (o.GetType() == typeof(System.String)) return (Convert.ToInt64((string)o));
                if (o.GetType() == typeof(System.Decimal)) return (Convert.ToInt64((Decimal)o));
                return (Int64)o;
            }
            catch (Exception e)
            {
                m_strError = "Exception: " + e.Message;
                vAddLog(e.Message + "\r\nField: " + strGetColname(o), 15);
                return (0);
            }
#pragma warning restore 168
        }
        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Nummer index als CDateTime
        /// </summary>
        public CDateTime dtGet(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.dtGet(m_strID, index));
            return (dtGet(pGetRow(index)));
        }
        /// <summary>
        /// liefert den Content der Recordsetzeile mit der Feldnamen "name" als CDateTime
        /// </summary>
        public CDateTime dtGet(String name)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.dtGet(m_strID, name, m_bWarningOnMissingFields));
            return (dtGet(pGetRow(name)));
        }

        private CDateTime dtGet(object o)
        {
#pragma warning disable 168
            try
            {
                if (o == null) return (new CDateTime());
                if (o.GetType() == typeof(System.DBNull)) return (new CDateTime());
                if (o.GetType() == typeof(System.DateTime))
                {
                    // With UTC storage, values are converted to local time when read and to UTC
                    // when written.
                    if (pGen.bUseUTCTime)
                        return new CDateTime(((System.DateTime)o).ToLocalTime());

                    return new CDateTime((System.DateTime)o);
                }
                return new CDateTime();
            }
            catch (Exception e)
            {
                m_strError = "Exception: " + e.Message;
                vAddLog(e.Message + "\r\nField: " + strGetColname(o), 15);
                return (new CDateTime());
            }
#pragma warning restore 168
        }
        /// <summary>
        /// liefert das erste Recordsetfeld eines SQL-Statements als Blob
        /// </summary>
        public Byte[] blobGetFromSQL(string sql)
        {
#pragma warning disable 168
            DbConnection cnLocal = null;
            DbDataReader ds = null;
            try
            {
                if (bIsNetwork)
                {
                    if (!bInit(sql, false))
                    {
                        return null;
                    }
                    if (bEOF)
                    {
                        vClose();
                        return null;
                    }
                    byte[] netBuffer = blobGet(0);
                    vClose();
                    return netBuffer;
                }

                // This uses a private connection instead of pSQLConnect. It therefore never joins
                // a running DynTransaction, and uncommitted changes from that transaction cannot
                // be seen through it.
                cnLocal = pGen.pCreateConnection(strTranslateConnectionString(m_strConnectionString));
                DbCommand cmd = pGen.pCreateCommand(sql, cnLocal);
                cmd.CommandTimeout = m_iCommandTimeout;

                cnLocal.Open();

                // SequentialAccess streams the blob, so column 0 must be read front to back in
                // chunks through GetBytes rather than fetched whole. Only the first row and the
                // first column are read.
                ds = cmd.ExecuteReader(CommandBehavior.SequentialAccess);
                ds.Read();

                //Schritt 1: Forderte Puffergröße
                int iSizeNeeded = 1000; //Wird auf tatsächliche Größe runter geschraubt
                Byte[] buffer = new Byte[1000];
                int iIndex = 0;
                byte[] ret = null;
                // The loop continues while each chunk comes back full at 1000 bytes. Example: a
                // 2500-byte blob is read as 1000 + 1000 + 500, and the short last chunk ends the
                // loop.
                while (iSizeNeeded == 1000)
                {
                    long bytesRead = ds.GetBytes(0, iIndex, buffer, 0, iSizeNeeded); //1000 Bytes lesen an Stelle Index
                    if (bytesRead < 1000)
                        iSizeNeeded = (int)bytesRead;
                    // A zero-byte read means the field is exhausted. If that happens on the first
                    // pass, ret stays null and the method returns null.
                    if (iSizeNeeded == 0) break;

                    Byte[] temp = ret;
                    // The result array is reallocated and the previous bytes are copied over on
                    // every chunk. Growth is therefore quadratic in the blob size.
                    ret = new Byte[iSizeNeeded + iIndex];
                    if (temp != null)
                        temp.CopyTo(ret, 0);
                    if (iSizeNeeded < buffer.Length)
                    {
                        for (int i = 0; i < iSizeNeeded; i++)
                        {
                            ret[iIndex + i] = buffer[i];
                        }
                    }
                    else
                        buffer.CopyTo(ret, iIndex); //Kopiere gelesene Bytes ab der Stelle Index in den Ergebnis-Blob
                    iIndex += iSizeNeeded;
                    if (iSizeNeeded < 1000) break;
                }

                // On an empty or NULL blob this returns early; the finally block closes the
                // reader and connection.
                if (ret == null)
                    return null;

                return ret;
            }
            catch (Exception e)
            {
                m_strError = "Exception: " + e.Message;
                vAddLog(e.Message, 10);
                return null; //Fehler aufgetreten
            }
            finally
            {
                //Nachbereitung: kein vClose wegen Transactions und Connectionpooling        
                if (ds != null)
                    ds.Close();
                if (cnLocal != null)
                    cnLocal.Close();
            }
#pragma warning restore 168
        }//blobGetFromSQL

        /// <summary>
        /// Setzt die mit strConnectionString vorgegebene Datenbankverbindung für alle zukünftigen Aufrufe.
        /// Gültige Abschnitte können der geladenen Konfiguration entnommen werden, z.B.
        /// [meinDatenbank] 
        /// Services=MONITOR_SRV
        /// UseDatabase=MONITOR_TEST
        /// or
        /// Data Source=localhost;Initial Catalog=master;Integrated Security=True
        /// 
        /// Danach wird strConnectionString mit dem Inhalt des entsprechenden Abschnitts gefüllt.
        /// bSetTempDBPart("meindatenbank") liefert true, falls der Abschnitt gefunden wurde
        /// </summary>
        /// <param name="part">Abschnittsnamen der gewünschten Datenbank</param>
        /// <returns>true, wenn Abschnitt gefunden</returns>
        public bool bSetTempDBPart(string part)
        {
            if (bIsNetwork)
                return (((INetworkConnection)pGen.pNetwork).bSetTempDBPart(m_strID, part));

            if (CYTELOR.Network.Communications.Interface.MainEntry.pMain.pConfigData.pFenviVanConfig == null)
            {
                vLog("Aktuell ist keine FenviVan.cfg geladen", 10);
                return (false);
            }
            SSO ssoTemp = new SSO("");
            if (!ssoTemp.bLoad(CYTELOR.Network.Communications.Interface.MainEntry.pMain.pConfigData.pFenviVanConfig))
            {
                vLog("FenviVan.cfg konnte nicht im Speicher gelesen werden\r\n" + ssoTemp.strError, 10);
                return (false);
            }
            DBConfig db = new DBConfig();
            if (db.bLoad(ssoTemp, part) == false)
            {
                vLog("Abschnitt [" + part + "] nicht gefunden", 10);
                return (false);
            }
            strConnectionString = db.strCreateConnectionString("", "");


            return (true);
        }

        private void vLog(string text, int level)
        {
            pLog.vAddLog(text, level, "CYTELOR.Database.DynDB.DynDataset");
        }
        /// <summary>
        /// Fügt eine neue Zeile in das Recordset ein. 
        /// Ein direkter Aufruf ist nur notwendig wenn das interne Entwurfsrecordset ausgeschrieben werden soll
        /// (bWriteAutoincrementCols=true)
        /// ansonsten wird vSmallUpdate automatisch aufgerufen beim ersten vSmallUpdate
        /// </summary>
        public bool bAddNewRow()
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bAddNewRow(m_strID));

            // The new row is detached from the table. Only bSmallUpdate or bUpdate adds it.
            m_pCurrentRow = m_pCurrentTable.NewRow();
            m_bNewRow = true;

            return true;
        }
        /// <summary>
        /// Operation zum Aktualisieren des Datenbankinhalts. Zunächst ist in diesem Dataset nur
        /// die angeeigte Zeile vorhanden. Daher ist die CurrentRowIndex hier unverändert
        /// </summary>
        public bool bSmallUpdate()
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bSmallUpdate(m_strID));

            // oder Oracle-Seite
            int iBeforeUpdate;

            if (m_bNewRow)
            {
                try
                {
                    m_bNewRow = false;
                    // With Oracle, the key values come from sequences before the row is added,
                    // because the DataTable would not learn a value set by a trigger. If
                    // bWriteAutoincrementCols is set, the caller supplies the values instead.
                    if ((pGen.iDBType == ConObjectGenerator.DBType.Oracle) && (!bWriteAutoincrementCols))
                    {
                        if (m_strOracleAutoFields == null)
                        {
                            m_strError = "Oracle index fields ist null. Recordset nicht zum schreiben geöffnet?";
                            vAddLog(m_strError, 10);
                            return false;
                        }

                        for (int i = 0; i < m_strOracleAutoFields.Length; i++)
                        {
                            if (m_strOracleAutoFields[i] != string.Empty)
                            {
                                // den autowert gleich aus dem Sequencenummernkreis ablesen. Da das Recordset
                                // nichts davon erfährt, müssen wir warten bis Update aufgerufen wird...
                                long id = iGetOracleAutowert(m_strOracleAutoFields[i]);
                                // A sequence result of zero or less counts as failure. m_bNewRow
                                // is already false at this point, so the detached row is not
                                // retried.
                                if (id <= 0)
                                {
                                    m_strError = "Autowert konnte nicht generiert werden.";
                                    vAddLog(m_strError, 10);
                                    return false;
                                }
                                vSet(i, id);
                            }
                        }
                    }
                    m_pCurrentTable.Rows.Add(m_pCurrentRow);
                }
                catch (System.Exception ex)
                {
                    m_strError = "Fehler bSmallUpdate:" + ex.Message;
                    pLog.vAddLog(m_strError, 10,"DynDataset");
                    return false;
                }
            }


            iBeforeUpdate = m_pCurrentTable.Rows.Count;
            // Both values are read after Rows.Add with nothing in between, so the difference is
            // always 0. The row index stays as it is.
            m_iCurrentRowIndex = m_iCurrentRowIndex - (iBeforeUpdate - m_pCurrentTable.Rows.Count);
            return true;
        }//bSmallUpdate

        /// <summary>
        /// Zugriff auf eine Bibliothekslogikklasse um selbsterzeugte und schöne Autowerte für Oracle zu bekommen
        /// </summary>
        private long iGetOracleAutowert(string sequence)
        {
#pragma warning disable 168

            DatabaseConnection cn = null;
            try
            {
                bool temp = false;
                // The sequence is read on the transaction connection only when the transaction
                // runs on the same connection string. Otherwise a pooled connection is borrowed
                // and closed again.
                if (iTransactionActiveLocal > 0)
                    if (DynTransaction.strConnectionString.Equals(m_strConnectionString))
                    {
                        temp = true;
                        cn = pConnection;
                    }
                if (!temp)
                    cn = ConnectionBroker.pBroker.pGetConnection(strTranslateConnectionString(m_strConnectionString), 0, ref temp, pGen);

                // nextval is read from user_sequences, which returns one row per sequence of the
                // user. ExecuteScalar takes only the first value, yet each row still advances the
                // sequence.
                DbCommand cmd = pGen.pCreateCommand("SELECT " + sequence + ".nextval FROM user_sequences", cn.pConnection);
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = m_iCommandTimeout;
                if (iTransactionActiveLocal > 0 & temp)
                    cmd.Transaction = pTrans;
                object o = cmd.ExecuteScalar();

                if (o == null)
                {
                    if (!temp)
                        cn.vClose();

                    vAddLog("Sequence \"" + sequence + "\" nicht gefunden", 10);
                    return (-1);
                }

                // On a DBNull result the borrowed connection is not closed before returning.
                if (o == DBNull.Value)
                {
                    vAddLog("Sequence \"" + sequence + "\" nicht gefunden", 10);
                    return (-1);
                }

                long id = Convert.ToInt64(o);
                if (!temp)
                    cn.vClose();
                if (id <= 0)
                {
                    vAddLog("Sequence \"" + sequence + "\" nicht gefunden", 10);
                    return (-1);
                }
                return (id);

            }
            catch (System.Exception ex)
            {
                vAddLog("Sequence \"" + sequence + "\" nicht gefunden\r\n" + ex.Message, 10);
                return (-1);

            }
#pragma warning restore 168
        }//iGetOracleAutowert


        /// <summary>
        /// Abgleich geänderter Daten in der Datenbank
        /// </summary>
        public bool bUpdate()
        {
            if (bIsNetwork)
            {
                if (pGen.pNetwork.bUpdate(m_strID, ref m_strError))
                {
                    return (true);
                }
                else
                {
                    pLog.vAddLog("Fehler bei Update:\r\n" + m_strError, 10, "CYTELOR.Database.DynDB.DynDataset.bUpdate");
                    return false;
                }
            }

#pragma warning disable 168
            try
            {
                // oder Oracle-Seite
                int iBeforeUpdate;



                if (m_bNewRow)
                {
                    m_bNewRow = false;
                    if ((pGen.iDBType == ConObjectGenerator.DBType.Oracle) && (!bWriteAutoincrementCols))
                    {
                        if (m_strOracleAutoFields == null)
                        {
                            vAddLog("Oracle index fields ist null. Recordset nicht zum schreiben geöffnet?", 10);
                            return false;
                        }

                        for (int i = 0; i < m_strOracleAutoFields.Length; i++)
                        {
                            if (m_strOracleAutoFields[i] != string.Empty)
                            {
                                // den autowert gleich aus dem Sequencenummernkreis ablesen. Da das Recordset
                                // nichts davon erfährt, müssen wir warten bis Update aufgerufen wird...
                                long id = iGetOracleAutowert(m_strOracleAutoFields[i]);
                                if (id <= 0)
                                {
                                    vAddLog("Autowert konnte nicht generiert werden.", 10);
                                    return false;
                                }
                                vSet(i, id);
                            }
                        }
                    }
                    // A new row only becomes part of the table here. Until bSmallUpdate or bUpdate
                    // is called, vSet writes into a detached row.
                    m_pCurrentTable.Rows.Add(m_pCurrentRow);
                }


                iBeforeUpdate = m_pCurrentTable.Rows.Count;
                m_Adapter.Update(m_pCurrentTable);
                // Accepted deletes remove rows from the table during Update. The index is shifted
                // back by the number of rows that disappeared. Example: 10 rows before, 8 after,
                // index 5 becomes 3.
                m_iCurrentRowIndex = m_iCurrentRowIndex - (iBeforeUpdate - m_pCurrentTable.Rows.Count);
                return (true);
            }
            catch (System.Data.DBConcurrencyException ex)
            {
                m_strError = "Exception: " + ex.Message;
                // The update text for the log comes from m_pCommandBuilder. It is null after the
                // custom SQL Server insert path or for a read-only open; the log then has no text.
                DbCommand cmd = m_pCommandBuilder == null ? null : m_pCommandBuilder.GetUpdateCommand();
                string strSQL = cmd == null ? "" : cmd.CommandText;
                vAddLog(m_strError + "\r\n" + strSQL, 10);
                return false;
            }
            catch (Exception e)
            {
                m_strError = "Exception: " + e.Message;
                vAddLog(m_strError, 10);
                return (false);
            }
#pragma warning restore 168
        }

        /// <summary>
        /// löscht den aktuellen Datensatz
        /// </summary>
        public void vDelete()
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vDelete(m_strID);
                return;
            }

            // Deleting an unsaved new row just forgets it. The detached row is never added, and
            // m_pCurrentRow still points at it.
            if (m_bNewRow)
            {
                m_bNewRow = false;
                return;
            }
            m_pCurrentRow.Delete();
        }

        /// <summary>
        /// true, wenn der Datensatz gelöscht ist
        /// </summary>
        public bool bIsDeleted
        {
            get
            {
                if (bIsNetwork)
                    return (pGen.pNetwork.bIsDeleted(m_strID));
                return (m_pCurrentRow.RowState == DataRowState.Deleted);
            }
        }

        /// <summary>
        /// Wenn eine Clienttransaktion eine Exception wieder gibt, dann melden beide Datasetthreads eine Fehler, der
        /// hier auf false gesetzt werden muss
        /// </summary>
        public bool bWarningOnMissingFields
        {
            get { return m_bWarningOnMissingFields; }
            set { m_bWarningOnMissingFields = value; }
        }

        public bool bReloadRow()
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bReloadRow(m_strID));

            // A row not yet added to the table has no database counterpart to reload.
            if (m_bNewRow)
            {
                m_strError = "Can't reload a not saved row";
                vAddLog(m_strError, 10);
                return false;
            }

#pragma warning disable 168
            try
            {
                // This refills one row from the start of the current index. It re-runs the select
                // with a start record of m_iCurrentRowIndex, so it depends on the query returning
                // rows in the same order.
                int i = m_Adapter.Fill(m_pDataset, m_iCurrentRowIndex, 1, m_pCurrentTable.TableName);
                return i > 0;
            }
            catch (Exception e)
            {
                m_strError = "Neuladen einer Zeile fehlgeschlagen\r\n" + e.ToString();
                vAddLog(m_strError, 10);
                return false;
            }
#pragma warning restore 168
        }
        /// <summary>
        /// schreibt den String data in das Feld mit dem index
        /// </summary>
        public void vSet(int index, string data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, index, data);
                return;
            }

            // Autoincrement columns are silently ignored unless bWriteAutoincrementCols is set.
            if (bIsAutoIncrement(index) && (!bWriteAutoincrementCols))
                return;

            if (this.bIsIntfield64(index))
            {
                // For numeric columns, "" means DBNull when the column allows NULL, otherwise 0.
                if (data == String.Empty)
                {
                    if (this.m_pCurrentTable.Columns[index].AllowDBNull == true)
                        m_pCurrentRow[index] = (object)DBNull.Value;
                    else
                        m_pCurrentRow[index] = (object)0;
                }
                else
                    m_pCurrentRow[index] = Int64.Parse(data);
            }
            else if (this.bIsIntfield32(index))
            {
                if (data == String.Empty)
                {
                    if (this.m_pCurrentTable.Columns[index].AllowDBNull == true)
                        m_pCurrentRow[index] = (object)DBNull.Value;
                    else
                        m_pCurrentRow[index] = (object)0;
                }
                else
                    m_pCurrentRow[index] = Int32.Parse(data);
            }
            else if (this.bIsIntfield16(index))
            {
                if (data == String.Empty)
                {
                    if (this.m_pCurrentTable.Columns[index].AllowDBNull == true)
                        m_pCurrentRow[index] = (object)DBNull.Value;
                    else
                        m_pCurrentRow[index] = (object)0;
                }
                else
                    m_pCurrentRow[index] = Int16.Parse(data);
            }
            else if (this.bIsBytefield(index))
            {
                if (data == String.Empty)
                {
                    if (this.m_pCurrentTable.Columns[index].AllowDBNull == true)
                        m_pCurrentRow[index] = (object)DBNull.Value;
                    else
                        m_pCurrentRow[index] = (object)0;
                }
                else
                    m_pCurrentRow[index] = Byte.Parse(data);
            }
            else if (this.bIsDatefield(index))
            {
                m_pCurrentRow[index] = (object)(new CDateTime(data).pGetForDB());
            }
            else if (this.bIsDecimal(index))
            {
                if (data == String.Empty)
                {
                    if (this.m_pCurrentTable.Columns[index].AllowDBNull == true)
                        m_pCurrentRow[index] = (object)DBNull.Value;
                    else
                        m_pCurrentRow[index] = (object)0;
                }
                else
                {
                    // Every "." is replaced by the current culture's decimal separator before
                    // parsing. A value with that separator goes through double, one without goes
                    // through long.
                    string strhelp = data.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    if (strhelp.IndexOf(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator) >= 0)
                        m_pCurrentRow[index] = (object)double.Parse(strhelp);
                    else
#pragma warning disable 168
                        try { m_pCurrentRow[index] = (object)long.Parse(strhelp); }
                        catch (System.Exception e) 
                        {
                            pLog.vAddLog("Fehler beim Wandeln eines Strings in ein Long für ein Decimal", e, "CYTELOR.Database.DynDB.DynDataset.vSet");
                            try
                            {
                                // If long parsing fails, the raw string is assigned and the
                                // DataRow converts it. If that also fails, an exception is thrown.
                                m_pCurrentRow[index] = (object)strhelp; 
                            }
                            catch (System.Exception ex)
                            {
                                pLog.vAddLog("Fehler beim Wandeln eines Strings in ein Decimal", ex, "CYTELOR.Database.DynDB.DynDataset.vSet");
                                throw new System.Exception("Fehler beim Wandeln von Daten in ein Decimal",ex);
                            }
                        };
#pragma warning restore 168
                }
            }
            else if (this.bIsDouble(index))
            {
                if ((data == String.Empty) || (data == null))
                {
                    if (this.m_pCurrentTable.Columns[index].AllowDBNull == true)
                        m_pCurrentRow[index] = (object)DBNull.Value;
                    else
                        m_pCurrentRow[index] = (object)0;
                }
                else
                {
                    // "." is mapped to the current culture's decimal separator. A thousands
                    // separator in the current culture would be parsed as grouping.
                    data = data.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);

                    Double dReal = Double.Parse(data, System.Globalization.NumberStyles.Float);
                    m_pCurrentRow[index] = dReal;
                }
            }
            else
            {
                // null is stored as DBNull for non-numeric columns.
                if (data == null)
                    m_pCurrentRow[index] = (object)DBNull.Value; //Oracle verlangt DBNUll bei nicht gesetzten BLobs
                else
                    m_pCurrentRow[index] = data;
            }
        }//vSet
        /// <summary>
        /// schreibt den String data in das Feld mit dem Namen name
        /// </summary>
        public void vSet(string name, string data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, name, data);
                return;
            }

            Int32 i = iGetIndexOf(name);
            if (i < 0) return;
            vSet(i, data);
        }
        /// <summary>
        /// schreibt den int data in das Feld mit dem index
        /// </summary>
        public void vSet(int index, int data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, index, data);
                return;
            }

            if (bIsAutoIncrement(index) && (!bWriteAutoincrementCols))
                return;

            m_pCurrentRow[index] = (object)data;
        }

        /// <summary>
        /// schreibt den int data in das Feld mit dem Namen name
        /// </summary>
        public void vSet(string name, int data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, name, data);
                return;
            }

            Int32 i = iGetIndexOf(name);
            if (i < 0) return;

            // das hier muss auch im Server angegeben werden, falls ein
            // direkter Zugriff erfolgt
            if (bIsAutoIncrement(i) && (!bWriteAutoincrementCols))
                return;

            m_pCurrentRow[i] = (object)data;
        }
        /// <summary>
        /// schreibt den double data in das Feld mit dem index
        /// </summary>
        public void vSet(int index, double data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, index, data);
                return;
            }

            m_pCurrentRow[index] = (object)data;
        }
        /// <summary>
        /// Darstellung von Ausnahmen und Root-Wert in der Ereignisrolleanzeige. Logikklasse verwendet vSetData für alle Datatypen 
        /// </summary>
        public void vSetData(int index, object data)
        {
            // In network mode this does nothing; no remote counterpart is called.
            if (bIsNetwork)
                return;


            if (bIsAutoIncrement(index) && (!bWriteAutoincrementCols))
                return;

            if (data is System.DateTime)
            {
                m_pCurrentRow[index] = (object)(new CDateTime((System.DateTime)data).pGetForDB());
                return;
            }
            if (data is CDateTime)
            {
                m_pCurrentRow[index] = (object)((CDateTime)data).pGetForDB();
                return;
            }

            if (data == null)
                m_pCurrentRow[index] = (object)DBNull.Value;
            else
                m_pCurrentRow[index] = data;
        }

        /// <summary>
        /// schreibt den double data in das Feld mit dem Namen name
        /// </summary>
        public void vSet(string name, double data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, name, data);
                return;
            }

            Int32 i = iGetIndexOf(name);
            if (i < 0) return;

            m_pCurrentRow[i] = (object)data;
        }
        /// <summary>
        /// schreibt den CDateTime data in das Feld mit dem index
        /// </summary>
        public void vSet(int index, CDateTime data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, index, data);
                return;
            }

            // A null CDateTime is written as is, without UTC conversion. Other values go through
            // the DateTime overload and are converted when UTC is used.
            if (data.bIsNull)
            {
                m_pCurrentRow[index] = data.pGetForDB(); //null darstellung in ADO
                return;
            }
            DateTime t = (DateTime)data.pGetForDB();
            vSet(index, t);
        }

        /// <summary>
        /// schreibt den CDateTime data in das Feld mit dem Namen name
        /// </summary>
        public void vSet(string name, CDateTime data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, name, data);
                return;
            }

            Int32 i = iGetIndexOf(name);
            if (i < 0) return;
            vSet(i, data);
        }

        /// <summary>
        /// schreibt den DateTime data in das Feld mit dem index
        /// </summary>
        public void vSet(int index, DateTime data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, index, data);
                return;
            }

            System.DateTime t = data;
            if (pGen.bUseUTCTime)
                m_pCurrentRow[index] = (object)t.ToUniversalTime();
            else
                m_pCurrentRow[index] = (object)data;
        }

        /// <summary>
        /// schreibt den DateTime data in das Feld mit dem Namen name
        /// </summary>
        public void vSet(string name, DateTime data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, name, data);
                return;
            }

            Int32 i = iGetIndexOf(name);
            if (i < 0) return;
            vSet(i, data);
        }

        /// <summary>
        /// schreibt den byte[] array data in das Feld mit dem name
        /// </summary>
        public void vSet(string name, byte[] data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, name, data);
                return;
            }

            Int32 i = iGetIndexOf(name);
            if (i < 0) return;
            m_pCurrentRow[i] = (object)data;
        }

        /// <summary>
        /// schreibt den byte[] array data in das Feld mit dem index
        /// </summary>
        public void vSet(int index, byte[] data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, index, data);
                return;
            }

            m_pCurrentRow[index] = (object)data;
        }

        /// <summary>
        /// schreibt den long value data in das Feld mit dem index
        /// </summary>
        public void vSet(int index, long data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, index, data);
                return;
            }

            m_pCurrentRow[index] = (object)data;
        }

        /// <summary>
        /// schreibt den long byte[] array data in das Feld mit dem Namen name
        /// </summary>
        public void vSet(string name, long data)
        {
            if (bIsNetwork)
            {
                pGen.pNetwork.vSet(m_strID, name, data);
                return;
            }

            Int32 i = iGetIndexOf(name);
            if (i < 0) return;
            m_pCurrentRow[i] = (object)data;
        }


        private void OnRowUpdated(object sender, RowUpdatedEventArgs e)
        {
            // Identity read-back only happens when bUseAutoincrement is set and only for
            // successful inserts.
            if (m_bUseAutoincrement == false)
                return;

            //sicher gehen, dass der einfügende insert erfolgreich war
            if (e.Status != UpdateStatus.Continue)
                return;

            if (e.StatementType != StatementType.Insert)
                return;

#pragma warning disable 168
            try
            {

                for (int i = 0; i < e.Row.Table.Columns.Count; i++)
                {
                    if (e.Row.Table.Columns[i].AutoIncrement)
                    {
                        // The column is made writable only for the assignment and then returned to
                        // ReadOnly, because identity columns are read-only after AddWithKey.
                        e.Row.Table.Columns[i].ReadOnly = false;

                        // @@IDENTITY is scoped to the session. It must run on the insert's
                        // connection and in the insert's transaction, or it returns another
                        // session's value or is rejected.
                        DbCommand cmd = pGen.pCreateCommand("SELECT @@IDENTITY", pSQLConnect.pConnection);
                        // muss den gleichen Verbindungsstatus wie der Insert haben
                        if (iTransactionActiveLocal > 0 && m_bInTransaction == true)
                            cmd.Transaction = pTrans;
                        e.Row[i] = cmd.ExecuteScalar();
                        e.Row.Table.Columns[i].ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                m_strError = ex.Message;
                vAddLog("Exception in DynDB: " + m_strError, 10);
            }
#pragma warning restore 168

        }//protected void OnRowUpdated


        /// <summary>
        /// Führt eine SQL-Anweisung (auch Insert/Update/Delete) auf der Datenbank aus.
        /// Feedback ist nur mit der aufgabelten Version in DirtyRead. Ein zuvor abgefragtes "where keyfield >99" wird sich
        /// nach einer JEDEN bExecuteSQL-Ausführung zurückstellen.
        /// </summary>
        public bool bExecuteSQL(string sql)
        {
            if (bIsNetwork)
            {
                if (pGen.pNetwork.bExecuteSQL(m_strID, sql, false, ref m_strError))
                {
                    return (true);
                }
                else
                {
                    m_strError = "ExecuteSQL Error: " + sql + "\r\n" + m_strError;
                    vAddLog(m_strError, 10);
                    return false;
                }
            }

            bool bCreateCOnnection, bDummyTransaction;
#pragma warning disable 168
            try
            {
                vAddLog("ExecuteSQL:" + sql, 20);
                DatabaseConnection cn = pSQLConnect;
                bCreateCOnnection = false;

                // bDummyTransaction receives the broker's flag when a new connection is fetched.
                // It is then overwritten with whether the command runs on the transaction connection.
                bDummyTransaction = m_bInTransaction;

                // The connection is chosen in this order: the object's own or the transaction
                // connection, then the transaction connection, then a new broker connection. Only
                // that last one is closed here.
                if (cn == null)
                {
                    cn = pConnection;
                    if (cn == null)
                    {
                        cn = ConnectionBroker.pBroker.pGetConnection(m_strConnectionString, 0, ref bDummyTransaction, pGen);
                        bCreateCOnnection = true;
                    }
                }
                // pTrans is attached only when the command runs on the transaction connection.
                bDummyTransaction = (iTransactionActiveLocal > 0 && cn == pConnection);
                    
                DbCommand cmd = pGen.pCreateCommand(sql, cn.pConnection);
                cmd.CommandTimeout = m_iCommandTimeout;
                cmd.CommandType = CommandType.Text;
                if (bDummyTransaction)
                    cmd.Transaction = pTrans;
                cmd.ExecuteNonQuery();
                if (bCreateCOnnection)
                    cn.vClose();
                

                m_bInTransaction = bDummyTransaction;

            }
            catch (Exception e)
            {
                sql = "SQL Error: " + sql + "\r\n" + e.Message;
                m_strError = sql;
                vAddLog(sql, 10);
                return (false);
            }
#pragma warning restore 168

            return true;
        } //bExecuteSQL

        /// <summary>
        /// Führt eine SQL-Anweisung (auch Insert/Update/Delete) auf der Datenbank aus ohne den Client zu belasten.
        /// Feedback ist nur mit der aufgabelten Version in DirtyRead. Ein zuvor abgefragtes "where keyfield >99" wird sich
        /// nach einer JEDEN bExecuteSQL-Ausführung zurückstellen.
        /// </summary>
        public bool bExecuteSQLNoLog(string sql)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bExecuteSQL(m_strID, sql, true, ref m_strError));

#pragma warning disable 168
            DatabaseConnection cn = null;
            bool bCreateCOnnection = false;
            try
            {
                bool bDummyTransaction = false;
                // The transaction connection is used only if the transaction was opened on the
                // same connection string. Otherwise the statement runs outside it on a borrowed
                // connection.
                if (iTransactionActiveLocal > 0)
                    if (DynTransaction.strConnectionString.Equals(m_strConnectionString))
                    {
                        bDummyTransaction = true;
                        cn = pConnection;
                    }

                if (!bDummyTransaction)
                {
                    cn = ConnectionBroker.pBroker.pGetConnection(m_strConnectionString, 0, ref bDummyTransaction, pGen);
                    bCreateCOnnection = true;
                }



                DbCommand cmd = pGen.pCreateCommand(sql, cn.pConnection);
                cmd.CommandTimeout = m_iCommandTimeout;
                cmd.CommandType = CommandType.Text;
                if (iTransactionActiveLocal > 0 && bDummyTransaction == true)
                    cmd.Transaction = pTrans;
                cmd.ExecuteNonQuery();

                if (bCreateCOnnection)
                {
                    cn.vClose();
                    cn = null;
                }

            }
            catch (Exception e)
            {
                // Unlike bExecuteSQL, failures here are not logged. Only strError is set.
                m_strError = e.Message;

                if (cn != null)
                    if (cn.pConnection.State == ConnectionState.Open)
                        if (bCreateCOnnection)
                            cn.vClose();

                return (false);
            }
#pragma warning restore 168

            return true;

        } //bExecuteSQL


        /// <summary>
        /// Führt eine SQL-Anweisung (auch Insert/Update/Delete) auf der Datenbank aus.
        /// Feedback ist nur mit der aufgabelten Version in DirtyRead. Ein zuvor abgefragtes "where keyfield >99" wird sich
        /// nach einer JEDEN bExecuteSQL-Ausführung zurückstellen. Statische Funktion, die keine Transaktionssysnonisation
        /// unterstützt
        /// </summary>
        public static bool bExecuteSQL(string sql, string connectionString)
        {
            if (ConObjectGenerator.pGen.pNetwork != null && ConObjectGenerator.pGen.iDBType != ConObjectGenerator.DBType.Excel)
            {
                string strDummyError = "";
                return (ConObjectGenerator.pGen.pNetwork.bExecuteSQL("", sql, false, ref strDummyError));
            }

#pragma warning disable 168
            try
            {
                vAddLog("ExecuteSQL:" + sql, 20);

                bool bInTransaction = false;
                DatabaseConnection cn = null;
                bool bCreateCOnnection = false;

                // In this static overload, bCreateCOnnection means "use the transaction
                // connection" and bInTransaction means "connection was borrowed, close it
                // afterwards". Those meanings are the reverse of the names.
                if (DynTransaction.iTransactionsActive > 0)
                    if (DynTransaction.strConnectionString.Equals(connectionString))
                    {
                        bCreateCOnnection = true;
                        cn = DynTransaction.pConnection;
                    }

                if (!bCreateCOnnection)
                {
                    // The broker may set bCreateCOnnection through ref. That decides whether
                    // pTrans is attached below.
                    cn = ConnectionBroker.pBroker.pGetConnection(strTranslateConnectionString(connectionString), 0, ref bCreateCOnnection, ConObjectGenerator.pGen);
                    bInTransaction = true;
                }


                System.Data.Common.DbCommand cmd = ConObjectGenerator.pGen.pCreateCommand(sql, cn.pConnection);
                // This uses the static timeout of 600 seconds, the same value as every instance
                // command.
                cmd.CommandTimeout = m_iCommandTimeout;
                cmd.CommandType = CommandType.Text;
                if (DynTransaction.iTransactionsActive > 0 && bCreateCOnnection == true)
                    cmd.Transaction = DynTransaction.pTrans;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                if (bInTransaction)
                    cn.vClose();
            }
            catch (Exception e)
            {
                sql = "SQL Error: " + sql + "\r\n" + e.Message;
                vAddLog(sql, 10);
                return (false);
            }
#pragma warning restore 168

            return true;

        } //bExecuteSQL


        private String strGetColname(object o)
        {
            // The linear search compares by reference. Boxed value types give a match only if the
            // same object is passed.
            for (int i = 0; i < m_pCurrentRow.Table.Columns.Count; i++)
                if (pGetRow(i) == o)
                    return (strGetColname(i));
            return ("");
        }

        private static void vAddLog(String str, int level)
        {
            pLog.vAddLog(str, level,"DynDataset");
        }

        private void vOpen(string strConnectionString)
        {
            // An existing connection is kept, so repeated bInit calls reuse it until vClose. The
            // transaction flag is only forced to true when the connection string matches the open
            // transaction's string.
            if (pSQLConnect == null)
            {
                m_pSQLConnect = ConnectionBroker.pBroker.pGetConnection(strTranslateConnectionString(strConnectionString), 0, ref m_bInTransaction, pGen);
                if (iTransactionActiveLocal > 0)
                    if (DynTransaction.strConnectionString.Equals(strConnectionString))
                        m_bInTransaction = true;
            }
        }
        /// <summary>
        /// Neben der unmittelbaren Freigabe der Datenbankverbindung ist ohne das Schließen aller Recordsets
        /// kein Update bzw. Löschen möglich. Daher ist es situationsbedingt notwendig bWrite bereits
        /// mit dem Aufruf von Init true zu setzen
        /// vClose gibt VBConnection-Objekt an den Connectionpool zurück. Das Recordset wird soweit wie möglich zum
        /// freiwillen Schreiben vorbereitet. Dies kann von "offLine" bis hin zu "dynamicCursor" eingestellt werden. Hierbei kann
        /// es auch zu Datenverlusten kommen, wenn die Schreibvorbereitungen nicht ausreichen. "offLine" ist dabei aus der
        /// Ferne die sicherste Variante. Wird das Schreiben versucht, muss clientseitig eine Tabelle aufgefüllt werden, und die "update"-
        /// Methode aufgerufen werden (rs.update liegt typischerweise in vDirtyRead). In sehr vielen Situation wirft dies aktiv
        /// die exceptions, so das bei ordentlicher Fehlerbehandlung was falsches gemacht wird und die Testläufe immer negativ sind. Bei
        /// Testläufen muss also auf "bWrite" hin untersucht werden.
        /// </summary>
        public void vClose()
        {
            if (bIsNetwork)
            {
                if (!m_bIsOpenNet)
                    return;
                m_bIsOpenNet = false;
                pGen.pNetwork.vClose(m_strID);
                return;
            }

            m_strOpenedSQL = "";
            if (m_Adapter != null)
            {
#pragma warning disable 168
                try
                {
                    m_Adapter.Dispose();
                }
                catch { };
#pragma warning restore 168
            }
            m_Adapter = null;
            m_bNewRow = false;

            if (m_pCommandBuilder != null)
            {
                m_pCommandBuilder = null;
            }
            // m_pSQLConnect is checked rather than pSQLConnect, so a borrowed transaction
            // connection is never closed by this object.
            if (m_pSQLConnect == null) return;
            // A connection that belongs to the active transaction is not closed here. The
            // transaction owner releases it.
            if (iTransactionActiveLocal > 0 && m_bInTransaction == true) return;

#pragma warning disable 168
            try
            {
#pragma warning restore 168
                m_pSQLConnect.vClose();
                m_pSQLConnect = null;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Fehler bei vClose" + e.ToString());
            }
        }

        /// <summary>
        /// liefert true, wenn Feldinhalt = NULL, ansonsten false
        /// </summary>
        public bool bIsFieldNull(int index)
        {
            if (bIsNetwork)
                return (pGen.pNetwork.bIsFieldNull(m_strID, index));

            object o = pGetRow(index);

#pragma warning disable 168
            try
            {
                if (o == null) return true;
                if (o.GetType() == typeof(System.DBNull)) return (true);

                return false;
            }
            catch (Exception e)
            {
                m_strError = "Exception: " + e.Message;
                vAddLog(e.Message + "\r\nField: " + strGetColname(o), 15);
                return (true);
            }
#pragma warning restore 168
        }

        public bool bSaveAs(Byte[] buffer, string filename)
        {
#pragma warning disable 168
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);

                // FileShare.None and FileMode.Create replace an existing file and block other
                // access while writing.
                fs.Write(buffer, 0, buffer.Length);
                fs.Close();
            }
            catch (Exception e)
            {
                m_strError = "Error while writing file \"" + filename + "\":\r\n" + e.Message;
                vAddLog(m_strError, 10);
                return false;
            }
#pragma warning restore 168

            return true;
        }//bSaveAs


        public bool bSaveFromSQL(string sql, string filename)
        {
            Byte[] buffer = blobGetFromSQL(sql);
            if (buffer == null)
                return (false);
            // An empty blob counts as failure and no file is created.
            if (buffer.Length == 0)
                return (false);

            return (bSaveAs(buffer, filename));

        }
        /// <summary>
        /// Konsistenzsicherung der Datenbank als ADO-Recordset
        /// </summary>
        public bool bSaveDatabase(string filename, string dbName, bool overwriteExisting)
        {
            if (bIsNetwork)
            {
                vAddLog("Speichern der Datenbank in eine Datei mit der Serverversion nicht möglich", 10);
                return (false);
            }

            // wir prüfen, ob das Backups-Gerät schon angelegt ist
            vAddLog("Checking existence of old backup media", 30);
            // This works only for SQL Server. It reuses this object's cursor, so it replaces any
            // open result set.
            if (bInit("USE master EXEC sp_helpdevice", false) == false)
            {
                return (false);
            }

            bool bFound = false;
            while (!bEOF)
            {
                // Backup devices are named dbName + "Backup" and compared without regard to case.
                String strTemp = strGet(0).ToUpper();
                String strSoll = (dbName + "Backup").ToUpper();
                if (strTemp.Equals(strSoll))
                {
                    bFound = true;
                    break;
                }
                vMoveNext();
            }
            vClose();

            // wenn schon da, dann ausklinken ansonsten ist sp_addumpdevice nicht zufrieden
            if (bFound)
            {
                vAddLog("Unloading old backup media", 30);
                // The static overload ignores this object's transaction and connection.
                if (!bExecuteSQL("USE master EXEC sp_dropdevice '" + strQuoteLiteral(dbName + "Backup") + "'", m_strConnectionString))
                {
                    return (false);
                }
            }

            // Backups-Gerät auf dieser Datei öffnen
            vAddLog("Loading new backup media", 30);
            if (!bExecuteSQL("EXEC sp_addumpdevice 'disk', '" + strQuoteLiteral(dbName + "Backup") + "', '" + strQuoteLiteral(filename) + "'", m_strConnectionString))
            {
                return (false);
            }

            vAddLog("Saving database to '" + filename + "' ", 30);
            String opt = "";
            // WITH INIT overwrites earlier backup sets in the file. Without it the backup is
            // appended.
            if (overwriteExisting)
                opt = "WITH INIT";
            if (!bExecuteSQL("BACKUP DATABASE " + strQuoteName(dbName) + " TO " + strQuoteName(dbName + "Backup") + " " + opt /* WITH INIT bei neuem*/, m_strConnectionString))
            {
                return (false);
            }
            return (true);
        }

        private static string strQuoteLiteral(string value)
        {
            // Single quotes are doubled for T-SQL string literals. Example: O'Neil becomes
            // O''Neil.
            return (value ?? "").Replace("'", "''");
        }

        private static string strQuoteName(string value)
        {
            // Bracket quoting for names doubles any "]". Example: a]b becomes [a]]b].
            return "[" + (value ?? "").Replace("]", "]]") + "]";
        }

        public void Dispose()
        {
            vClose();
        }
    }
}
