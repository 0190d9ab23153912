/*
 * Abstracts ADO.NET provider creation behind the System.Data.Common base types, so callers build
 * connections, commands, adapters and connection strings without naming a provider.
 */
using System.Data.Common;

namespace CYTELOR.Database.Interfaces
{
    public delegate void delRowUpdate(object o, RowUpdatedEventArgs e);

    public interface IDynDBConnect
    {
        DbDataAdapter pCreateAdapter(string sql, DbConnection con);
        DbConnection pCreateConnection(string strConnectionString);
        DbCommandBuilder pCreateCommandBuilder(DbDataAdapter adapter);
        DbCommand pCreateCommand(string sql, DbConnection con);

        /// <summary>
        /// DbDataAdapter has no public RowUpdated event, so the provider implementation does this
        /// subscription.
        /// </summary>
        void vAddUpdateEvent(DbDataAdapter adapter, delRowUpdate rowUpdate);

        string strCreateConnectionString(string username, string password, string server, string driver, string database, bool trusted);
    }
}
