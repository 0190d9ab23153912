// STAND-IN (Applikationsserver, siehe Program.cs): die Serverseite von 003 INetworkConnection.
// Je Dataset-ID des Clients haelt der Stand-in ein lokales DynDataset (MariaDB ueber die
// MySQL-Schnittstelle, Verbindung aus dem Abschnitt [Database] der Einstellung DBConfig) und
// liefert Spalten und Zeilen als InitDataset/DataRow; Aenderungen des Clients schreibt er zurueck.
using System;
using System.Collections.Generic;
using CYTELOR.Database.DynDB;
using CYTELOR.Database.DynDB.Network;
using CYTELOR.Network.Communications.Interface;

namespace AppServer
{
    public class NetworkDB : INetworkConnection, IGenericMessageReceiver
    {

        private readonly string m_strConnectionString;
        private readonly Dictionary<string, DynDataset> m_pDatasets = new Dictionary<string, DynDataset>();
        private DynTransaction m_pTransaction;

        public NetworkDB(string connectionString)
        {
            m_strConnectionString = connectionString;
        }

        public string strError { get; set; }

        public void vDispose(string id)
        {
            DynDataset ds;
            if (m_pDatasets.TryGetValue(id, out ds))
            {
                ds.Dispose();
                m_pDatasets.Remove(id);
            }
        }

        public InitDataset pSwitchResultset(string id, int resultSet)
        {
            DynDataset ds = pGet(id);
            ds.vSwitchResultset(resultSet);
            return pGetInit(ds);
        }

        public bool bExecuteSQL(string id, string sql, bool noLog)
        {
            DynDataset ds = pGet(id);
            bool b = noLog ? ds.bExecuteSQLNoLog(sql) : ds.bExecuteSQL(sql);
            if (!b) strError = ds.strError;
            return b;
        }

        public DataRow[] pReloadRows(string id, int[] rows)
        {
            DynDataset ds = pGet(id);
            foreach (int i in rows)
            {
                ds.vMove(i);
                if (!ds.bReloadRow())
                {
                    strError = ds.strError;
                    return null;
                }
            }
            return pGetRows(id, rows);
        }

        public InitDataset pUpdate(string id, DataRow[] rows, int[] deletedRows)
        {
            DynDataset ds = pGet(id);
            List<DataRow> newRows = new List<DataRow>();
            List<int> changed = new List<int>();
            foreach (DataRow row in rows)
            {
                if (row.bIsNewRow)
                {
                    newRows.Add(row);
                    continue;
                }
                ds.vMove(row.iIndex);
                vSetRow(ds, row);
                changed.Add(row.iIndex);
            }
            foreach (int i in deletedRows)
            {
                ds.vMove(i);
                ds.vDelete();
            }
            if ((changed.Count > 0 || deletedRows.Length > 0) && !ds.bUpdate())
            {
                strError = ds.strError;
                return null;
            }
            // neue Zeilen einzeln, das lokale DynDataset haelt immer nur eine neue Zeile
            foreach (DataRow row in newRows)
            {
                ds.bAddNewRow();
                vSetRow(ds, row);
                if (!ds.bUpdate())
                {
                    strError = ds.strError;
                    return null;
                }
            }
            // geaenderte Zeilen ruecken um die davor geloeschten auf, neue stehen am Ende
            List<int> back = new List<int>();
            foreach (int i in changed)
            {
                back.Add(i - Array.FindAll(deletedRows, d => d < i).Length);
            }
            for (int i = ds.iRowcount - newRows.Count; i < ds.iRowcount; i++)
            {
                back.Add(i);
            }
            InitDataset init = new InitDataset();
            init.iRowCount = ds.iRowcount;
            init.pRows = pReadRows(ds, back.ToArray());
            return init;
        }

        public void vClose(string id)
        {
            DynDataset ds;
            if (m_pDatasets.TryGetValue(id, out ds))
            {
                ds.vClose();
                m_pDatasets.Remove(id);
            }
        }

        public DataRow[] pGetRows(string id, int[] rows)
        {
            return pReadRows(pGet(id), rows);
        }

        public InitDataset pInit(string id, string sql, bool bWrite)
        {
            DynDataset ds = pGet(id);
            if (!ds.bInit(sql, bWrite))
            {
                strError = ds.strError;
                return null;
            }
            return pGetInit(ds);
        }

        public bool bStartTransaction()
        {
            if (m_pTransaction != null)
            {
                strError = "Es laeuft schon eine Transaktion";
                return false;
            }
            m_pTransaction = new DynTransaction(m_strConnectionString);
            return true;
        }

        public bool bCloseTransaction(bool bCommit)
        {
            if (m_pTransaction == null)
            {
                strError = "Keine Transaktion aktiv";
                return false;
            }
            m_pTransaction.bCommit = bCommit;
            m_pTransaction.Dispose();
            m_pTransaction = null;
            return true;
        }

