/*
 * Looks up one account by ID with a single parameterised query and returns its ID and name from
 * the first row, or null when no row matches.
 */
using System;
using System.Data;
using DBL;

namespace DAL.Accounting
{
    public class Accounts : cDB
    {
        /// <summary>The account of this ID; null when there is none.</summary>
        public Entity.Accounting.cAccounts getAccount(int Account_ID)
        {
            DataTable t = GetTable("select Account_ID, Account_Name from AccountsTable where Account_ID = @Account_ID", new { Account_ID });
            return t.Rows.Count == 0 ? null : new Entity.Accounting.cAccounts { Account_ID = Convert.ToInt32(t.Rows[0]["Account_ID"]), Account_Name = t.Rows[0]["Account_Name"].ToString() };
        }
    }
}
