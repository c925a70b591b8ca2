using System.Data;
using DBL;

namespace ZalveRix.DB
{
    class cAccounts : cDB
    {
        /// <summary>The accounts of the type (1 = suppliers), by name: Account_ID, Account_Name.</summary>
        public DataTable lstAccountByDesc(int Account_Type)
        {
            return GetTable("select Account_ID, Account_Name from AccountsTable where Account_Type = @Account_Type order by Account_Name", new { Account_Type });
        }
    }
}
