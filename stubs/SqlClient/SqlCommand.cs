// Stand-in for SQL Server's client (System.Data.SqlClient): runs each command on SQLite through
// Mono.Data.Sqlite, after rewriting the T-SQL the program writes into SQLite's dialect. A stored
// procedure runs the body that the table "procedures" keeps for its name.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand
    {
        public SqlCommand(string commandText, SqlConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; }
        public SqlConnection Connection { get; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        public int ExecuteNonQuery()
        {
            if (CommandType == CommandType.StoredProcedure)
            {
                RunProcedure();
                // This stub always returns -1 for a procedure, whereas SqlClient returns the rows
                // its INSERT, UPDATE and DELETE statements affected unless NOCOUNT is on.
                return -1;
            }
            return Run(c => c.ExecuteNonQuery());
        }

        /// <summary>The first column of the first row; null when there is no row.</summary>
        public object ExecuteScalar()
        {
            // Here a procedure yields the value of its last SELECT; SqlClient's ExecuteScalar
            // takes the first column of the first row of the first result set.
            if (CommandType == CommandType.StoredProcedure)
                return RunProcedure();
            return Run(c =>
            {
                using (IDataReader r = c.ExecuteReader())
                    return r.Read() ? r.GetValue(0) : null;
            });
        }

        internal T Run<T>(Func<SqliteCommand, T> action) => Run(Translate(CommandText), action);

        private T Run<T>(string sql, Func<SqliteCommand, T> action)
        {
            try
            {
                using (SqliteCommand c = new SqliteCommand(sql, Connection.Inner))
                {
                    foreach (SqlParameter p in Parameters.Where(p => p.Direction != ParameterDirection.ReturnValue))
                    {
                        string name = p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName;
                        if (sql.IndexOf(name, StringComparison.OrdinalIgnoreCase) < 0)
                            continue;
                        object v = p.Value ?? DBNull.Value;
                        if (v is decimal d)
                            v = (double)d;
                        else if (v is bool b)
                            v = b ? 1 : 0;
                        else if (v is char ch)
                            v = ch.ToString();
                        c.Parameters.Add(new SqliteParameter(name, v));
                    }
                    return action(c);
                }
            }
            catch (SqliteException e)
            {
                throw new SqlException(e.Message, e);
            }
        }

        /// <summary>Runs the procedure's statements one by one; the last SELECT's value is returned.</summary>
        private object RunProcedure()
        {
            object body = Run("select body from procedures where name = @name", c =>
            {
                c.Parameters.Add(new SqliteParameter("@name", CommandText));
                return c.ExecuteScalar();
            });
            if (body == null || body == DBNull.Value)
                throw new SqlException("Could not find stored procedure '" + CommandText + "'.", null);
            object result = null;
            foreach (string statement in SplitStatements(body.ToString()))
            {
                if (statement.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
                    result = Run(Translate(statement), c => c.ExecuteScalar());
                else
                    Run(Translate(statement), c => c.ExecuteNonQuery());
            }
            // In this stub a ReturnValue parameter gets the last SELECT's value, or 0; SqlClient
            // fills it with the procedure's RETURN status instead.
            SqlParameter ret = Parameters.FirstOrDefault(p => p.Direction == ParameterDirection.ReturnValue);
            if (ret != null)
                ret.Value = result ?? 0;
            return result;
        }

        private static IEnumerable<string> SplitStatements(string body)
        {
            StringBuilder current = new StringBuilder();
            foreach (var (text, literal) in Pieces(body))
            {
                if (literal)
                {
                    current.Append(text);
                    continue;
                }
                string[] parts = text.Split(';');
                for (int i = 0; i < parts.Length; i++)
                {
                    if (i > 0)
                    {
                        if (current.ToString().Trim() != "")
                            yield return current.ToString();
                        current.Clear();
                    }
                    current.Append(parts[i]);
                }
            }
            if (current.ToString().Trim() != "")
                yield return current.ToString();
        }

        /// <summary>Splits SQL into the parts outside string literals and the literals themselves.</summary>
        private static List<(string text, bool literal)> Pieces(string sql)
        {
            List<(string, bool)> pieces = new List<(string, bool)>();
            int i = 0;
            while (i < sql.Length)
            {
                int q = sql.IndexOf('\'', i);
                if (q < 0)
                {
                    pieces.Add((sql.Substring(i), false));
                    break;
                }
                if (q > i)
                    pieces.Add((sql.Substring(i, q - i), false));
                int end = q + 1;
                while (end < sql.Length && (sql[end] != '\'' || (end + 1 < sql.Length && sql[end + 1] == '\'')))
                    end += sql[end] == '\'' ? 2 : 1;
                end = Math.Min(end + 1, sql.Length);
                pieces.Add((sql.Substring(q, end - q), true));
                i = end;
            }
            return pieces;
        }

        private static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);

        /// <summary>
        /// T-SQL to SQLite: TOP n to LIMIT n, + beside a string literal to ||, len( to length(,
        /// 'true'/'false' to 1/0, SCOPE_IDENTITY() to last_insert_rowid(), ISNULL( to IFNULL(.
        /// </summary>
        internal static string Translate(string sql)
        {
            List<(string text, bool literal)> pieces = Pieces(sql);
            StringBuilder result = new StringBuilder();
            for (int n = 0; n < pieces.Count; n++)
            {
                string text = pieces[n].text;
                if (pieces[n].literal)
                {
                    string inner = text.Trim('\'').ToLowerInvariant();
                    result.Append(inner == "true" ? "1" : inner == "false" ? "0" : text);
                    continue;
                }
                if (n > 0 && pieces[n - 1].literal)
                    text = Regex.Replace(text, @"^(\s*)\+", "$1||");
                if (n + 1 < pieces.Count && pieces[n + 1].literal)
                    text = Regex.Replace(text, @"\+(\s*)$", "||$1");
                text = Regex.Replace(text, @"\blen\s*\(", "length(", RegexOptions.IgnoreCase);
                text = Regex.Replace(text, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
                text = Regex.Replace(text, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
                result.Append(text);
            }
            string translated = result.ToString();
            Match top = Top.Match(translated);
            if (top.Success)
                translated = "select " + translated.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value;
            return translated;
        }
    }
}
