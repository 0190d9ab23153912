using System.Data.Common;
using MySqlConnector;
using CYTELOR.Database.Interfaces;

namespace CYTELOR.Database.MySQLInterface
{
    /// <summary>
    /// Datenbankschnittstelle für MySQL/MariaDB (über MySqlConnector). Wird von
    /// ConObjectGenerator per Assembly.LoadFile geladen, wenn iDBType MySql ist.
    /// </summary>
    public class DBClassInterface : IDynDBConnect
    {
        public DbDataAdapter pCreateAdapter(string sql, DbConnection con)
        {
            return new MySqlDataAdapter(sql, (MySqlConnection)con);
        }

        public DbConnection pCreateConnection(string strConnectionString)
        {
            // Kommandos laufen in der aktiven Transaktion der Verbindung, auch wenn ihr Transaction nicht
            // gesetzt ist (z.B. Update eines vor der DynTransaction geöffneten Datasets, BigData.bUpdate)
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(strConnectionString);
            builder.IgnoreCommandTransaction = true;
            return new MySqlConnection(builder.ConnectionString);
        }

        public DbCommandBuilder pCreateCommandBuilder(DbDataAdapter adapter)
        {
            return new MySqlCommandBuilder((MySqlDataAdapter)adapter);
        }

        public DbCommand pCreateCommand(string sql, DbConnection con)
        {
            return new MySqlCommand(sql, (MySqlConnection)con);
        }

        public void vAddUpdateEvent(DbDataAdapter adapter, delRowUpdate rowUpdate)
        {
            // MySqlDataAdapter hat einen eigenen Delegattyp für RowUpdated
            ((MySqlDataAdapter)adapter).RowUpdated += (sender, e) => rowUpdate(sender, e);
        }

        public string strCreateConnectionString(string username, string password, string server, string driver, string database, bool trusted)
        {
            // server darf "host" oder "host:port" sein; driver wird von MySqlConnector nicht gebraucht
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            int iPort = server.LastIndexOf(':');
            if (iPort > 0)
            {
                builder.Server = server.Substring(0, iPort);
                builder.Port = uint.Parse(server.Substring(iPort + 1));
            }
            else
            {
                builder.Server = server;
            }
            builder.Database = database;
            if (!trusted)
            {
                builder.UserID = username;
                builder.Password = password;
            }
            return builder.ConnectionString;
        }
    }
}
