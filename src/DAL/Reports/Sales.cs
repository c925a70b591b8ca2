using System.Data;
using DBL;

namespace DAL.Reports
{
    public class Sales : cDB
    {
        /// <summary>
        /// A row per item, by code: with a supplier (> 0), the items whose Sup_ID is that account
        /// and their posted sales (3, 7) and sales returns (4, 20) dated in the range; else the
        /// items on purchase document (1 or 26) number invID of the year, with their sales and
        /// returns of any date. Only the company's documents count. The fifth argument, which
        /// both callers leave at 0, filters nothing.
        /// </summary>
        public DataTable getItemsReport(int from, int to, int year, int supID, int fifth, int companyID, int invID)
        {
            string company = "h.Company_No = (select Company_No from CompanyTable where ID = @Company)";
            string net = "COALESCE(SUM(s.Sign * s.Item_qty * (s.Item_Price - s.Item_Discount)), 0)";
            string vat = "COALESCE(SUM(s.Sign * s.VATAMT), 0)";
            string cost = "COALESCE(SUM(s.Sign * s.Item_qty * s.Item_Cost), 0)";
            string query = "select i.Sup_ID as SupplierID, i.ItemCode, i.ItemDescription, i.SalesPrice as Item_Price, " +
                "COALESCE(SUM(case when s.Sign = 1 then s.Item_qty end), 0) as SQty, COALESCE(SUM(case when s.Sign = -1 then s.Item_qty end), 0) as RQty, " +
                "COALESCE(SUM(s.Sign * s.Item_qty), 0) as NetQty, COALESCE(SUM(s.Sign * s.Item_qty * s.Item_Discount), 0) as TotalDiscount, " +
                net + " as NetAmount, " + vat + " as VAT_Amount, " + net + " + " + vat + " as TotalAmount, " +
                cost + " as TotalCost, " + net + " - " + cost + " as Profit " +
                "from ItemsTable i left join (select d.Item_ID, d.Item_qty, d.Item_Price, d.Item_Discount, d.Item_Cost, d.VATAMT, " +
                "(case when h.Operation_ID in (4, 20) then -1 else 1 end) as Sign " +
                "from TransactionsDetailsTable d join TransactionsTable h on h.Transaction_ID = d.Transaction_ID " +
                "where h.IsPosted = 1 and h.Operation_ID in (3, 7, 4, 20) and " + company +
                (supID > 0 ? " and h.Transaction_Dates between @From and @To" : "") + ") s on s.Item_ID = i.ID " +
                (supID > 0 ? "where i.Sup_ID = @Sup " :
                    "where i.ID in (select d.Item_ID from TransactionsDetailsTable d join TransactionsTable h on h.Transaction_ID = d.Transaction_ID " +
                    "where h.Operation_ID in (1, 26) and h.Transaction_No = @Inv and h.issyear = @Year and " + company + ") ") +
                "group by i.ID, i.Sup_ID, i.ItemCode, i.ItemDescription, i.SalesPrice order by i.ItemCode";
            return GetTable(query, new { From = from, To = to, Year = year, Sup = supID, Company = companyID, Inv = invID });
        }
    }
}
