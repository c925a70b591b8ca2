// Stand-in for SQL Server's client (System.Data.SqlClient): no SQL Server runs here, so this
// connection opens a SQLite database file through Mono.Data.Sqlite. Connection string:
// "Data Source=<database file>".
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection
    {
        internal readonly SqliteConnection Inner;

        public SqlConnection(string connectionString)
        {
            Inner = new SqliteConnection(connectionString);
        }

        public ConnectionState State => Inner.State;

        public void Open()
        {
            try { Inner.Open(); }
            catch (SqliteException e) { throw new SqlException(e.Message, e); }
        }

        public void Close() => Inner.Close();
    }

    /// <summary>SQLite's errors surface under SQL Server's exception type.</summary>
    public sealed class SqlException : DbException
    {
        public SqlException(string message, Exception inner) : base(message, inner) { }
    }
}
