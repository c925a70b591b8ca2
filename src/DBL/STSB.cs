using System;
using System.Data;

namespace DBL
{
    /// <summary>
    /// The stock of each item, warehouse, year and expiry date, in base units, recomputed from every
    /// posted document with each operation's direction (OperationsTable.StockSign).
    /// </summary>
    public class STSB : cDB
    {
        /// <summary>The document whose items UpdateStock recomputes.</summary>
        public static int INVNO { get; set; }
        public static int ISSYEAR { get; set; }
        public static int MOVMNT { get; set; }

        /// <summary>Recomputes the stock of each item of the document that INVNO, ISSYEAR and MOVMNT name.</summary>
        public static void UpdateStock()
        {
            STSB db = new STSB();
            DataTable items = db.GetTable("select distinct d.Item_ID from TransactionsDetailsTable d join TransactionsTable h on h.Transaction_ID = d.Transaction_ID " +
                "where h.Transaction_No = @INVNO and h.issyear = @ISSYEAR and h.Operation_ID = @MOVMNT", new { INVNO, ISSYEAR, MOVMNT });
            foreach (DataRow r in items.Rows)
                UpdateItemStock(Convert.ToInt32(r["Item_ID"]));
        }

        /// <summary>Recomputes one item's stock.</summary>
        public static void UpdateItemStock(int Item_ID)
        {
            STSB db = new STSB();
            db.Execute("delete from ItemsStock where Item_ID = @Item_ID", new { Item_ID });
            db.Execute("insert into ItemsStock (Item_ID, WH_NO, ISSYEAR, Expired, stock) " +
                "select d.Item_ID, d.WH_NO, h.issyear, COALESCE(d.Expired, 0), SUM(o.StockSign * d.Item_qty * COALESCE(d.Unit_Qty, 1)) " +
                "from TransactionsDetailsTable d join TransactionsTable h on h.Transaction_ID = d.Transaction_ID " +
                "join OperationsTable o on o.Operation_ID = h.Operation_ID " +
                "where d.Item_ID = @Item_ID and h.IsPosted = 1 and o.StockSign <> 0 " +
                "group by d.Item_ID, d.WH_NO, h.issyear, COALESCE(d.Expired, 0)", new { Item_ID });
        }
    }
}
