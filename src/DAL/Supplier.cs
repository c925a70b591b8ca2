/*
 * Searches accounts of type 1 for a keyword in the name or the VAT number and maps each match to a
 * Supplier entity, ordered by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBL;

namespace DAL
{
    public class Supplier : cDB
    {
        /// <summary>The suppliers whose name or VAT number holds the keyword (all when it is empty), by name.</summary>
        public List<Entity.Supplier> Search(string keyword)
        {
            return GetTable("select Account_ID, AccountNO, Account_Name, VATNO, Address from AccountsTable " +
                "where Account_Type = 1 and (Account_Name like '%' + @Keyword + '%' or COALESCE(VATNO, '') like '%' + @Keyword + '%') order by Account_Name",
                new { Keyword = (keyword ?? "").Trim() }).Rows.Cast<DataRow>()
                .Select(r => new Entity.Supplier
                {
                    ID = Convert.ToInt32(r["Account_ID"]),
                    AccountNO = r["AccountNO"].ToString(),
                    SupplierName = r["Account_Name"].ToString(),
                    VATNO = r["VATNO"].ToString(),
                    SupplierAddress = r["Address"].ToString()
                }).ToList();
        }
    }
}
