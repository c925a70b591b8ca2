/*
 * Keeps the signed-in session in static properties that the whole process shares. Until they are
 * set, the defaults come from today's date. Load fills the user and company from one joined query.
 * If the user does not exist, or a SQL error occurs and is logged, the previous values stay in
 * place.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DBL
{
    /// <summary>The signed-in session: language, year, date, machine, user and company.</summary>
    public class cUserCookie : cDB
    {
        public static char Lang { get; set; } = 'A';
        public static int Year { get; set; } = DateTime.Today.Year;
        /// <summary>
        /// Today's date as an eight-digit integer of year, month and day, the same form the reports
        /// compare against in their date ranges.
        /// </summary>
        public static int CurrDate { get; set; } = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
        public static int MCNO { get; set; }
        public static Entity.User UserObj { get; set; } = new Entity.User();
        public static Entity.Company componyInfo { get; set; } = new Entity.Company();

        /// <summary>Reads the user and the user's company from the database.</summary>
        public void Load(int userID)
        {
            this.Connect();
            cmd = new SqlCommand("select u.ID, c.ID as CompanyID, c.Company_No from UsersTable u join CompanyTable c on c.ID = u.Company_ID where u.ID = @ID", con);
            cmd.Parameters.AddWithValue("@ID", userID);
            adapt = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            try
            {
                adapt.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    UserObj = new Entity.User { ID = Convert.ToInt32(r["ID"]) };
                    componyInfo = new Entity.Company { ID = Convert.ToInt32(r["CompanyID"]), Company_No = Convert.ToInt32(r["Company_No"]) };
                }
            }
            catch (SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                // The connection opened by Connect is closed here whatever the query's outcome.
                this.disConnect();
            }
        }
    }
}

namespace ZalveRix
{
    /// <summary>The same session under the program's namespace.</summary>
    public class cUserCookie : DBL.cUserCookie { }
}
