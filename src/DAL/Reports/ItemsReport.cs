using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBL;

namespace DAL.Reports
{
    public class ItemsReport : cDB
    {
        /// <summary>
        /// A row per posted document of the listed operations (a comma list of IDs) dated in the
        /// range, with the sums of its lines whose item is in the group; with carDriverGrouping,
        /// the document's car and driver too. Amounts as stored (returns positive).
        /// </summary>
        public DataTable getSalesByGroup(int from, int to, int groupID, string operations, bool carDriverGrouping)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "From", from }, { "To", to }, { "GroupID", groupID } };
            List<int> ids = operations.Split(',').Select(o => int.TryParse(o.Trim(), out int id) ? id : 0).Where(id => id > 0).ToList();
            for (int n = 0; n < ids.Count; n++)
                parameters["op" + n] = ids[n];
            string inList = ids.Count > 0 ? string.Join(",", ids.Select((id, n) => "@op" + n)) : "NULL";
            string carDriver = carDriverGrouping ? ", h.Car, h.DriverName" : "";
            string query = "select h.Operation_ID, o.Operation_Ar_Name, h.Transaction_No, h.Transaction_Dates, SUM(d.Item_qty) as Qty, " +
                "SUM(d.Item_qty * d.Item_Discount) as Discount, SUM(d.Item_qty * d.Item_Price) - SUM(d.Item_qty * d.Item_Discount) as NetTotal, " +
                "SUM(d.VATAMT) as NetVAT" + carDriver + " " +
                "from TransactionsTable h join OperationsTable o on o.Operation_ID = h.Operation_ID " +
                "join TransactionsDetailsTable d on d.Transaction_ID = h.Transaction_ID join ItemsTable i on i.ID = d.Item_ID " +
                "where i.GroupID = @GroupID and h.IsPosted = 1 and h.Transaction_Dates between @From and @To and h.Operation_ID in (" + inList + ") " +
                "group by h.Transaction_ID, h.Operation_ID, o.Operation_Ar_Name, h.Transaction_No, h.Transaction_Dates" + carDriver + " " +
                "order by h.Transaction_Dates, h.Transaction_No";
            return GetTable(query, parameters);
        }
    }
}
