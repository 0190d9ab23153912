/*
 * Keeps a client-side cache of remote datasets keyed by a string id and forwards every database
 * operation to a server through Client.pClient.pGenSend. Each cache entry is a DynDSTemp holding
 * the column list, the total row count, the rows fetched so far and the current row index. bInit
 * or vSwitchResultset creates or refills an entry. The navigation, getter and setter methods then
 * work only on that entry and return defaults for an unknown id. Navigation fetches missing rows
 * in blocks of up to m_iCacheCount. Edits made with vSet, vDelete and bAddNewRow stay local until
 * bUpdate sends them and resynchronises the row count and position. vClose and vDispose drop the
 * entry.
 */
using System;

using Logdata = CYTELOR.Log.Logdata;

namespace CYTELOR.Database.DynDB.Network
{
	using CYTELOR.IO.ScriptSave;
	using System.Collections.Generic;
	using CYTELOR.Tools;
	using CYTELOR.Network.Communications.Encryption;
	using CYTELOR.Network.Communications.Client;
	using System.Text;


	/// <summary>
	/// Stellt Methoden zum Zugriff auf Datenbanken via Netzwerk zur Verfügung.
	/// Die eigentliche Logik basiert auf der Klasse DynDS
	/// </summary>
	internal class NetworkConnection : INetworkConnection
	{
		Client m_pClient;

		private SSO m_pConfigObject = null;
		internal SSO pConfigObject
		{
			get { return m_pConfigObject; }
			set { m_pConfigObject = value; }
		}

		/// <summary>
		/// Per-id cache shared by every internal method. An id absent here makes those methods log
		/// and return a default value instead of contacting the server.
		/// </summary>
		MultiSortList<string, DynDSTemp> m_pDatasets = new MultiSortList<string, DynDSTemp>();

		/// <summary>
		/// Upper bound on rows requested in one bMoveTo call, counted from the target index. For
		/// example, with 120 rows and a target of 100, indices 100 to 119 are requested (150
		/// clamped to 120), skipping any already cached.
		/// </summary>
		int m_iCacheCount = 50;


		internal NetworkConnection(Client client)
		{
			m_pClient = client;
		}

		#region Version für GUI

		/// <summary>
		/// Calls the explicit interface method. On failure it copies Client.pClient.strError into
		/// error, so callers get the server-side message; on success error is left as passed in.
		/// </summary>
		internal bool bCloseTransaction(bool bCommit, ref string error)
		{
			bool b = ((INetworkConnection)this).bCloseTransaction(bCommit);
			if (!b)
			{
				error = Client.pClient.strError;
			}
			return b;
		}

		/// <summary>
		/// Same pattern as bCloseTransaction: a false result copies the client error text into
		/// error, otherwise error is untouched.
		/// </summary>
		internal bool bStartTransaction(ref string error)
		{
			bool b = ((INetworkConnection)this).bStartTransaction();
			if (!b)
			{
				error = Client.pClient.strError;
			}
			return b;
		}

		/// <summary>
		/// Creates the cache entry on first use of an id and reuses it afterwards. Clearing happens
		/// before the remote pInit, so a failed call leaves an existing entry present but empty. On
		/// success the entry takes the row count, the columns and whatever initial rows the server
		/// sent back.
		/// </summary>
		internal bool bInit(string id,string sql,bool bWrite, ref string strError)
		{
			DynDSTemp pDS = null;
			if (!m_pDatasets.ContainsKey(id))
			{
				pDS = new DynDSTemp();
				pDS.strID = id;
				m_pDatasets.Add(id, pDS);
			}

			pDS = m_pDatasets[id];
			pDS.vClear();

			pDS.strSQL = sql;

			InitDataset pDSInit = ((INetworkConnection)this).pInit(id, sql, bWrite);
			if (pDSInit == null)
			{
				strError = Client.pClient.strError;
				return false;
			}

			pDS.iRowCount = pDSInit.iRowCount;
			pDS.vSetColumns(pDSInit.pCols);
			pDS.vAddRows(pDSInit.pRows);

			return true;
		}
		/// <summary>
		/// Makes index the current row, fetching it first if needed. A cached index returns at once
		/// without a server call. Otherwise every uncached index in [index, min(index +
		/// m_iCacheCount, iRowCount)) goes to pGetRows in a single request. For example, with 200
		/// rows and 0..49 cached, index 60 requests 60..109. On a failed fetch the current row is
		/// left unchanged.
		/// </summary>
		internal bool bMoveTo(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Dataset für die angeforderte ID ist nicht vorhanden", 10, "bMoveTo");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];

			// The block end is computed before the range check below, but it is only used once
			// index is known to be below iRowCount.
			int iTemp = index + m_iCacheCount;
			if (iTemp >= pDS.iRowCount)
			{
				iTemp = pDS.iRowCount;
			}

			if (index >= pDS.iRowCount)
			{
				vLog("Index " + index.ToString() + " ist in diesem Resultset nicht vorhanden", 10, "bMoveTo");
				return false;
			}

			// The list is only filled when index is not cached, and it always contains index
			// itself then.
			List<int> liRows = new List<int>();
			//Prüfen ob der vorhanden
			if (pDS.pRows.ContainsKey(index))
			{
				pDS.iCurrentRow = index;
				return true;
			}
			else for (int i = index; i < iTemp; i++)
				{
					if (!pDS.pRows.ContainsKey(i))
					{
						liRows.Add(i);
					}
				}

			DataRow[] pRows = ((INetworkConnection)this).pGetRows(id, liRows.ToArray());
			if (pRows == null)
			{
				vLog("Fehler beim lesen von datensätzen\r\n" + Client.pClient.strError, 10, "bMoveTo");
				return false;
			}

			pDS.vAddRows(pRows);

			pDS.iCurrentRow = index;

			return true;
		}

		/// <summary>
		/// Both overloads prefix the category with this class's path, so log entries can be
		/// filtered by method name.
		/// </summary>
		private void vLog(string text, int level, string category)
		{
			Logdata.pLog.vAddLog(text, level, "CYTELOR.Database.DynDB.NetworkConnection." + category);
		}
		private void vLog(string text, Exception ex, string category)
		{
			Logdata.pLog.vAddLog(text, ex, "CYTELOR.Database.DynDB.NetworkConnection." + category);
		}

