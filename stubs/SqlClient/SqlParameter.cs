// Stand-in for SQL Server's client (System.Data.SqlClient): parameters, handed on to SQLite.
using System.Collections.Generic;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter
    {
        public SqlParameter() { }

        /// <summary>
        /// This stub ignores the type argument, while SqlClient's constructor sets SqlDbType from
        /// it.
        /// </summary>
        public SqlParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; set; } = "";
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
    }

    public sealed class SqlParameterCollection : List<SqlParameter>
    {
        public SqlParameter AddWithValue(string parameterName, object value)
        {
            SqlParameter p = new SqlParameter { ParameterName = parameterName, Value = value };
            Add(p);
            return p;
        }

        public new SqlParameter Add(SqlParameter p)
        {
            base.Add(p);
            return p;
        }
    }
}
