using System.Data;
using DBL;

namespace ZalveRix.DB
{
    /// <summary>The queries of the report screens.</summary>
    class cReports : cDB
    {
        /// <summary>Every operation: its ID, then its Arabic ('A') or English ('E') name.</summary>
        public DataTable getOperationTitle(char Lang)
        {
            return GetTable("select Operation_ID, " + (Lang == 'E' ? "Operation_En_Name" : "Operation_Ar_Name") + " from OperationsTable order by Operation_ID");
        }

        /// <summary>
        /// A row per day on which the operation has posted documents of the book in the range, by
        /// date: Transaction_Dates, Amount (net), VAT, TAX1AMT.
        /// </summary>
        public DataTable getOperationSummary(int Operation_ID, int From, int To, int Book_No)
        {
            return GetTable("select h.Transaction_Dates, " +
                "SUM((select COALESCE(SUM(d.Item_qty * d.Item_Price) - SUM(d.Item_qty * d.Item_Discount), 0) from TransactionsDetailsTable d where d.Transaction_ID = h.Transaction_ID)) as Amount, " +
                "SUM((select COALESCE(SUM(d.VATAMT), 0) from TransactionsDetailsTable d where d.Transaction_ID = h.Transaction_ID)) as VAT, " +
                "SUM(COALESCE(h.TAX1AMT, 0)) as TAX1AMT " +
                "from TransactionsTable h where h.Operation_ID = @Operation and h.Book_ID = @Book and h.IsPosted = 1 and h.Transaction_Dates between @From and @To " +
                "group by h.Transaction_Dates order by h.Transaction_Dates",
                new { Operation = Operation_ID, Book = Book_No, From, To });
        }
    }
}
