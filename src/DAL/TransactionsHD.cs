using System;
using System.Data;
using DBL;

namespace DAL
{
    public class TransactionsHD : cDB
    {
        /// <summary>The document's header; one with Transaction_ID 0 when there is none.</summary>
        public Entity.TransactionsHD getHD(int year, int operation, int book, int no)
        {
            DataTable t = GetTable("select * from TransactionsTable where issyear = @Year and Operation_ID = @Operation and Book_ID = @Book and Transaction_No = @No",
                new { Year = year, Operation = operation, Book = book, No = no });
            return t.Rows.Count == 0 ? new Entity.TransactionsHD() : Header(t.Rows[0]);
        }

        private static Entity.TransactionsHD Header(DataRow r)
        {
            return new Entity.TransactionsHD
            {
                Transaction_ID = Convert.ToInt32(r["Transaction_ID"]),
                Transaction_No = Convert.ToInt32(r["Transaction_No"]),
                Transaction_Dates = Int(r["Transaction_Dates"]),
                Tim = r["Tim"].ToString(),
                Transaction_Amount = Dec(r["Transaction_Amount"]),
                Transaction_Title = r["Transaction_Title"].ToString(),
                Tr_Note = r["Tr_Note"].ToString(),
                Book_ID = Int(r["Book_ID"]),
                Operation_ID = Int(r["Operation_ID"]),
                issyear = Int(r["issyear"]),
                Br_ID = Int(r["Br_ID"]),
                IsPosted = r["IsPosted"] != DBNull.Value && Convert.ToBoolean(r["IsPosted"]),
                Company_No = Int(r["Company_No"]),
                User_ID = Int(r["User_ID"]),
                MCNO = Int(r["MCNO"]),
                Cr_Account_ID = Int(r["Cr_Account_ID"]),
                Dt_Account_ID = Int(r["Dt_Account_ID"]),
                Customer_ID = Int(r["Customer_ID"]),
                InvType = r["InvType"].ToString() == "" ? '\0' : r["InvType"].ToString()[0]
            };
        }

        internal static int Int(object v) => v == DBNull.Value ? 0 : Convert.ToInt32(v);

        internal static decimal Dec(object v) => v == DBNull.Value ? 0 : Convert.ToDecimal(v);
    }
}
