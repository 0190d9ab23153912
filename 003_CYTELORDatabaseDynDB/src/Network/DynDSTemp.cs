using System;
using System.Collections.Generic;
using System.Security.Permissions;
using CYTELOR.Tools;
using CYTELOR.Log.Logdata;

namespace CYTELOR.Database.DynDB.Network
{
    /// <summary>
    /// Temporaeres Dataset das vom Server erzeugt wird und ueber die TCP/IP Schnittstelle
    /// ausgeliefert wird
    /// </summary>
    internal class DynDSTemp
    {
        string m_strID = "";
        List<DynColumn> m_pColumns = new List<DynColumn>();
        /// <summary>
        /// Maps upper-cased column names to their position in m_pColumns, so lookups ignore case;
        /// two names differing only in case collide.
        /// </summary>
        MultiSortList<string,int> m_iColumnIndex = new MultiSortList<string, int>();
        /// <summary>
        /// Server rows keyed by their iIndex; new rows are kept apart in m_pNewRows until written.
        /// </summary>
        MultiSortList<int,DataRow> m_pRows = new MultiSortList<int,DataRow>();
        int m_iRowCount = 0;
        DataRow m_pCurrentRow = null;
        /// <summary>
        /// Liste der neu eingefuegten Datensaetze
        /// </summary>
        List<DataRow>m_pNewRows = new List<DataRow>();
        string m_strError = "";
        bool m_bError = false;
        int m_iCurrentRow = 0;
        string m_strSQL = "";
        /// <summary>
        /// Der von diesem Dataset verwendet SQL Befehl. Dieser wird für die Updates, Deletes und
        /// Inserts verwendet um die eigentlichen Änderungen durchzuführen
        /// </summary>
        public string strSQL
        {
            get { return m_strSQL; }
            set { m_strSQL = value; }
        }

        /// <summary>
        /// Der aktuelle Datensatz
        /// </summary>
        public int iCurrentRow
        {
            get { return m_iCurrentRow; }
            set 
            {
                // Any index at or past the end puts the cursor at EOF: no current row and
                // iCurrentRow equals the row count.
                if (value >= m_iRowCount)
                {
                    m_pCurrentRow = null;
                    m_iCurrentRow = m_iRowCount;
                }
                else if(value <0)
                {
                    // A negative index selects the most recently added new row, not a stored row.
                    if(m_pNewRows.Count ==0)
                    {
                        vLog("Kein neu angelegter Datensatz vorhanden", 10);
                        m_pCurrentRow = null;
                    }
                    else
                    {
                        m_pCurrentRow = m_pNewRows[m_pNewRows.Count-1];
                    }
                    m_iCurrentRow = -1;
                }
                else
                {
                    if (!m_pRows.ContainsKey(value))
                    {
                        // Index 0 on an empty dataset is not an error; it just means no current
                        // row.
                        if (value == 0)
                        {
                            m_pCurrentRow = null;
                            m_iCurrentRow = 0;
                            return;
                        }

                        // For a missing index the error is logged but the cursor keeps its
                        // previous row and position.
                        vLog("Index " + value.ToString() + " existiert nicht im Dataset", 10);
                    }
                    else
                    {
                        m_pCurrentRow = m_pRows[value];
                        m_iCurrentRow = value;
                    }
                }
            }
        }
        /// <summary>
        /// Die aktuelle Zeile
        /// </summary>
        internal DataRow pCurrentRow
        {
            get { return m_pCurrentRow; }
        }
        /// <summary>
        /// Anzahl an Zeilen im DataSet
        /// </summary>
        internal int iRowCount
        {
            get { return m_iRowCount; }
            set { m_iRowCount = value; }
        }
        /// <summary>
        /// Die Rows direkt zurückgeben. Achtung Read-Only achten !!
        /// </summary>
        internal MultiSortList<int,DataRow> pRows
        {
            get { return m_pRows; }
        }
        /// <summary>
        /// Zugriff auf den Sortierten Index der Spalten
        /// </summary>
        internal MultiSortList<string,int> iColumnIndex
        {
            get { return m_iColumnIndex; }
        }

        /// <summary>
        /// Die ID des aktuellen Datasets
        /// </summary>
        internal string strID
        {
            get { return m_strID; }
            set { m_strID = value; }
        }

        /// <summary>
        /// Die Daten im DS löschen
        /// </summary>
        internal void vClear()
        {
            m_pColumns.Clear();
            m_iColumnIndex.Clear();
            m_iRowCount = 0;
            m_pCurrentRow = null;
            m_pRows.Clear();
            m_pNewRows.Clear();
        }

        /// <summary>
        /// Liefert alle Spalten zurück
        /// </summary>
        internal List<DynColumn> pColumns
        {
            get { return m_pColumns; }
        }

        /// <summary>
        /// Eine Spalte für die Tabellen hinzufügen
        /// </summary>
        /// <param name="c"></param>
        private void vAddColumn(DynColumn c)
        {
            m_pColumns.Add(c);
            // The position recorded is the column's index in m_pColumns, so columns must only be
            // appended, never removed singly.
            m_iColumnIndex.Add(c.strName.ToUpper(),m_pColumns.Count-1);
        }

