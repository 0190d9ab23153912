/*
 * Bundles columns, rows and a row count, the serializable result of pInit, pUpdate and
 * pSwitchResultset.
 */
using System;
using System.Data;

namespace CYTELOR.Database.DynDB.Network {
	[Serializable]
	public class InitDataset {

		DataRow[] m_pRows;
		DynColumn[] m_pCols;
		/// <summary>
		/// Stored independently; nothing here ties it to the length of m_pRows.
		/// </summary>
		int m_iRowCount;

		public DataRow[] pRows {
			get { return this.m_pRows; }
			set { this.m_pRows = value; }
		}

		public DynColumn[] pCols {
			get { return this.m_pCols; }
			set { this.m_pCols = value; }
		}

		public int iRowCount {
			get { return this.m_iRowCount; }
			set { this.m_iRowCount = value; }
		}

	}
}
