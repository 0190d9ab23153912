/*
 * Runs one query over a long list of IDs by splitting the IDs into batches of at most m_iMaxIDs,
 * opening one DynDataset per batch, and presenting all their rows as one continuous result. bInit
 * builds an OR chain of equality clauses per batch, puts it in place of the %IDS% marker and opens
 * each batch through bOpenDataset, adding up the row counts. A global row position (m_iPos) is
 * mapped to a dataset index and a row within that dataset (m_iDataset, m_iPosInDataset), and
 * vMoveNext, iCurrentRowIndex and bAddNewRow keep these three in step. Field getters, setters and
 * column type checks all forward to pDS, the dataset under the cursor. bUpdate writes every open
 * dataset inside one DynTransaction, while vClose and Dispose close them and reset the cursor.
 */
namespace CYTELOR.Database.DynDB
{
    using CYTELOR.Log.Logdata;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public class BigData : IDisposable
    {
        /// <summary>
        /// Holds the message of the last vError call; vClose does not reset it, so it can outlive
        /// the result it was about.
        /// </summary>
        private string m_strError = "";
        /// <summary>
        /// Datasets kept by bInit, in batch order; m_iDataset indexes into this list and pDS reads
        /// from it.
        /// </summary>
        private List<DynDataset> m_pOpenDatasets = new List<DynDataset>();
        private string m_strConnectionString = "";
        /// <summary>
        /// Batch size: with 450 distinct IDs, bInit opens batches of 200, 200 and 50 IDs.
        /// </summary>
        private int m_iMaxIDs = 200;
        /// <summary>
        /// Index in m_pOpenDatasets of the dataset under the cursor.
        /// </summary>
        private int m_iDataset;
        /// <summary>
        /// Row within that dataset; together with m_iDataset it must describe the same row as
        /// m_iPos.
        /// </summary>
        private int m_iPosInDataset;
        /// <summary>
        /// Total rows over all batches, plus rows added by bAddNewRow.
        /// </summary>
        private int m_iRowCount;
        /// <summary>
        /// Global row index across all datasets; equal to m_iRowCount means end of data.
        /// </summary>
        private int m_iPos;

        public BigData(string connectionString)
        {
            this.m_strConnectionString = connectionString;
        }

        /// <summary>
        /// Appends a row to the last opened dataset and moves the cursor onto it: with 5 rows in
        /// total the cursor goes to 5 and the count becomes 6. It fails when no dataset is open.
        /// </summary>
        public bool bAddNewRow()
        {
            if (this.m_pOpenDatasets.Count == 0)
            {
                this.vError("Kein offenes Dataset vorhanden.", "", "bAddNewRow");
                return false;
            }
            this.m_pOpenDatasets[this.m_pOpenDatasets.Count - 1].bAddNewRow();
            this.m_iDataset = this.m_pOpenDatasets.Count - 1;
            this.m_iPos = this.m_iRowCount;
            this.m_iRowCount++;
            // Takes the dataset's own row count after the add, minus one, as the row within it, so
            // the cursor points at that dataset's last row.
            this.m_iPosInDataset = this.m_pOpenDatasets[this.m_pOpenDatasets.Count - 1].iRowcount - 1;
            return true;
        }

        public bool bCanDBNull(int index)
        {
            // Like every type check and field accessor below, this works on the dataset under the
            // cursor; with no open dataset pDS throws from the list indexer.
            return this.pDS.bCanDBNull(index);
        }

        public bool bInit(string sql, List<string> ids, string idField, bool openWrite)
        {
            // Copies the list without duplicates, so the caller's list is left untouched and each
            // ID appears once in the query.
            ids = new List<string>(ids.Distinct<string>());
            if (ids.Count == 0)
            {
                this.vError("Keine IDs in der Liste.", "", "bInit");
                return false;
            }
            if (sql.IndexOf("%IDS%") < 0)
            {
                this.vError("Keinen %IDS% Eintrag im SQL gefunden.", "", "bInit");
                return false;
            }
            // Previous datasets are closed only after the checks above, so a rejected call keeps
            // the old result, but a failed batch open leaves only the batches opened before it.
            this.vClose();
            int iIDsInQuery = 0;
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < ids.Count; i++)
            {
                if (builder.Length > 0)
                {
                    builder.Append(" OR ");
                }
                // Single quotes are doubled so the ID stays inside its literal, e.g. ab'c becomes
                // 'ab''c'; a null ID is concatenated as nothing, giving an empty literal.
                string id = (ids[i] == null) ? ids[i] : ids[i].Replace("'", "''");
                // With idField Nr and IDs 1 and 2 the clause reads (Nr='1') OR (Nr='2').
                builder.Append("(" + idField + "='" + id + "')");
                iIDsInQuery++;
                if (iIDsInQuery >= this.m_iMaxIDs)
                {
                    // A batch returning no rows is normally closed and dropped; it is kept only
                    // when it is the last batch and nothing is open yet, so at least one dataset
                    // stays in the list for pDS and bAddNewRow.
                    bool bKeepEmpty = false;
                    if ((i + 1 >= ids.Count) && (this.m_pOpenDatasets.Count == 0))
                    {
                        bKeepEmpty = true;
                    }
                    if (!this.bOpenDataset(sql, builder.ToString(), bKeepEmpty, openWrite))
                    {
                        return false;
                    }
                    // The builder starts empty for the next batch, so the OR separator check above
                    // starts fresh too.
                    builder.Clear();
                    iIDsInQuery = 0;
                }
            }
            // Opens the remaining IDs that did not fill a whole batch, e.g. the last 50 of 450.
            if (iIDsInQuery > 0)
            {
                bool bKeepEmpty = false;
                // The remainder is kept even when empty only if no earlier batch was kept.
                if (this.m_pOpenDatasets.Count == 0)
                {
                    bKeepEmpty = true;
                }
                if (!this.bOpenDataset(sql, builder.ToString(), bKeepEmpty, openWrite))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Opens one batch by replacing every %IDS% marker with the given clause; a failed open is
        /// not added, and its error text is logged with the message.
        /// </summary>
        private bool bOpenDataset(string sql, string where, bool keepEmpty, bool canWrite)
        {
            DynDataset item = new DynDataset(this.m_strConnectionString);
            if (item.bInit(sql.Replace("%IDS%", where), canWrite))
            {
                if (item.bEOF && !keepEmpty)
                {
                    item.vClose();
                }
                else
                {
                    this.m_pOpenDatasets.Add(item);
                }
                // The row count is added whether or not the dataset was kept.
                this.m_iRowCount += item.iRowcount;
                return true;
            }
            this.vError("Öffnen eines Datasets fehlgeschlagen", item.strError, "bOpenDataset");
            return false;
        }

        public bool bEOF
        {
            get
            {
                // Also true right after construction or vClose, where both values are 0.
                return (this.m_iPos >= this.m_iRowCount);
            }
        }

        public bool bIsAutoIncrement(int index)
        {
            return this.pDS.bIsAutoIncrement(index);
        }

        public bool bIsAutoIncrement(string name)
        {
            return this.pDS.bIsAutoIncrement(name);
        }

        public bool bIsBlob(int index)
        {
            return this.pDS.bIsBlob(index);
        }

        public bool bIsBoolean(int index)
        {
            return this.pDS.bIsBoolean(index);
        }

        public bool bIsBytefield(int index)
        {
            return this.pDS.bIsBytefield(index);
        }

        public bool bIsBytefield(string name)
        {
            return this.pDS.bIsBytefield(name);
        }

        public bool bIsChar(int index)
        {
            return this.pDS.bIsChar(index);
        }

        public bool bIsDatefield(int index)
        {
            return this.pDS.bIsDatefield(index);
        }

        public bool bIsDatefield(string name)
        {
            return this.pDS.bIsDatefield(name);
        }

        public bool bIsDecimal(int index)
        {
            return this.pDS.bIsDecimal(index);
        }

        public bool bIsDouble(int index)
        {
            return this.pDS.bIsDouble(index);
        }

        public bool bIsFieldNull(int index)
        {
            return this.pDS.bIsFieldNull(index);
        }

        public bool bIsIntfield16(int index)
        {
            return this.pDS.bIsIntfield16(index);
        }

        public bool bIsIntfield16(string name)
        {
            return this.pDS.bIsIntfield16(name);
        }

        public bool bIsIntfield32(int index)
        {
            return this.pDS.bIsIntfield32(index);
        }

        public bool bIsIntfield32(string name)
        {
            return this.pDS.bIsIntfield32(name);
        }

        public bool bIsIntfield64(int index)
        {
            return this.pDS.bIsIntfield64(index);
        }

        public bool bIsKeycolumn(int index)
        {
            return this.pDS.bIsKeycolumn(index);
        }

        public bool bIsSortable(int index)
        {
            return this.pDS.bIsSortable(index);
        }

        public bool bIsString(int index)
        {
            return this.pDS.bIsString(index);
        }

        public bool bIsTimeSpan(int index)
        {
            return this.pDS.bIsTimeSpan(index);
        }

        public bool bIsUInt16(int index)
        {
            return this.pDS.bIsUInt16(index);
        }

        public bool bIsUInt32(int index)
        {
            return this.pDS.bIsUInt32(index);
        }

        public bool bIsUInt64(int index)
        {
            return this.pDS.bIsUInt64(index);
        }

        public byte[] blobGet(int index)
        {
            return this.pDS.blobGet(index);
        }

        public byte[] blobGet(string name)
        {
            return this.pDS.blobGet(name);
        }

        public bool bUpdate()
        {
            // Datasets are updated in list order; bCommit is set only after all of them succeed,
            // so an early return disposes the transaction with bCommit still false.
            using (DynTransaction transaction = new DynTransaction(this.m_strConnectionString))
            {
                foreach (DynDataset dataset in this.m_pOpenDatasets)
                {
                    if (!dataset.bUpdate())
                    {
                        this.vError("Fehler beim Update eines Datensatzes", dataset.strError, "bUpdate");
                        return false;
                    }
                }
                transaction.bCommit = true;
            }
            return true;
        }

        public void Dispose()
        {
            // Same as vClose; the object can be filled again with bInit afterwards.
            this.vClose();
        }

        public double dGet(int index)
        {
            return this.pDS.dGet(index);
        }

        public double dGet(string name)
        {
            return this.pDS.dGet(name);
        }

        public CDateTime dtGet(int index)
        {
            return this.pDS.dtGet(index);
        }

        public CDateTime dtGet(string name)
        {
            return this.pDS.dtGet(name);
        }

        /// <summary>
        /// Logs the message, with the extra info on a new line when it is not empty, at level 10
        /// under a category made of the class path and the caller name; only the message goes into
        /// strError.
        /// </summary>
        private void vError(string nachricht, string zusatzinfo, string kategorie)
        {
            string eMail = nachricht;
            if (zusatzinfo != string.Empty)
            {
                eMail = eMail + "\r\n" + zusatzinfo;
            }
            pLog.vAddLog(eMail, 10, "CYTELOR.Database.DynDB.BigData." + kategorie);
            this.m_strError = nachricht;
        }

        public int iColcount
        {
            get
            {
                return this.pDS.iColcount;
            }
        }

        public int iCurrentRowIndex
        {
            get
            {
                return this.m_iPos;
            }
            set
            {
                // Walks the datasets, subtracting each one's row count until the value falls
                // inside one: with datasets of 200 and 50 rows, 230 skips the first (leaving 30),
                // lands in the second at row 30, and sets the global position to 230.
                int iPos = 0;
                int iPosInDataset = value;
                bool bFound = false;
                for (int i = 0; i < this.m_pOpenDatasets.Count; i++)
                {
                    if (iPosInDataset >= this.m_pOpenDatasets[i].iRowcount)
                    {
                        iPos += this.m_pOpenDatasets[i].iRowcount;
                        iPosInDataset -= this.m_pOpenDatasets[i].iRowcount;
                    }
                    else
                    {
                        this.m_iDataset = i;
                        this.m_iPosInDataset = iPosInDataset;
                        this.m_pOpenDatasets[i].vMove(iPosInDataset);
                        iPos += iPosInDataset;
                        this.m_iPos = iPos;
                        bFound = true;
                        break;
                    }
                }
                // A value at or past the total row count leaves the cursor at end of data on the
                // last dataset; the row within the dataset is left as it was.
                if (!bFound)
                {
                    this.vError("Die Zeile " + value.ToString() + " gibt es nicht im Dataset.", "", "iCurrentRowIndex");
                    this.m_iPos = this.m_iRowCount;
                    this.m_iDataset = this.m_pOpenDatasets.Count - 1;
                }
            }
        }

        public int iGet(int index)
        {
            return this.pDS.iGet(index);
        }

        public int iGet(string name)
        {
            return this.pDS.iGet(name);
        }

        public int iGetMaxLength(int index)
        {
            return this.pDS.iGetMaxLength(index);
        }

        /// <summary>
        /// Counts rows from all batches plus rows appended by bAddNewRow.
        /// </summary>
        public int iRowCount
        {
            get
            {
                return this.m_iRowCount;
            }
        }

        public long lGet(int index)
        {
            return this.pDS.lGet(index);
        }

        public long lGet(string name)
        {
            return this.pDS.lGet(name);
        }

        /// <summary>
        /// Closes every dataset and resets the list, the cursor and the row count to empty.
        /// </summary>
        public void vClose()
        {
            foreach (DynDataset dataset in this.m_pOpenDatasets)
            {
                dataset.vClose();
            }
            this.m_pOpenDatasets.Clear();
            this.m_iDataset = 0;
            this.m_iPosInDataset = 0;
            this.m_iRowCount = 0;
            this.m_iPos = 0;
        }

        public void vMove(int index)
        {
            // Goes through the iCurrentRowIndex setter, so the same search and error handling
            // apply.
            this.iCurrentRowIndex = index;
        }

        public void vMoveNext()
        {
            // Does nothing at end of data, so calling it repeatedly there is harmless.
            if (!this.bEOF)
            {
                this.m_iPosInDataset++;
                // Past the last row of the current dataset the cursor moves to row 0 of the next
                // one: with datasets of 2 and 3 rows, moving from global row 1 gives dataset 1,
                // row 0, global row 2.
                if (this.m_iPosInDataset >= this.m_pOpenDatasets[this.m_iDataset].iRowcount)
                {
                    this.m_iDataset++;
                    this.m_iPosInDataset = 0;
                    // After the last dataset m_iDataset equals the list count, so pDS throws until
                    // the cursor is set again; bEOF is then true as well.
                    if (this.m_iDataset < this.m_pOpenDatasets.Count)
                    {
                        this.m_pOpenDatasets[this.m_iDataset].vMove(0);
                    }
                }
                else
                {
                    this.m_pOpenDatasets[this.m_iDataset].vMoveNext();
                }
                this.m_iPos++;
            }
        }

        public void vSet(int index, byte[] data)
        {
            this.pDS.vSet(index, data);
        }

        public void vSet(string name, string data)
        {
            this.pDS.vSet(name, data);
        }

        public void vSet(int index, string data)
        {
            this.pDS.vSet(index, data);
        }

        public void vSet(int index, int data)
        {
            this.pDS.vSet(index, data);
        }

        public void vSet(string name, int data)
        {
            this.pDS.vSet(name, data);
        }

        public void vSet(int index, double data)
        {
            this.pDS.vSet(index, data);
        }

        public void vSet(string name, double data)
        {
            this.pDS.vSet(name, data);
        }

        public void vSet(int index, CDateTime data)
        {
            this.pDS.vSet(index, data);
        }

        public void vSet(string name, CDateTime data)
        {
            this.pDS.vSet(name, data);
        }

        public void vSet(int index, DateTime data)
        {
            this.pDS.vSet(index, data);
        }

        public void vSet(string name, DateTime data)
        {
            this.pDS.vSet(name, data);
        }

        public void vSet(string name, byte[] data)
        {
            this.pDS.vSet(name, data);
        }

        public void vSet(int index, long data)
        {
            this.pDS.vSet(index, data);
        }

        public void vSet(string name, long data)
        {
            this.pDS.vSet(name, data);
        }

        public string strError
        {
            get
            {
                return this.m_strError;
            }
        }

        public string strGet(int index)
        {
            return this.pDS.strGet(index);
        }

        public string strGet(string name)
        {
            return this.pDS.strGet(name);
        }

        public string strGetColname(int index)
        {
            return this.pDS.strGetColname(index);
        }

        public DynDataset pDS
        {
            get
            {
                // Throws when m_iDataset is outside the list, e.g. with no open dataset or after
                // moving past the last row.
                return this.m_pOpenDatasets[this.m_iDataset];
            }
        }
    }
}