        /// <summary>
        /// Mehrere Spalten auf einmal hinzufügen
        /// </summary>
        /// <param name="cols"></param>
        internal void vSetColumns(DynColumn[] cols)
        {
            if (cols != null)
            {
                for (int i = 0; i < cols.Length; i++)
                {
                    vAddColumn(cols[i]);
                }
            }
        }
        /// <summary>
        /// Mehrere Zeilen auf Einmal hinzufügen
        /// </summary>
        /// <param name="rows"></param>
        internal void vAddRows(DataRow[] rows)
        {
            if (rows == null)
            {
                // A null row array only resets the cursor; existing rows are kept.
                iCurrentRow = 0;
            }
            else
            {
                int iLastRow = -1;
                for (int i = 0; i < rows.Length; i++)
                {
                    // Rows from the server are taken as unchanged; a row with an existing index
                    // replaces the stored one.
                    rows[i].bIsModified = false;
                    if (m_pRows.ContainsKey(rows[i].iIndex))
                    {
                        
                        iLastRow = rows[i].iIndex;
                        m_pRows[rows[i].iIndex] = rows[i];
                    }
                    else
                    {
                        iLastRow = rows[i].iIndex;
                        m_pRows.Add(rows[i].iIndex, rows[i]);
                    }
                }

                if(iLastRow !=-1)
                {
                    // The cursor ends on the last row in array order, not on the highest index.
                    iCurrentRow = iLastRow;
                }
            }
        }

        /// <summary>
        /// Einen Fehler im DS auslösen
        /// </summary>
        /// <param name="error">Fehlertext</param>
        internal void vSetError(string error)
        {
            m_strError = error;
            m_bError = true;
        }

        /// <summary>
        /// Einen Fehlertext erzeugen
        /// </summary>
        /// <param name="text"></param>
        /// <param name="level"></param>
        private void vLog(string text,int level)
        {
            // Levels of 10 or less also mark the dataset as failed; higher levels are only logged.
            if (level <= 10)
            {
                m_strError = text;
                m_bError = true;
            }

            pLog.vAddLog(text, level, "CYTELOR.Database.DynDB.Network.DynDSTemp");
        }

        /// <summary>
        /// Liefert die geänderten Datensätze in einer Liste
        /// </summary>
        /// <returns></returns>
        internal List<DataRow> pGetChangedRows()
        {
            List<DataRow> pList = new List<DataRow>();

            for (int i = 0; i < m_pRows.Count; i++)
            {
                // New rows are left out here because they are reported by pGetNewRows, and deleted
                // rows by pGetDeletedRows.
                if (!m_pRows.Values[i].bIsRowDeleted && m_pRows.Values[i].bIsModified && !m_pRows.Values[i].bIsNewRow)
                {
                    pList.Add(m_pRows.Values[i]);
                }
            }

            return pList;
        }

        /// <summary>
        /// Liefert die neu angelegten Datensätze in einer Liste
        /// </summary>
        /// <returns></returns>
        internal List<DataRow> pGetNewRows()
        {
            // The live list is returned, not a copy; changing it changes the dataset.
            return m_pNewRows;
        }

        /// <summary>
        /// Liste der Indizes der gelöschten ROws liefern
        /// </summary>
        /// <returns></returns>
        internal List<int> pGetDeletedRows()
        {
            List<int> pList = new List<int>();

            for (int i = 0; i < m_pRows.Count; i++)
            {
                if (m_pRows.Values[i].bIsRowDeleted)
                {
                    // The keys, not list positions, are returned, since the server identifies rows
                    // by their index.
                    pList.Add(m_pRows.Keys[i]);
                }
            }

            return pList;
        }

        /// <summary>
        /// Neuen Datensatz anlegen
        /// </summary>
        internal void vAddNewRow()
        {
            DataRow pRow = new DataRow();
            pRow.iIndex = -1;
            pRow.bIsNewRow = true;
            pRow.bIsModified = true;
            m_pNewRows.Add(pRow);

            for (int i = 0; i < m_pColumns.Count; i++)
            {
                // Every column of a new row starts null, with as many entries as the dataset has
                // columns.
                pRow.iColFlags.Add( DataRow.ColFlags.IsNull);
                pRow.pCols.Add(null);
            }

            // -1 makes the new row current through the negative branch of iCurrentRow.
            iCurrentRow = -1;
        }
        /// <summary>
        /// Die Rows in ihren unveränderten Zustand versetzen (z.B. wenn in der DB erfolgreich geschrieben wurde)
        /// </summary>
        internal void vClearModified()
        {
            // New rows are dropped, not moved into m_pRows; after a write they must come back from
            // the server with real indexes.
            m_pNewRows.Clear();

            MultiSortList<int,DataRow> pLst=new MultiSortList<int,DataRow>();
            int iDeleted = 0;
            for (int i = 0; i < m_pRows.Count; i++)
            {
                if (m_pRows.Values[i].bIsRowDeleted)
                {
                    iDeleted++;
                }
                else
                {
                    DataRow pRow=m_pRows.Values[i];
                    // Deleted rows are removed and later rows move down by the number deleted
                    // before them, e.g. with 0..4 and rows 1 and 3 deleted, rows 0, 2 and 4 become
                    // 0, 1 and 2.
                    pRow.iIndex -= iDeleted;
                    pRow.bIsModified = false;
                    pLst.Add(pRow.iIndex, pRow);
                }
            }

            // m_iRowCount is not changed here, so it still counts the deleted rows.
            m_pRows = pLst;
        }
    }
}