		#region Prüfung auf lokale Datasets
		/// <summary>
		/// Returns 0 for an unknown id, which is the same value as the first row.
		/// </summary>
		internal int iGetcurrenRowIndex(string id)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "iGetcurrenRowIndex");
				return 0;
			}


			return m_pDatasets[id].iCurrentRow;
		}

		/// <summary>
		/// Advances by one and fetches only when the new index lies inside the result and is not
		/// cached. The index is stored even when it reaches iRowCount or bMoveTo fails. End
		/// detection is left to bEOF, which tests pCurrentRow for null.
		/// </summary>
		internal void vMoveNext(string id)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "vMoveNext");
				return;
			}

			DynDSTemp pDS = m_pDatasets[id];
			int newIndex = pDS.iCurrentRow + 1;

			if ((newIndex >= 0) && (newIndex < pDS.iRowCount))
			{
				//Prüfen ob die Row im Cache vorhanden ist
				if (!pDS.pRows.ContainsKey(newIndex))
				{
					bMoveTo(id, newIndex);
				}
			}
			pDS.iCurrentRow = newIndex;

		}

		/// <summary>
		/// Same logic as vMoveNext, for an arbitrary target. Out-of-range indices are stored
		/// without a server call.
		/// </summary>
		internal void vMove(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "index");
				return;
			}

			DynDSTemp pDS = m_pDatasets[id];
			int newIndex = index;


			if ((newIndex >= 0) && (newIndex < pDS.iRowCount))
			{
				//Prüfen ob die Row im Cache vorhanden ist
				if (!pDS.pRows.ContainsKey(newIndex))
				{
					bMoveTo(id, newIndex);
				}
			}
			pDS.iCurrentRow = newIndex;
		}

		/// <summary>
		/// Only flags the current row. bUpdate later collects flagged rows through pGetDeletedRows
		/// and sends their indices. Requires a current row.
		/// </summary>
		internal void vDelete(string id)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "vDelete");
				return;
			}

			DynDSTemp pDS = m_pDatasets[id];

			pDS.pCurrentRow.bIsRowDeleted = true;
		}

		/// <summary>
		/// Removes the local entry before telling the server. For an unknown id nothing is sent,
		/// and the server's reply to vClose is not examined.
		/// </summary>
		internal void vClose(string id)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "vClose");
				return;
			}

			m_pDatasets.Remove(id);

			((INetworkConnection)this).vClose(id);
		}

		/// <summary>
		/// Returns an empty string for an unknown id or for an index at or beyond the column count.
		/// </summary>
		internal string strGetColname(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "strGetColname");
				return "";
			}

			DynDSTemp pDS = m_pDatasets[id];
			if (index >= pDS.pColumns.Count)
			{
				vLog("Das Dataset hat nicht genug Spalten", 10, "strGetColname");
				return "";
			}

			return pDS.pColumns[index].strName;
		}

		/// <summary>
		/// Looks the column up by name, upper-cased, so a match depends on iColumnIndex holding
		/// upper-case keys. bWarningOnMissingFields only controls the log entry; a missing column
		/// yields "" either way.
		/// </summary>
		internal string strGet(string id,string colName, bool bWarningOnMissingFields)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "strGet");
				return "";
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "strGet");
				return "";
			}
			if (!pDS.iColumnIndex.ContainsKey(colName.ToUpper()))
			{
				if (bWarningOnMissingFields)
				{
					vLog("Die Spalte mit dem Namen " + colName + " existiert nicht", 10, "strGet");
				}
				return "";
			}

			int iIndex = pDS.iColumnIndex[colName.ToUpper()];

			object o = pDS.pCurrentRow.pCols[iIndex];

			return strGet(o);
		}


		/// <summary>
		/// Shared conversion for both strGet overloads and for bAddRows. Null and binary values
		/// give "", a CDateTime gives its strDateTime text and anything else gives ToString().
		/// Numbers are therefore formatted with the current culture, so 1.5 reads "1,5" under a
		/// comma-decimal culture.
		/// </summary>
		private string strGet(object o)
		{
			if (o == null) return "";

			if (o is byte[])
			{
				vLog("Binary kann nicht in String gewandelt werden", 15, "strGet");
				return "";
			}
			else if (o is CDateTime)
			{
				return ((CDateTime)o).strDateTime;
			}
			else if (o is TimeSpan)
			{
				return ((TimeSpan)o).ToString();
			}
			else
			{
				return o.ToString();
			}

		}

		/// <summary>
		/// Positional variant; unlike strGetColname it rejects negative indices as well.
		/// </summary>
		internal string strGet(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "strGet");
				return "";
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "strGet");
				return "";
			}
			if (index >= pDS.pColumns.Count || index < 0)
			{
				vLog("Index außerhalb des gültigen bereichs", 10, "strGet");
				return "";
			}

			object o = pDS.pCurrentRow.pCols[index];
			return strGet(o);
		}

		/// <summary>
		/// The column type read into pT does not affect the result; conversion is decided by the
		/// runtime type of the stored value in iGet(object).
		/// </summary>
		internal int iGet(string id, string colName, bool bWarningOnMissingFields)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "iGet");
				return 0;
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "iGet");
				return 0;
			}
			if (!pDS.iColumnIndex.ContainsKey(colName.ToUpper()))
			{
				if (bWarningOnMissingFields)
				{
					vLog("Die Spalte mit dem Namen " + colName + " existiert nicht", 10, "iGet");
				}
				return 0;
			}
			int iIndex = pDS.iColumnIndex[colName.ToUpper()];

			object o = pDS.pCurrentRow.pCols[iIndex];
			DynColumn.Coltypes pT = pDS.pColumns[iIndex].iTyp;

			return iGet(o);

		}


		/// <summary>
		/// Coerces a cell to int. Null, a null CDateTime, dates, TimeSpan, binary and unknown types
		/// all give 0; all but the first two also log. A double is truncated toward zero, so 3.9
		/// gives 3 and -3.9 gives -3. Wider integers are narrowed by a cast.
		/// </summary>
		private int iGet(object o)
		{
			if (o == null) return 0;

			if (o is byte[])
			{
				vLog("Binary kann nicht in Integer gewandelt werden", 10, "iGet");

				return 0;
			}
			else if (o is DateTime || o is CDateTime)
			{
				if (o is CDateTime && ((CDateTime)o).bIsNull) return 0;
				vLog("Datum kann nicht in Integer gewandelt werden", 10, "iGet");

				return 0;
			}
			else if (o is TimeSpan)
			{
				vLog("TimeSpan kann nicht in Integer gewandelt werden", 10, "iGet");

				return 0;
			}
			else if (o is double)
			{
				return (int)(double)o;
			}
			else if (o is short)
			{
				return (short)o;
			}
			else if (o is int)
			{
				return (int)o;
			}
			else if (o is Int64)
			{
				return (int)(Int64)o;
			}
			else if (o is byte)
			{
				return (byte)o;
			}
			else if (o is string)
			{
				// A string has commas turned into dots and is parsed as an integer. "12" gives 12,
				// but "1,5" becomes "1.5", fails to parse and gives 0. Any parse failure is
				// swallowed and returns 0 without logging.
				string wert = o.ToString();

				if (wert == String.Empty) return 0;
				try
				{
					//Wegen den Server
					//http://sqlmanagement.uservoice.com/forums/240604-sql-server/suggestions/5277747-xp-float-to-fix-float-bug-on-sql-server
					wert = wert.Replace(",", ".");
					return Convert.ToInt32(wert);
				}
				catch (Exception ex)
				{
				}
				return 0;
			}
			else
			{
				vLog("Unbekanntes Format", 10, "iGet");

				return 0;
			}
		}

		/// <summary>
		/// Positional variant with the same defaults: 0 for an unknown id, no current row or an
		/// index outside the columns.
		/// </summary>
		internal int iGet(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "iGet");
				return 0;
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "iGet");
				return 0;
			}
			if (index >= pDS.pColumns.Count || index < 0)
			{
				vLog("Index außerhalb des gültigen bereichs", 10, "iGet");
				return 0;
			}

			object o = pDS.pCurrentRow.pCols[index];
			return iGet(o);
		}

		/// <summary>
		/// Name lookup works as in strGet, upper-casing colName; conversion is done by
		/// lGet(object).
		/// </summary>
		internal Int64 lGet(string id, string colName, bool bWarningOnMissingFields)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "lGet");
				return 0;
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "lGet");
				return 0;
			}
			if (!pDS.iColumnIndex.ContainsKey(colName.ToUpper()))
			{
				if (bWarningOnMissingFields)
				{
					vLog("Die Spalte mit dem Namen " + colName + " existiert nicht", 10, "lGet");
				}
				return 0;
			}

			int iIndex = pDS.iColumnIndex[colName.ToUpper()];

			object o = pDS.pCurrentRow.pCols[iIndex];

			return lGet(o);
		}
		/// <summary>
		/// Same rules as iGet(object) but produces Int64, so Int64 values pass through unchanged
		/// and doubles truncate toward zero, as in 7.8 giving 7.
		/// </summary>
		private Int64 lGet(object o)
		{
			if (o == null) return 0;

			if (o is byte[])
			{
				vLog("Binary kann nicht in Long gewandelt werden", 10, "lGet");

				return 0;
			}
			else if (o is DateTime || o is CDateTime)
			{
				if (o is CDateTime && ((CDateTime)o).bIsNull) return 0;
				vLog("Datum kann nicht in Long gewandelt werden", 10, "lGet");

				return 0;
			}
			else if (o is TimeSpan)
			{
				vLog("TimeSpan kann nicht in Long gewandelt werden", 10, "lGet");

				return 0;
			}
			else if (o is double)
			{
				return (Int64)(double)o;
			}
			else if (o is short)
			{
				return (Int64)(short)o;
			}
			else if (o is int)
			{
				return (int)o;
			}
			else if (o is Int64)
			{
				return (Int64)o;
			}
			else if (o is byte)
			{
				return (byte)o;
			}
			else if (o is string)
			{
				// Commas become dots before Convert.ToInt64. "42" parses, but any fractional text
				// such as "4,2" fails and yields 0 silently.
				string wert = o.ToString();
				if (wert == String.Empty) return 0;
				try
				{
					//Wegen den Server
					//http://sqlmanagement.uservoice.com/forums/240604-sql-server/suggestions/5277747-xp-float-to-fix-float-bug-on-sql-server
					wert = wert.Replace(",", ".");
					return Convert.ToInt64(wert);
				}
				catch (Exception ex)
				{
				}
				return 0;
			}
			else
			{
				vLog("Unbekanntes Format", 10, "lGet");

				return 0;
			}
		}

		/// <summary>
		/// Positional Int64 read; it rejects negative and too-large column indices before touching
		/// the row.
		/// </summary>
		internal Int64 lGet(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "lGet");
				return 0;
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "lGet");
				return 0;
			}
			if (index >= pDS.pColumns.Count || index < 0)
			{
				vLog("Index außerhalb des gültigen bereichs", 10, "lGet");
				return 0;
			}

			object o = pDS.pCurrentRow.pCols[index];
			return lGet(o);
		}

		internal int iGetRowCount(string id)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "iGetRowCount");
				return 0;
			}

			return m_pDatasets[id].iRowCount;
		}

		internal int iGetColCount(string id)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "iGetColCount");
				return 0;
			}

			return m_pDatasets[id].pColumns.Count;
		}

		internal int iGetMaxLength(string id, int colIndex)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "iGetMaxLength");
				return 0;
			}

			return m_pDatasets[id].pColumns[colIndex].iMaxLength;
		}

		internal int iGetIndexOf(string id, string name)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "iGetIndexOf");
				return -1;
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (!pDS.iColumnIndex.ContainsKey(name.ToUpper())) return -1;

			return pDS.iColumnIndex[name.ToUpper()];
		}

		/// <summary>
		/// Returns a freshly constructed CDateTime for every failure case: unknown id, no current
		/// row or missing column.
		/// </summary>
		internal CDateTime dtGet(string id, string colName, bool bWarningOnMissingFields)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "dtGet");
				return new CDateTime();
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "dtGet");
				return new CDateTime();
			}
			if (!pDS.iColumnIndex.ContainsKey(colName.ToUpper()))
			{
				if (bWarningOnMissingFields)
				{
					vLog("Die Spalte mit dem Namen " + colName + " existiert nicht", 10, "dtGet");
				}
				return new CDateTime();
			}

			int iIndex = pDS.iColumnIndex[colName.ToUpper()];

			object o = pDS.pCurrentRow.pCols[iIndex];
			DynColumn.Coltypes pT = pDS.pColumns[iIndex].iTyp;

			return dtGet(o);
		}
		/// <summary>
		/// A CDateTime is returned as stored, a DateTime is wrapped, and a string is handed to the
		/// CDateTime string constructor for parsing. Numeric, TimeSpan, binary and unknown values
		/// log and return a default CDateTime.
		/// </summary>
		private CDateTime dtGet(object o)
		{
			if (o == null) return new CDateTime();

			if (o is byte[])
			{
				vLog("Binary kann nicht in DateTime gewandelt werden", 10, "dtGet");

				return new CDateTime();
			}
			else if (o is CDateTime)
			{
				return (CDateTime)o;

			}
			else if (o is TimeSpan)
			{
				vLog("TimeSpan kann nicht in DateTime umgewandelt werden", 10, "dtGet");
				return new CDateTime();

			}
			else if (o is double || o is short || o is int || o is Int64 || o is byte)
			{
				vLog("Integer oder Double kann nicht in DateTime gewandelt werden", 10, "dtGet");
				return new CDateTime();
			}
			else if (o is string)
			{
				return new CDateTime(o.ToString());

			}
			else if (o is DateTime)
			{
				return new CDateTime((DateTime)o);
			}
			else
			{
				vLog("Unbekanntes Format", 10, "dtGet");

				return new CDateTime();
			}
		}

		/// <summary>
		/// Positional date read, with the same index bounds check as the other positional getters.
		/// </summary>
		internal CDateTime dtGet(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "dtGet");
				return new CDateTime();
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "dtGet");
				return new CDateTime();
			}
			if (index >= pDS.pColumns.Count || index < 0)
			{
				vLog("Index außerhalb des gültigen bereichs", 10, "dtGet");
				return new CDateTime();
			}

			object o = pDS.pCurrentRow.pCols[index];
			return dtGet(o);
		}

		/// <summary>
		/// Name-based double read; conversion happens in dGet(object).
		/// </summary>
		internal double dGet(string id, string colName, bool bWarningOnMissingFields)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "dGet");
				return 0;
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "dGet");
				return 0;
			}
			if (!pDS.iColumnIndex.ContainsKey(colName.ToUpper()))
			{
				if (bWarningOnMissingFields)
				{
					vLog("Die Spalte mit dem Namen " + colName + " existiert nicht", 10, "dGet");
				}
				return 0;
			}

			int iIndex = pDS.iColumnIndex[colName.ToUpper()];

			object o = pDS.pCurrentRow.pCols[iIndex];
			DynColumn.Coltypes pT = pDS.pColumns[iIndex].iTyp;

			return dGet(o);
		}
		/// <summary>
		/// Integer types widen to double without loss except for very large Int64 values. Null,
		/// dates, TimeSpan and binary give 0. A null CDateTime gives 0 without a log entry.
		/// </summary>
		private double dGet(object o)
		{
			if (o == null) return 0;

			if (o is byte[])
			{
				vLog("Binary kann nicht in Double gewandelt werden", 10, "dGet");

				return 0;
			}
			else if (o is DateTime || o is CDateTime)
			{
				if (o is CDateTime && ((CDateTime)o).bIsNull) return 0;
				vLog("Datum kann nicht in Double gewandelt werden", 10, "dGet");

				return 0;
			}
			else if (o is TimeSpan)
			{
				vLog("TimeSpan kann nicht in Double gewandelt werden", 10, "dGet");

				return 0;
			}
			else if (o is double)
			{
				return (double)o;
			}
			else if (o is short)
			{
				return (short)o;
			}
			else if (o is int)
			{
				return (int)o;
			}
			else if (o is Int64)
			{
				return (Int64)o;
			}
			else if (o is byte)
			{
				return (byte)o;
			}
			else if (o is string)
			{
				// Commas become dots and the text is parsed with the invariant culture, so "3,25"
				// gives 3.25. "1.234,5" becomes "1.234.5", fails and gives 0 silently.
				string wert = o.ToString();
				if (wert == String.Empty) return 0;
				try
				{
					//Wegen den Server
					//http://sqlmanagement.uservoice.com/forums/240604-sql-server/suggestions/5277747-xp-float-to-fix-float-bug-on-sql-server
					wert = wert.Replace(",", ".");
					return Convert.ToDouble(wert, System.Globalization.CultureInfo.InvariantCulture);
				}
				catch (Exception ex)
				{
				}
				return 0;
			}
			else
			{
				vLog("Unbekanntes Format", 10, "dGet");

				return 0;
			}
		}

		/// <summary>
		/// Positional double read; out-of-range column indices log and return 0.
		/// </summary>
		internal double dGet(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "dGet");
				return 0;
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "dGet");
				return 0;
			}
			if (index >= pDS.pColumns.Count || index < 0)
			{
				vLog("Index außerhalb des gültigen bereichs", 10, "dGet");
				return 0;
			}

			object o = pDS.pCurrentRow.pCols[index];
			return dGet(o);
		}

		/// <summary>
		/// Sends local edits and resynchronises the cache. Changed and new rows travel together in
		/// one array, and deleted rows as a list of indices. The current index is captured first
		/// because the row count and positions may change on the server.
		/// </summary>
		internal bool bUpdate(string id, ref string strError)
		{
			try
			{
				if (!m_pDatasets.ContainsKey(id))
				{
					vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bUpdate");
					return false;
				}

				DynDSTemp pDSServer = m_pDatasets[id];

				int index = pDSServer.iCurrentRow;
				bool deletedRows = false;


				// Changed rows come before new rows in the array; both lists come from DynDSTemp.
				List<DataRow> Rows = new List<DataRow>(pDSServer.pGetChangedRows());
				Rows.AddRange(pDSServer.pGetNewRows());

				List<int> deletedRowIndizes = pDSServer.pGetDeletedRows();

				InitDataset pDSInit = ((INetworkConnection)this).pUpdate(id, Rows.ToArray(), deletedRowIndizes.ToArray());
				if (pDSInit == null)
				{
					vLog("Fehler beim Update von Datensätzen\r\n" + Client.pClient.strError, 10, "bUpdate");
					return false;
				}
				if (deletedRowIndizes.Count > 0)
				{
					deletedRows = true;
				}

				// Modification state is cleared only after the server accepted the update, so a
				// failed pUpdate leaves the edits in place for another attempt.
				pDSServer.vClearModified();

				pDSServer.iRowCount = pDSInit.iRowCount;
				if (pDSInit.pRows != null)
				{
					pDSServer.vAddRows(pDSInit.pRows);
				}

				// A negative current index is treated as a freshly added row and maps to the last
				// row. For example, if the row count becomes 11 after an insert, the position is
				// 10.
				int iNeededPos = 0;
				//Prüfen ob es eine neue Zeile ist

				if (index < 0)
				{
					iNeededPos = pDSServer.iRowCount - 1;
				}
				else
				{
					iNeededPos = index;
				}

				// After deletions, positions past the new end are stored without a fetch. With 10
				// rows, position 9 and one deletion, iRowCount becomes 9 and index 9 is kept.
				// Otherwise bMoveTo refetches, because cached rows at that index may now be
				// different ones.
				if (deletedRows)
				{
					if (pDSServer.iRowCount <= iNeededPos)// wenn die Anzahl der Zeilen weniger als die aktuelle Pos
					{
						pDSServer.iCurrentRow = iNeededPos;
						return true;
					}
					else
					{
						return bMoveTo(id, iNeededPos);
					}
				}
				else
				{
					pDSServer.iCurrentRow = iNeededPos;
				}

				return true;
			}
			catch (Exception ex)
			{
				vLog("Exception aufgetreten", ex, "bUpdate");
				return false;
			}
		}



		/// <summary>
		/// Writes rows into str in a binary layout: a 4-byte count, then per row that is not
		/// flagged deleted a 4-byte row index and per column one flag byte. The flag is 1 for null,
		/// or 0 followed by the value. Integers use BitConverter, so byte order follows the
		/// machine.
		/// </summary>
		internal bool bAddRows(SOHMemoryStream str, List<DataRow> rows, DynDSTemp t)
		{
			int rowCountDelete = rows.Count;
			str.Write(BitConverter.GetBytes(rowCountDelete), 0, 4);
			for (int y = 0; y < rows.Count; y++)
			{
				DataRow row = rows[y];
				if (!row.bIsRowDeleted)
				{
					str.Write(BitConverter.GetBytes(row.iIndex), 0, 4);

					for (int x = 0; x < row.pCols.Count; x++)
					{
						// The column type comes from t, so each row's pCols order must match
						// t.pColumns.
						DynColumn.Coltypes J = t.pColumns[x].iTyp;

						if (row.bIsColNull(x))
						{
							str.WriteByte((byte)1);
						}
						else
						{
							object o = row.pCols[x];

							if (J == DynColumn.Coltypes.Binary)
							{
								// Binary values are written as a 4-byte length followed by the raw
								// bytes. A cell that is not a byte array is written as null.
								byte[] blob = blobGet(o);
								if (blob == null)
								{
									str.WriteByte((byte)1);
								}
								else
								{
									str.WriteByte((byte)0);

									int length = blob.Length;
									str.Write(BitConverter.GetBytes(length), 0, 4);
									str.Write(blob, 0, length);

								}
							}
							else if (J == DynColumn.Coltypes.Date)
							{
								CDateTime da = dtGet(o);
								if (da.bIsNull)
								{
									str.WriteByte((byte)1);
								}
								else
								{
									str.WriteByte((byte)0);
									DateTime d = da.dtGetDateTime();

									// Dates are stored as the 8-byte DateTime.ToBinary value,
									// which keeps the DateTimeKind alongside the ticks.
									long value = d.ToBinary();
									str.Write(BitConverter.GetBytes(value), 0, 8);

								}

							}
							else if (J == DynColumn.Coltypes.Decimal || J == DynColumn.Coltypes.Text)
							{
								string wert = strGet(o);
								if (wert == null)
								{
									str.WriteByte((byte)1);
								}
								else
								{
									str.WriteByte((byte)0);

									// Text and decimal values get a 4-byte length and then their
									// code page 1252 bytes, so decimals travel in the string form
									// produced by strGet.
									int length = wert.Length;
									str.Write(BitConverter.GetBytes(length), 0, 4);
									str.Write(Encoding.GetEncoding(1252).GetBytes(wert), 0, wert.Length);

								}
							}
							else if (J == DynColumn.Coltypes.Double)
							{
								double wert = dGet(o);
								str.WriteByte((byte)0);
								str.Write(BitConverter.GetBytes(wert), 0, 8);
							}
							else if (J == DynColumn.Coltypes.Int16)
							{
								// Int16 and Int8 columns go through iGet and a narrowing cast,
								// then take 2 bytes and 1 byte respectively.
								Int16 wert = (Int16)iGet(o);

								str.WriteByte((byte)0);
								str.Write(BitConverter.GetBytes(wert), 0, 2);
							}
							else if (J == DynColumn.Coltypes.Int32)
							{
								int wert = iGet(o);
								str.WriteByte((byte)0);
								str.Write(BitConverter.GetBytes(wert), 0, 4);
							}
							else if (J == DynColumn.Coltypes.Int64)
							{
								Int64 wert = lGet(o);
								str.WriteByte((byte)0);
								str.Write(BitConverter.GetBytes(wert), 0, 8);
							}
							else if (J == DynColumn.Coltypes.Int8)
							{
								byte wert = (byte)iGet(o);
								str.WriteByte((byte)0);
								str.WriteByte(wert);
							}
							else
							{
								// An unsupported column type stops serialisation with false,
								// leaving whatever was already written in the stream.
								vLog("Nicht unterstützter Spaltentyp beim Schreiben: " + J.ToString(), 10, "bAddRows");
								return false;
							};

						}


					}
				}
			}
			return true;
		}

		/// <summary>
		/// Performs no work and always returns true.
		/// </summary>
		internal bool bSmallUpdate(string id)
		{
			return true;
		}

		/// <summary>
		/// Re-reads the current row from the server through pReloadRows and passes the result to
		/// vAddRows. Unlike bMoveTo it skips the cache check, so edits made elsewhere become
		/// visible. The current index is kept as it was.
		/// </summary>
		internal bool bReloadRow(string id)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Dataset für die angeforderte ID ist nicht vorhanden", 10, "bReloadRow");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];

			// Only the current row is requested, even if it is already cached.
			int iCacheCount = 1;

			int index = pDS.iCurrentRow;

			int iTemp = index + iCacheCount;
			if (iTemp >= pDS.iRowCount)
			{
				iTemp = pDS.iRowCount;
			}

			if (index >= pDS.iRowCount)
			{
				vLog("Index " + index.ToString() + " ist in diesem Resultset nicht vorhanden", 10, "bReloadRow");
				return false;
			}

			List<int> liRows = new List<int>();

			for (int i = index; i < iTemp; i++)
			{
				liRows.Add(i);
			}

			DataRow[] pRows = ((INetworkConnection)this).pReloadRows(id, liRows.ToArray());
			if (pRows == null)
			{
				vLog("Fehler beim Update von Datensätzen\r\n" + Client.pClient.strError, 10, "bReloadRow");
				return false;
			}

			pDS.vAddRows(pRows);

			pDS.iCurrentRow = index;

			return true;
		}

		/// <summary>
		/// Name-based binary read; returns null for an unknown id, no current row or a missing
		/// column.
		/// </summary>
		internal byte[] blobGet(string id, string colName, bool bWarningOnMissingFields)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "blobGet");
				return null;
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "blobGet");
				return null;
			}
			if (!pDS.iColumnIndex.ContainsKey(colName.ToUpper()))
			{
				if (bWarningOnMissingFields)
				{
					vLog("Die Spalte mit dem Namen " + colName + " existiert nicht", 10, "blobGet");
				}
				return null;
			}

			int iIndex = pDS.iColumnIndex[colName.ToUpper()];

			object o = pDS.pCurrentRow.pCols[iIndex];
			DynColumn.Coltypes pT = pDS.pColumns[iIndex].iTyp;

			return blobGet(o);
		}

		/// <summary>
		/// Only an exact byte[] is accepted; any other non-null value logs and returns null. A null
		/// cell returns null without logging.
		/// </summary>
		private byte[] blobGet(object o)
		{
			if (o == null) return null;

			if (o.GetType() == typeof(byte[]))
			{
				return (byte[])o;
			}
			else
			{
				vLog("Blob kann nicht umgewandelt werden", 10, "blobGet");
			}
			return null;
		}

		/// <summary>
		/// Positional binary read with the usual column bounds check.
		/// </summary>
		internal byte[] blobGet(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "blobGet");
				return null;
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Die aktuelle Zeile im Dataset ist null", 10, "blobGet");
				return null;
			}
			if (index >= pDS.pColumns.Count || index < 0)
			{
				vLog("Index außerhalb des gültigen bereichs", 10, "blobGet");
				return null;
			}

			object o = pDS.pCurrentRow.pCols[index];
			return blobGet(o);
		}

		/// <summary>
		/// This and the following type predicates do not range-check the index, so a caller must
		/// pass a valid column index.
		/// </summary>
		internal bool bIsTimespan(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsTimespan");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];

			return pDS.pColumns[index].iTyp == DynColumn.Coltypes.TimeSpan;
		}

		internal bool bIsString(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsString");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].iTyp == DynColumn.Coltypes.Text;
		}

		internal bool bIsKeycolumn(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsKeycolumn");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].bIsKeyCol;
		}

		internal bool bIsIntfield64(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsIntfield64");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].iTyp == DynColumn.Coltypes.Int64;
		}

		internal bool bIsIntfield32(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsIntfield32");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].iTyp == DynColumn.Coltypes.Int32;
		}

		/// <summary>
		/// Name-based predicates index iColumnIndex directly, without the ContainsKey check the
		/// getters use, so the column must exist.
		/// </summary>
		internal bool bIsIntfield32(string id, string name)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsIntfield32");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[pDS.iColumnIndex[name.ToUpper()]].iTyp == DynColumn.Coltypes.Int32;

		}

		internal bool bIsIntfield16(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsIntfield16");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].iTyp == DynColumn.Coltypes.Int16;
		}

		internal bool bIsIntfield16(string id, string name)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsIntfield16");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[pDS.iColumnIndex[name.ToUpper()]].iTyp == DynColumn.Coltypes.Int16;
		}

		/// <summary>
		/// Reads the null flag kept by the current row, which vSet maintains; a current row is
		/// required.
		/// </summary>
		internal bool bIsFieldNull(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsFieldNull");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pCurrentRow.bIsColNull(index);
		}

		internal bool bIsDouble(string id, string name)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsDouble");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[pDS.iColumnIndex[name.ToUpper()]].iTyp == DynColumn.Coltypes.Double;
		}

		/// <summary>
		/// Reports Int8 columns as boolean, the same test bIsBytefield makes.
		/// </summary>
		internal bool bIsBoolean(string id, string name)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsBoolean");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[pDS.iColumnIndex[name.ToUpper()]].iTyp == DynColumn.Coltypes.Int8;
		}

		internal bool bIsDouble(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsDouble");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].iTyp == DynColumn.Coltypes.Double;
		}

		internal bool bIsBoolean(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsBoolean");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].iTyp == DynColumn.Coltypes.Int8;
		}

		/// <summary>
		/// No current row counts as deleted, so a position past the end reads as deleted.
		/// </summary>
		internal bool bIsDeleted(string id)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsDeleted");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			if (pDS.pCurrentRow == null) return true;
			return pDS.pCurrentRow.bIsRowDeleted;
		}

		internal bool bIsDecimal(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsDecimal");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].iTyp == DynColumn.Coltypes.Decimal;
		}

		internal bool bIsDatefield(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsDatefield");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].iTyp == DynColumn.Coltypes.Date;
		}

		internal bool bIsDatefield(string id, string name)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsDatefield");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[pDS.iColumnIndex[name.ToUpper()]].iTyp == DynColumn.Coltypes.Date;
		}

		/// <summary>
		/// Character columns are identified as Int16 columns; both overloads delegate to
		/// bIsIntfield16.
		/// </summary>
		internal bool bIsChar(string id, string name)
		{
			return bIsIntfield16(id, name);
		}

		internal bool bIsChar(string id, int index)
		{
			return bIsIntfield16(id, index);
		}

		internal bool bIsBytefield(string id, string name)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsBytefield");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[pDS.iColumnIndex[name.ToUpper()]].iTyp == DynColumn.Coltypes.Int8;
		}

		internal bool bIsBytefield(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsBytefield");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].iTyp == DynColumn.Coltypes.Int8;
		}

		internal bool bIsBlob(string id, string name)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsBlob");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[pDS.iColumnIndex[name.ToUpper()]].iTyp == DynColumn.Coltypes.Binary;
		}

		internal bool bIsBlob(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsBlob");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].iTyp == DynColumn.Coltypes.Binary;
		}

		internal bool bIsAutoIncrement(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsAutoIncrement");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].bIsAutoIncrement;
		}

		internal bool bIsAutoIncrement(string id, string name)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bIsAutoIncrement");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[pDS.iColumnIndex[name.ToUpper()]].bIsAutoIncrement;
		}

		/// <summary>
		/// Runs a statement on the server without touching any cached dataset. On failure the
		/// client error is prefixed, logged and returned through strError.
		/// </summary>
		internal bool bExecuteSQL(string id, string sql, bool noLog, ref string strError)
		{
			if (!((INetworkConnection)this).bExecuteSQL(id, sql, noLog))
			{
				strError = "Fehler beim Ausführen eines SQLs\r\n" + Client.pClient.strError;
				vLog(strError, 10, "bExecuteSQL");
				return false;
			}
			return true;
		}

		/// <summary>
		/// End of data means no current row. An unknown id gives false.
		/// </summary>
		internal bool bEOF(string id)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bEOF");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pCurrentRow == null;
		}

		internal bool bCanDBNull(string id, int index)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bCanDBNull");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[index].bCanNull;
		}

		internal bool bCanDBNull(string id, string name)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bCanDBNull");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];
			return pDS.pColumns[pDS.iColumnIndex[name.ToUpper()]].bCanNull;
		}

		/// <summary>
		/// The new row exists only locally until bUpdate sends it through pGetNewRows.
		/// </summary>
		internal bool bAddNewRow(string id)
		{
			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "bAddNewRow");
				return false;
			}

			DynDSTemp pDS = m_pDatasets[id];

			pDS.vAddNewRow();
			return true;
		}

		/// <summary>
		/// Same sequence as bInit but asks the server for another result set of the same id; strSQL
		/// is not changed. A failed switch is only logged, leaving the entry cleared.
		/// </summary>
		public void vSwitchResultset(string id, int resultSet)
		{
			DynDSTemp pDS = null;
			if (!m_pDatasets.ContainsKey(id))
			{
				pDS = new DynDSTemp();
				pDS.strID = id;
				m_pDatasets.Add(id, pDS);
			}
			pDS = m_pDatasets[id];
			pDS.vClear();

			InitDataset pDSInit = ((INetworkConnection)this).pSwitchResultset(id, resultSet);
			if (pDSInit == null)
			{
				vLog("Fehler beim Wechsel des Resultsets\r\n" + Client.pClient.strError, 10, "vSwitchResultset");
				return;
			}

			pDS.iRowCount = pDSInit.iRowCount;
			pDS.vSetColumns(pDSInit.pCols);
			pDS.vAddRows(pDSInit.pRows);
		}

		/// <summary>
		/// Unknown ids are ignored without logging. For known ids the server is told first and the
		/// local entry is removed afterwards.
		/// </summary>
		internal void vDispose(string id)
		{
			//Prüfen ob die ID auf dem Cleint vorhanden ist
			if (!m_pDatasets.ContainsKey(id)) return;

			((INetworkConnection)this).vDispose(id);

			m_pDatasets.Remove(id);
		}

		/// <summary>
		/// Stores data in a column of the current row and tracks changes. A change between null and
		/// non-null always marks the row modified. Two nulls do nothing. Otherwise Equals decides,
		/// so a boxed int 5 replacing a long 5 marks the row modified because the types differ.
		/// </summary>
		internal void vSet(string id, int index, object data)
		{

			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "vSet");
				return;
			}

			DynDSTemp pDS = m_pDatasets[id];

			if (pDS.pCurrentRow == null)
			{
				vLog("Aktuelle Zeile ist null", 10, "vSet");
				return;
			}

			object o = pDS.pCurrentRow.pCols[index];
			bool isNull = false;

			// A CDateTime flagged as null is stored as an object but recorded as a null column, so
			// the serialisers see it as null.
			if (data is CDateTime)
			{
				if (((CDateTime)data).bIsNull) isNull = true;
			}

			if (o == null && data != null || o != null && data == null)
			{
				pDS.pCurrentRow.bIsModified = true;
				pDS.pCurrentRow.pCols[index] = data;
				pDS.pCurrentRow.vSetColNull(index, pDS.pCurrentRow.pCols[index] == null | isNull);

			}
			else if (data == null)
			{
				return;
			}
			else
			{
				if (!o.Equals(data))
				{
					pDS.pCurrentRow.bIsModified = true;
				}
				pDS.pCurrentRow.pCols[index] = data;
				pDS.pCurrentRow.vSetColNull(index, pDS.pCurrentRow.pCols[index] == null | isNull);

			}

		}

		/// <summary>
		/// Resolves the name through the upper-cased column index without a presence check, then
		/// defers to the positional vSet.
		/// </summary>
		internal void vSet(string id, string name, object data)
		{

			if (!m_pDatasets.ContainsKey(id))
			{
				vLog("Ein angefordertes Dataset ist nicht vorhanden", 10, "vSet");
				return;
			}

			DynDSTemp pDS = m_pDatasets[id];

			vSet(id, pDS.iColumnIndex[name.ToUpper()], data);
		}
		#endregion
		#endregion

		#region INetworkConnection Members

		/// <summary>
		/// Each explicit member sends the interface name, the method name and the arguments through
		/// pGenSend. A null reply counts as failure and logs strError.
		/// </summary>
		void INetworkConnection.vDispose(string id)
		{
			if (Client.pClient.pGenSend("INetworkConnection", "vDispose", id) == null)
			{
				Logdata.pLog.vAddLog(Client.pClient.strError, 10, "CYTELOR.Database.DynDB.Network.NetworkConnection.vDispose");
			}
		}

		InitDataset INetworkConnection.pSwitchResultset(string id, int resultSet)
		{
			object ret = Client.pClient.pGenSend("INetworkConnection", "pSwitchResultset", id, resultSet);
			if (ret == null)
			{
				Logdata.pLog.vAddLog(Client.pClient.strError, 10, "CYTELOR.Database.DynDB.Network.NetworkConnection.pSwitchResultset");
				return null;
			}
			else
			{
				return (InitDataset)ret;
			}
		}

		bool INetworkConnection.bExecuteSQL(string id, string sql, bool noLog)
		{
			object ret = Client.pClient.pGenSend("INetworkConnection", "bExecuteSQL", id, sql, noLog);
			if (ret == null)
			{
				Logdata.pLog.vAddLog(Client.pClient.strError, 10, "CYTELOR.Database.DynDB.Network.NetworkConnection.bExecuteSQL");
				return false;
			}
			else
			{
				return (bool)ret;
			}
		}

		DataRow[] INetworkConnection.pReloadRows(string id, int[] rows)
		{
			object ret = Client.pClient.pGenSend("INetworkConnection", "pReloadRows", id, rows);
			if (ret == null)
			{
				Logdata.pLog.vAddLog(Client.pClient.strError, 10, "CYTELOR.Database.DynDB.Network.NetworkConnection.pReloadRows");
				return null;
			}
			else
			{
				return (DataRow[])ret;
			}
		}

		InitDataset INetworkConnection.pUpdate(string id, DataRow[] rows, int[] deletedRows)
		{
			object ret = Client.pClient.pGenSend("INetworkConnection", "pUpdate", id, rows, deletedRows);
			if (ret == null)
			{
				Logdata.pLog.vAddLog(Client.pClient.strError, 10, "CYTELOR.Database.DynDB.Network.NetworkConnection.pUpdate");
				return null;
			}
			else
			{
				return (InitDataset)ret;
			}
		}

		/// <summary>
		/// The reply is ignored here, so a failed close is neither logged nor reported.
		/// </summary>
		void INetworkConnection.vClose(string id)
		{
			Client.pClient.pGenSend("INetworkConnection", "vClose", id);
		}

		DataRow[] INetworkConnection.pGetRows(string id, int[] rows)
		{
			object ret = Client.pClient.pGenSend("INetworkConnection", "pGetRows", id, rows);
			if (ret == null)
			{
				Logdata.pLog.vAddLog(Client.pClient.strError, 10, "CYTELOR.Database.DynDB.Network.NetworkConnection.pGetRows");
				return null;
			}
			else
			{
				return (DataRow[])ret;
			}
		}

		/// <summary>
		/// A non-null reply is cast to InitDataset, the form bInit and bUpdate read the row count,
		/// columns and rows from.
		/// </summary>
		InitDataset INetworkConnection.pInit(string id, string sql, bool bWrite)
		{
			object ret = Client.pClient.pGenSend("INetworkConnection", "pInit", id, sql, bWrite);
			if (ret == null)
			{
				Logdata.pLog.vAddLog(Client.pClient.strError, 10, "CYTELOR.Database.DynDB.Network.NetworkConnection.bInit");
				return null;
			}
			else
			{
				return (InitDataset)ret;
			}
		}

		bool INetworkConnection.bStartTransaction()
		{
			object ret = Client.pClient.pGenSend("INetworkConnection", "bStartTransaction");
			if (ret == null)
			{
				Logdata.pLog.vAddLog(Client.pClient.strError, 10, "CYTELOR.Database.DynDB.Network.NetworkConnection.bStartTransaction");
				return false;
			}
			else
			{
				return (bool)ret;
			}
		}

		bool INetworkConnection.bCloseTransaction(bool bCommit)
		{
			object ret = Client.pClient.pGenSend("INetworkConnection", "bCloseTransaction", bCommit);
			if (ret == null)
			{
				Logdata.pLog.vAddLog(Client.pClient.strError, 10, "CYTELOR.Database.DynDB.Network.NetworkConnection.bCloseTransaction");
				return false;
			}
			else
			{
				return (bool)ret;
			}
		}

		/// <summary>
		/// Forwarded like the other boolean calls: a null reply logs and returns false, otherwise
		/// the server's bool is returned.
		/// </summary>
		bool INetworkConnection.bSetTempDBPart(string id, string partName)
		{
			object ret = Client.pClient.pGenSend("INetworkConnection", "bSetTempDBPart", id, partName);
			if (ret == null)
			{
				Logdata.pLog.vAddLog(Client.pClient.strError, 10, "CYTELOR.Database.DynDB.Network.NetworkConnection.bSetTempDBPart");
				return false;
			}
			else
			{
				return (bool)ret;
			}
		}

		#endregion
	}
}
