using System.Data;
using DBL;

namespace ZalveRix.DB
{
    /// <summary>The item balances and purchase rows the stock value is walked from.</summary>
    class CItemPrices : cDB
    {
        private const string ItemsQty = "select i.ID, i.ItemCode, s.Qty, i.ItemDescription from ItemsTable i " +
            "join (select Item_ID, SUM(stock) as Qty from ItemsStock group by Item_ID) s on s.Item_ID = i.ID where s.Qty > 0";

        /// <summary>Every item with stock: ID, ItemCode, Qty (base units), ItemDescription.</summary>
        public DataTable getItemsQty()
        {
            return GetTable(ItemsQty + " order by i.ItemCode");
        }

        /// <summary>The same, for one group.</summary>
        public DataTable getItemsQty(int GroupID)
        {
            return GetTable(ItemsQty + " and i.GroupID = @GroupID order by i.ItemCode", new { GroupID });
        }

        /// <summary>The item's posted purchase and opening-stock lines, the newest first.</summary>
        public DataTable getItemPurchasePrices(int Item_ID)
        {
            return GetTable("select d.Item_qty as Item_Qty, d.Unit_Qty as QtyinUnite, h.Operation_ID, d.Item_Price from TransactionsDetailsTable d " +
                "join TransactionsTable h on h.Transaction_ID = d.Transaction_ID where d.Item_ID = @Item_ID and h.IsPosted = 1 and h.Operation_ID in (1, 26, 8) " +
                "order by h.Transaction_Dates desc, h.Transaction_ID desc", new { Item_ID });
        }
    }
}
