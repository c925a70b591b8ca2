// Stand-in for SQL Server's client (System.Data.SqlClient): fills a DataTable from SQLite.
using System.Collections.Generic;
using System.Linq;

namespace System.Data.SqlClient
{
    public sealed class SqlDataAdapter
    {
        public SqlDataAdapter() { }

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCommand SelectCommand { get; set; }

        /// <summary>
        /// SQLite types each value, not each column, so a column takes SQL Server's type from the
        /// type it is declared with (int, decimal, bit, text); a computed column takes the type of
        /// its values, whole and real numbers together as the wider number.
        /// </summary>
        public int Fill(DataTable table)
        {
            // With no SelectCommand, as after the parameterless constructor, this stub throws
            // NullReferenceException, where SqlDataAdapter throws InvalidOperationException.
            return SelectCommand.Run(c =>
            {
                using (IDataReader reader = c.ExecuteReader())
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(values);
                    }
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string name = reader.GetName(i);
                        if (table.Columns.Contains(name))
                            continue;
                        List<object> values = rows.Select(r => r[i]).Where(v => v != null && v != DBNull.Value).ToList();
                        Type type = Declared(reader, i);
                        if (type == null || !values.All(v => Converts(v, type)))
                        {
                            List<Type> types = values.Select(v => v.GetType()).Distinct().ToList();
                            type = types.Count == 1 ? types[0]
                                : types.Count == 0 ? FieldType(reader, i)
                                : types.All(t => t == typeof(long) || t == typeof(int) || t == typeof(double) || t == typeof(decimal))
                                    ? (types.Contains(typeof(decimal)) ? typeof(decimal) : typeof(double))
                                    : typeof(object);
                        }
                        table.Columns.Add(name, type);
                    }
                    foreach (object[] values in rows)
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < values.Length; i++)
                        {
                            DataColumn col = table.Columns[reader.GetName(i)];
                            row[col] = values[i] == null || values[i] == DBNull.Value || col.DataType == typeof(object) || col.DataType == values[i].GetType()
                                ? values[i] ?? DBNull.Value
                                : Convert.ChangeType(values[i], col.DataType, Globalization.CultureInfo.InvariantCulture);
                        }
                        // Every row is added as new. SqlDataAdapter.Fill merges an incoming row
                        // into the existing row with the same primary key, but here a repeated key
                        // makes the DataTable throw.
                        table.Rows.Add(row);
                    }
                    return rows.Count;
                }
            });
        }

        private static Type Declared(IDataReader reader, int i)
        {
            string declared;
            try { declared = (reader.GetDataTypeName(i) ?? "").ToUpperInvariant(); }
            catch (Exception) { return null; }
            if (declared.Contains("INT"))
                return typeof(int);
            if (declared.Contains("DECIMAL") || declared.Contains("NUMERIC") || declared.Contains("MONEY"))
                return typeof(decimal);
            if (declared.Contains("BIT"))
                return typeof(bool);
            if (declared.Contains("CHAR") || declared.Contains("TEXT"))
                return typeof(string);
            return null;
        }

        private static bool Converts(object value, Type type)
        {
            try
            {
                Convert.ChangeType(value, type, Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static Type FieldType(IDataReader reader, int i)
        {
            try { return reader.GetFieldType(i) ?? typeof(object); }
            catch (Exception) { return typeof(object); }
        }
    }
}
