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
                "SUM(" + DocumentNet + ") as Amount, SUM(" + DocumentVAT + ") as VAT, " +
                "SUM(COALESCE(h.TAX1AMT, 0)) as TAX1AMT " +
                "from TransactionsTable h where h.Operation_ID = @Operation and h.Book_ID = @Book and h.IsPosted = 1 and h.Transaction_Dates between @From and @To " +
                "group by h.Transaction_Dates order by h.Transaction_Dates",
                new { Operation = Operation_ID, Book = Book_No, From, To });
        }
    
        /// <summary>
        /// A row per item and warehouse whose stock is not zero: ItemCode, ItemDescription,
        /// Item_Qty (base units), Price of one base unit ('P' purchase or 'S' sales price, each a
        /// pack price divided by QtyinUnite; 'B' the balance price, ItemBPrice, already a base
        /// unit's), Amount, wh_desc. Each filter is 0 for all.
        /// </summary>
        public DataTable getStockAmount(char PriceType, int GroupID, int WH_NO, int Sup_ID)
        {
            string price = PriceType == 'P' ? "i.PurchasePrice" : PriceType == 'B' ? "i.ItemBPrice" : "i.SalesPrice";
            string unitPrice = PriceType == 'B' ? price : "ROUND(" + price + " * 1.0 / (case when i.QtyinUnite > 0 then i.QtyinUnite else 1 end), 3)";
            return GetTable("select i.ItemCode, i.ItemDescription, s.Item_Qty, " + unitPrice + " as Price, ROUND(s.Item_Qty * " + unitPrice + ", 2) as Amount, w.wh_desc " +
                "from (select Item_ID, WH_NO, SUM(stock) as Item_Qty from ItemsStock group by Item_ID, WH_NO) s " +
                "join ItemsTable i on i.ID = s.Item_ID left join WherehousesTable w on w.wh_no = s.WH_NO " +
                "where s.Item_Qty <> 0 and (@GroupID = 0 or i.GroupID = @GroupID) and (@WH_NO = 0 or s.WH_NO = @WH_NO) and (@Sup_ID = 0 or i.Sup_ID = @Sup_ID) " +
                "order by i.ItemCode, s.WH_NO",
                new { GroupID, WH_NO, Sup_ID });
        }
    }
}