        public bool bSetTempDBPart(string id, string partName)
        {
            DynDataset ds = pGet(id);
            if (!ds.bSetTempDBPart(partName))
            {
                strError = "Abschnitt [" + partName + "] nicht gefunden";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Datasets und eine offene Transaktion beim Trennen des Clients schliessen (ohne Commit)
        /// </summary>
        public void vCloseAll()
        {
            foreach (DynDataset ds in m_pDatasets.Values)
            {
                ds.Dispose();
            }
            m_pDatasets.Clear();
            if (m_pTransaction != null) bCloseTransaction(false);
        }

        private DynDataset pGet(string id)
        {
            DynDataset ds;
            if (!m_pDatasets.TryGetValue(id, out ds))
            {
                ds = new DynDataset(m_strConnectionString);
                m_pDatasets[id] = ds;
            }
            return ds;
        }

        private static InitDataset pGetInit(DynDataset ds)
        {
            InitDataset init = new InitDataset();
            DynColumn[] cols = new DynColumn[ds.iColcount];
            for (int i = 0; i < cols.Length; i++)
            {
                DynColumn.Flags flags = 0;
                if (ds.bCanDBNull(i)) flags |= DynColumn.Flags.CanNull;
                if (ds.bIsAutoIncrement(i)) flags |= DynColumn.Flags.AutoIncrement;
                if (ds.bIsKeycolumn(i)) flags |= DynColumn.Flags.KeyCol;
                cols[i] = new DynColumn(ds.strGetColname(i), ds.iGetMaxLength(i), iGetTyp(ds, i), flags);
            }
            init.pCols = cols;
            init.iRowCount = ds.iRowcount;
            // nur die erste Zeile: der Client stellt seinen Cursor auf die zuletzt gelieferte Zeile
            // und holt weitere mit pGetRows nach
            init.pRows = pReadRows(ds, init.iRowCount > 0 ? new[] { 0 } : new int[0]);
            return init;
        }

        private static DynColumn.Coltypes iGetTyp(DynDataset ds, int i)
        {
            if (ds.bIsBlob(i)) return DynColumn.Coltypes.Binary;
            if (ds.bIsDatefield(i)) return DynColumn.Coltypes.Date;
            if (ds.bIsTimeSpan(i)) return DynColumn.Coltypes.TimeSpan;
            if (ds.bIsIntfield64(i) || ds.bIsUInt64(i) || ds.bIsUInt32(i)) return DynColumn.Coltypes.Int64;
            if (ds.bIsIntfield32(i) || ds.bIsUInt16(i)) return DynColumn.Coltypes.Int32;
            if (ds.bIsIntfield16(i)) return DynColumn.Coltypes.Int16;
            if (ds.bIsBytefield(i) || ds.bIsBoolean(i)) return DynColumn.Coltypes.Int8;
            if (ds.bIsDouble(i)) return DynColumn.Coltypes.Double;
            if (ds.bIsDecimal(i)) return DynColumn.Coltypes.Decimal;
            return DynColumn.Coltypes.Text;
        }

        private static DataRow[] pReadRows(DynDataset ds, int[] rows)
        {
            DataRow[] back = new DataRow[rows.Length];
            int cols = ds.iColcount;
            for (int r = 0; r < rows.Length; r++)
            {
                ds.vMove(rows[r]);
                DataRow row = new DataRow();
                row.iIndex = rows[r];
                for (int i = 0; i < cols; i++)
                {
                    if (ds.bIsFieldNull(i))
                    {
                        row.vAddCol(null, DataRow.ColFlags.IsNull);
                        continue;
                    }
                    object o;
                    switch (iGetTyp(ds, i))
                    {
                        case DynColumn.Coltypes.Binary: o = ds.blobGet(i); break;
                        case DynColumn.Coltypes.Date: o = ds.dtGet(i); break;
                        case DynColumn.Coltypes.TimeSpan: o = TimeSpan.Parse(ds.strGet(i)); break;
                        case DynColumn.Coltypes.Int64: o = ds.lGet(i); break;
                        case DynColumn.Coltypes.Int32:
                        case DynColumn.Coltypes.Int16:
                        case DynColumn.Coltypes.Int8: o = ds.iGet(i); break;
                        case DynColumn.Coltypes.Double:
                        case DynColumn.Coltypes.Decimal: o = ds.dGet(i); break;
                        default: o = ds.strGet(i); break;
                    }
                    row.vAddCol(o, 0);
                }
                back[r] = row;
            }
            return back;
        }

        private static void vSetRow(DynDataset ds, DataRow row)
        {
            for (int i = 0; i < row.pCols.Count; i++)
            {
                ds.vSetData(i, row.bIsColNull(i) ? null : row.pCols[i]);
            }
        }
    }
}
