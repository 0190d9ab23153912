/*
 * Declares the calls on datasets addressed by a string id: opening one from SQL, fetching or
 * reloading rows by index, sending changed and deleted rows, switching result sets and closing.
 */
using CYTELOR.Network.Communications.Interface;
using System.Data;

namespace CYTELOR.Database.DynDB.Network {
	public interface INetworkConnection {

		void vDispose( string id );

		InitDataset pSwitchResultset( string id, int resultSet );

		bool bExecuteSQL( string id, string sql, bool noLog );

		DataRow[] pReloadRows( string id, int[] rows );

		InitDataset pUpdate( string id, DataRow[] rows, int[] deletedRows );

		void vClose( string id );

		DataRow[] pGetRows( string id, int[] rows );

		InitDataset pInit( string id, string sql, bool bWrite );

		/// <summary>
		/// The transaction calls take no dataset id.
		/// </summary>
		bool bStartTransaction();

		bool bCloseTransaction( bool bCommit );

		bool bSetTempDBPart( string id, string partName );

	}
}
