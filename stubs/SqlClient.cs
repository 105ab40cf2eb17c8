// Stand-in for SQL Server: hands each call on to Npgsql and this machine's PostgreSQL.
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal readonly NpgsqlConnection Connection;

        // server=. is this machine's socket; integrated security is PostgreSQL's peer login.
        public SqlConnection(string connectionString)
        {
            var given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Connection = new NpgsqlConnection(new NpgsqlConnectionStringBuilder
            {
                Host = "/var/run/postgresql",
                Database = (string)given["database"]
            }.ConnectionString);
        }

        public void Open() => Connection.Open();

        public void Dispose() => Connection.Dispose();
    }

    public class SqlCommand : NpgsqlCommand
    {
        public SqlCommand(string commandText, SqlConnection connection)
            : base(commandText, connection.Connection) { }
    }
}
