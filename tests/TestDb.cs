/*
 * Builds a throwaway SQLite database for each test by piping schema.sql into the sqlite3
 * command-line tool, then points the program's static connection string, error log and settings at
 * it. Exec runs SQL split on semicolons, with positional parameters named @p0, @p1 and so on.
 * AddItem and AddDocument use Exec to insert rows directly and read back last_insert_rowid. Create
 * must run before the other helpers, since they all use the connection string it sets, and tests
 * run one at a time because that state is static.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    /// <summary>A fresh database made from database/schema.sql, which cDB is pointed at.</summary>
    public static class TestDb
    {
        public static string Create()
        {
            // A new GUID in the name gives each call its own file, so no two tests share data.
            string file = Path.Combine(Path.GetTempPath(), "zalverix-" + Guid.NewGuid().ToString("N") + ".db");
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql");
            // Needs sqlite3 on the PATH; the path is quoted so a temp directory with spaces still
            // works.
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", "\"" + file + "\"")
            {
                RedirectStandardInput = true, RedirectStandardError = true, UseShellExecute = false
            };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(File.ReadAllText(schema));
                // Closing stdin ends sqlite3's input so it can exit; stderr is read to the end
                // before WaitForExit so a full pipe cannot stall the child.
                p.StandardInput.Close();
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                // A schema that fails to load stops the test, with sqlite3's error text as the
                // message.
                Assert.True(p.ExitCode == 0, err);
            }
            DBL.cDB.ConnectionString = "Data Source=" + file;
            DBL.ErrorLog.LogFile = file + ".log";
            // The settings each test starts from.
            DBL.TAX.get().ISTAX = false;
            DBL.VAT.VATOBJ.ISVAT = true;
            DBL.cUserCookie.Lang = 'A';
            return file;
        }

        /// <summary>Runs SQL on the current database; returns the first value of the last statement, if any.</summary>
        public static object Exec(string sql, params object[] args)
        {
            using (SqliteConnection con = new SqliteConnection(DBL.cDB.ConnectionString))
            {
                con.Open();
                object result = null;
                // Each piece becomes its own command with every parameter attached;
                // whitespace-only pieces are skipped, and only the last statement's scalar is
                // returned.
                foreach (string statement in sql.Split(';'))
                {
                    if (statement.Trim() == "")
                        continue;
                    SqliteCommand cmd = new SqliteCommand(statement, con);
                    for (int i = 0; i < args.Length; i++)
                        cmd.Parameters.Add(new SqliteParameter("@p" + i, args[i] is decimal d ? (object)(double)d : args[i]));
                    result = cmd.ExecuteScalar();
                }
                con.Close();
                return result;
            }
        }

        /// <summary>Adds an item straight into ItemsTable; returns its ID.</summary>
        public static int AddItem(string code, string name, int group = 1, decimal sales = 10, decimal purchase = 6, int unitID = 1, int qtyInUnit = 1, int supplier = 0)
        {
            // For example, AddItem("A1", "Pen") stores sales price 10 and purchase price 6, copies
            // the purchase price into ItemPrice and the name into both description columns.
            return Convert.ToInt32(Exec("insert into ItemsTable (ItemCode, ItemDescription, ItemDescription_En, GroupID, SalesPrice, PurchasePrice, ItemPrice, UnitID, QtyinUnite, Sup_ID) values (@p0, @p1, @p1, @p2, @p3, @p4, @p4, @p5, @p6, @p7); select last_insert_rowid()",
                code, name, group, sales, purchase, unitID, qtyInUnit, supplier));
        }

        /// <summary>Adds a document with one line a (item, qty, price, discount, cost) entry; returns its Transaction_ID.</summary>
        public static int AddDocument(int operation, int no, int date, string extraColumns = "", string extraValues = "", params (int item, decimal qty, decimal price, decimal discount, decimal cost)[] lines)
        {
            // extraColumns must begin with a comma because it is appended after Company_No, and
            // extraValues must match it; issyear is the date integer divided by 10000, so a
            // yyyyMMdd number gives its first four digits.
            int id = Convert.ToInt32(Exec("insert into TransactionsTable (Transaction_No, Transaction_Dates, Operation_ID, issyear, IsPosted, Book_ID, Company_No" + extraColumns + ") values (@p0, @p1, @p2, @p3, 1, 1, 1" + extraValues + "); select last_insert_rowid()",
                no, date, operation, date / 10000));
            // INVLN numbers the lines from 1 in the order given.
            int ln = 1;
            foreach (var l in lines)
                Exec("insert into TransactionsDetailsTable (Transaction_ID, Operation_ID, INVLN, Item_ID, Item_qty, Item_Price, Item_Discount, Item_Cost, Item_Total, ISSYEAR, ISSDAT, INVNO, WH_NO, Unit_Qty) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, 1, 1)",
                    id, operation, ln++, l.item, l.qty, l.price, l.discount, l.cost, l.qty * (l.price - l.discount), date / 10000, date, no);
            return id;
        }

        /// <summary>
        /// Gives empty text when nothing has been logged yet.
        /// </summary>
        public static string Log() => File.Exists(DBL.ErrorLog.LogFile) ? File.ReadAllText(DBL.ErrorLog.LogFile) : "";
    }
}
