/*
 * Builds a profit report with one row per document for a single operation. Both public overloads
 * call one private query builder; the only difference is an extra salesman filter clause and its
 * parameter. Each posted header in the date range is joined to its operation names and its lines
 * are summed. Each result row then becomes an anonymous object with a computed Net.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBL;

namespace DAL.Reports
{
    public class Profits : cDB
    {
        /// <summary>A row per posted document of the operation dated in the range, by number.</summary>
        public List<object> ListInvoiceProfit(int operation, int from, int to)
        {
            return List(operation, from, to, "", null);
        }

        /// <summary>The same, for one salesman's documents.</summary>
        public List<object> ListInvoiceProfit(int operation, int from, int to, int salcode)
        {
            return List(operation, from, to, " and h.SALCODE = @SALCODE", salcode);
        }

        private List<object> List(int operation, int from, int to, string condition, int? salcode)
        {
            // The left join keeps documents that have no lines. Their sums come back null and
            // COALESCE turns them into 0, so such a document still gets a row, with all amounts at
            // zero.
            string query = "select h.Operation_ID as MOVMNT, o.Operation_Ar_Name as MOVMNTNAME, o.Operation_En_Name as MOVMNTNAME_En, h.Transaction_No as INVNO, " +
                "COALESCE(SUM(d.Item_qty * d.Item_Price), 0) as Total, COALESCE(SUM(d.Item_qty * d.Item_Discount), 0) as Discount, " +
                "COALESCE(SUM(d.Item_qty * d.Item_Cost), 0) as Cost " +
                "from TransactionsTable h join OperationsTable o on o.Operation_ID = h.Operation_ID " +
                "left join TransactionsDetailsTable d on d.Transaction_ID = h.Transaction_ID " +
                "where h.Operation_ID = @Operation and h.IsPosted = 1 and h.Transaction_Dates between @From and @To" + condition + " " +
                "group by h.Transaction_ID, h.Operation_ID, o.Operation_Ar_Name, o.Operation_En_Name, h.Transaction_No order by h.Transaction_No";
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "Operation", operation }, { "From", from }, { "To", to } };
            if (salcode.HasValue)
                parameters["SALCODE"] = salcode.Value;
            return GetTable(query, parameters).Rows.Cast<DataRow>().Select(r =>
            {
                // Net is total minus discount minus cost. For example, a line of qty 2, price 50,
                // discount 5 and cost 30 gives 100 - 10 - 60 = 30.
                decimal total = Convert.ToDecimal(r["Total"]), discount = Convert.ToDecimal(r["Discount"]), cost = Convert.ToDecimal(r["Cost"]);
                return (object)new
                {
                    MOVMNT = Convert.ToInt32(r["MOVMNT"]),
                    MOVMNTNAME = (cUserCookie.Lang == 'E' ? r["MOVMNTNAME_En"] : r["MOVMNTNAME"]).ToString(),
                    INVNO = Convert.ToInt32(r["INVNO"]),
                    Total = total,
                    Discount = discount,
                    Cost = cost,
                    Net = total - discount - cost
                };
            }).ToList();
        }
    }
}
