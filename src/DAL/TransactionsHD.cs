/*
 * Reads and writes document headers and works out document numbers. getHD finds one header by
 * year, operation, book and number. getMaxMin and getNewTransactionNO also narrow by machine and
 * company, so numbering runs separately per machine and company. Save writes the header fields,
 * and Header maps a row back, with InvType round-tripping between a char and a string.
 */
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
            // Callers tell that nothing was found by Transaction_ID being 0, because the empty
            // entity keeps its default values.
            return t.Rows.Count == 0 ? new Entity.TransactionsHD() : Header(t.Rows[0]);
        }

        /// <summary>The lowest and highest document numbers of the year, operation, book, machine and company; 0 and 0 when there are none.</summary>
        public Entity.MaxMin getMaxMin(int year, int operation, int book, int mcno, int company)
        {
            // MIN and MAX without a group by always return one row. COALESCE turns the null of an
            // empty set into 0.
            DataTable t = GetTable("select COALESCE(MIN(Transaction_No), 0) as Min, COALESCE(MAX(Transaction_No), 0) as Max from TransactionsTable " +
                "where issyear = @Year and Operation_ID = @Operation and Book_ID = @Book and MCNO = @MCNO and Company_No = @Company",
                new { Year = year, Operation = operation, Book = book, MCNO = mcno, Company = company });
            return t.Rows.Count == 0 ? new Entity.MaxMin() : new Entity.MaxMin { Min = Int(t.Rows[0]["Min"]), Max = Int(t.Rows[0]["Max"]) };
        }

        /// <summary>The highest number of the header's year, operation, book, machine and company, plus 1.</summary>
        public int getNewTransactionNO(Entity.TransactionsHD hd)
        {
            // If the highest number is 57 the new number is 58; with no documents yet, Max is 0
            // and numbering starts at 1.
            return getMaxMin(hd.issyear, hd.Operation_ID, hd.Book_ID, hd.MCNO, hd.Company_No).Max + 1;
        }

        /// <summary>Inserts a new document, or updates the one with its Transaction_ID; gives the ID.</summary>
        public int Save(Entity.TransactionsHD hd)
        {
            var values = new
            {
                hd.Transaction_ID, hd.Transaction_No, hd.Transaction_Dates, hd.Tim, hd.Transaction_Amount, hd.Transaction_Title, hd.Tr_Note, hd.Book_ID,
                hd.Operation_ID, hd.issyear, hd.Br_ID, hd.IsPosted, hd.Company_No, hd.User_ID, hd.MCNO, hd.Cr_Account_ID, hd.Dt_Account_ID, hd.Customer_ID,
                InvType = hd.InvType == '\0' ? "" : hd.InvType.ToString()
            };
            // Transaction_ID is passed as the key value and is not in the column list, so it is
            // never written as an ordinary column.
            return SaveRow("TransactionsTable", "Transaction_ID", "Transaction_No, Transaction_Dates, Tim, Transaction_Amount, Transaction_Title, Tr_Note, Book_ID, " +
                "Operation_ID, issyear, Br_ID, IsPosted, Company_No, User_ID, MCNO, Cr_Account_ID, Dt_Account_ID, Customer_ID, InvType", values, hd.Transaction_ID);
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
    }
}
