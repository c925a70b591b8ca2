using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace DBL
{
    /// <summary>
    /// The base of every data class: one connection to the database that App.config names.
    /// </summary>
    public class cDB
    {
        /// <summary>The connection string; App.config's "ZalveRix" entry unless set.</summary>
        public static string ConnectionString { get; set; } = ConfigurationManager.ConnectionStrings["ZalveRix"]?.ConnectionString;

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

        public void disConnect()
        {
            if (con != null && con.State != ConnectionState.Closed)
                con.Close();
        }
    }
}
