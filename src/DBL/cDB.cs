using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBL
{
    /// <summary>
    /// The base of every data class: one connection to the database that App.config names.
    /// </summary>
    public class cDB
    {
        /// <summary>The connection string; App.config's "ZalveRix" entry unless set.</summary>
        public static string ConnectionString { get; set; } = ConfigurationManager.ConnectionStrings["ZalveRix"]?.ConnectionString;

        /// <summary>The net (gross less discount) of the document h, as every report reads it.</summary>
        protected const string DocumentNet = "(select COALESCE(SUM(d.Item_qty * d.Item_Price) - SUM(d.Item_qty * d.Item_Discount), 0) from TransactionsDetailsTable d where d.Transaction_ID = h.Transaction_ID)";

        /// <summary>The VAT of the document h: the sum of its lines'.</summary>
        protected const string DocumentVAT = "(select COALESCE(SUM(d.VATAMT), 0) from TransactionsDetailsTable d where d.Transaction_ID = h.Transaction_ID)";

        protected SqlConnection con;
        protected SqlCommand cmd;
        protected SqlDataAdapter adapt;

        public void Connect()
        {
            con = new SqlConnection(ConnectionString);
            try
            {
                con.Open();
            }
            catch (SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
        }

        /// <summary>
        /// Runs a query and gives its rows; each property of the parameters object (or each entry
        /// of a dictionary) is bound as @Name. The table has no rows if the query fails, and the error is logged.
        /// </summary>
        protected DataTable GetTable(string query, object parameters = null)
        {
            DataTable table = new DataTable();
            this.Connect();
            cmd = Command(query, parameters);
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(table);
            }
            catch (SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return table;
        }

        /// <summary>Runs a statement (the parameters as GetTable's); gives the first value of its last result, or null.</summary>
        protected object Execute(string query, object parameters = null)
        {
            this.Connect();
            cmd = Command(query, parameters);
            try
            {
                return cmd.ExecuteScalar();
            }
            catch (SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
                return null;
            }
            finally
            {
                this.disConnect();
            }
        }

        /// <summary>
        /// Inserts a row of the table (when keyValue is 0) or updates the row with that key, from
        /// the properties of values named in the comma list of columns; gives the row's key.
        /// </summary>
        protected int SaveRow(string table, string key, string columns, object values, int keyValue)
        {
            string[] names = columns.Split(',').Select(c => c.Trim()).ToArray();
            if (keyValue > 0)
            {
                Execute("update " + table + " set " + string.Join(", ", names.Select(c => c + " = @" + c)) + " where " + key + " = @" + key, values);
                return keyValue;
            }
            object id = Execute("insert into " + table + " (" + string.Join(", ", names) + ") values (" + string.Join(", ", names.Select(c => "@" + c)) + "); select SCOPE_IDENTITY()", values);
            return id == null || id == System.DBNull.Value ? 0 : System.Convert.ToInt32(id);
        }

        /// <summary>A whole-number value as read; 0 for NULL.</summary>
        protected static int Int(object v) => v == System.DBNull.Value ? 0 : System.Convert.ToInt32(v);

        /// <summary>A money value as read; 0 for NULL.</summary>
        protected static decimal Dec(object v) => v == System.DBNull.Value ? 0 : System.Convert.ToDecimal(v);

        private SqlCommand Command(string query, object parameters)
        {
            SqlCommand command = new SqlCommand(query, con);
            if (parameters is System.Collections.Generic.IDictionary<string, object> named)
                foreach (var p in named)
                    command.Parameters.AddWithValue("@" + p.Key, p.Value ?? System.DBNull.Value);
            else if (parameters != null)
                foreach (System.ComponentModel.PropertyDescriptor p in System.ComponentModel.TypeDescriptor.GetProperties(parameters))
                    command.Parameters.AddWithValue("@" + p.Name, p.GetValue(parameters) ?? System.DBNull.Value);
            return command;
        }

        public void disConnect()
        {
            if (con != null && con.State != ConnectionState.Closed)
                con.Close();
        }
    }
}
