/*
 * Lists salesmen and builds a sales report for one salesman. getReport writes a single inner query
 * that yields one signed-amount row per document. It wraps that query in one of two outer selects,
 * so the detail and summary shapes share the same filters and the same sign rule.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBL;

namespace DAL
{
    /// <summary>The salesmen, and the sales report of one of them.</summary>
    public class SALCODE : cDB
    {
        /// <summary>All salesmen, by name.</summary>
        public List<Entity.SALESMAN> List()
        {
            return GetTable("select SALCODE, SALNAME from SalesmenTable order by SALNAME").Rows.Cast<DataRow>()
                .Select(r => new Entity.SALESMAN { SALCODE = Convert.ToInt32(r["SALCODE"]), SALNAME = r["SALNAME"].ToString() }).ToList();
        }

        /// <summary>
        /// The salesman's posted sales (3, 7) and sales returns (4, 20) dated in the range, returns
        /// negative: a row per document by date then number, or (summary) a row per operation.
        /// </summary>
        public List<object> getReport(bool summary, int salcode, int from, int to)
        {
            string documents = "select h.Operation_ID, o.Operation_Ar_Name as MOVMNT, h.Transaction_No as INVNO, h.Transaction_Dates as ISSDAT, " +
                "(case when h.Operation_ID in (4, 20) then -1 else 1 end) as Sign, " +
                DocumentNet + " as Net, " +
                "COALESCE(h.TAX1AMT, 0) as TAX1, " +
                DocumentVAT + " as VAT " +
                "from TransactionsTable h join OperationsTable o on o.Operation_ID = h.Operation_ID " +
                "where h.SALCODE = @SALCODE and h.IsPosted = 1 and h.Operation_ID in (3, 7, 4, 20) and h.Transaction_Dates between @From and @To";
            var parameters = new { SALCODE = salcode, From = from, To = to };
            // The summary sums the signed values per operation. Grouping by Operation_ID as well
            // as by name keeps two operations that share a name apart, and the result is ordered
            // by that ID.
            if (summary)
                return GetTable("select MOVMNT, SUM(Sign * Net) as Total, SUM(Sign * TAX1) as TAX1AMT, SUM(Sign * VAT) as VATLIN from (" + documents + ") q group by Operation_ID, MOVMNT order by Operation_ID", parameters)
                    .Rows.Cast<DataRow>().Select(r => (object)new { MOVMNT = r["MOVMNT"].ToString(), Total = Convert.ToDecimal(r["Total"]), TAX1AMT = Convert.ToDecimal(r["TAX1AMT"]), VATLIN = Convert.ToDecimal(r["VATLIN"]) }).ToList();
            // The detail shape keeps each document's own row. It reads ISSDAT as an integer date
            // and orders by it, then by document number.
            return GetTable("select MOVMNT, INVNO, ISSDAT, Sign * Net as Total, Sign * TAX1 as TAX1AMT, Sign * VAT as VATLIN from (" + documents + ") q order by ISSDAT, INVNO", parameters)
                .Rows.Cast<DataRow>().Select(r => (object)new { MOVMNT = r["MOVMNT"].ToString(), INVNO = Convert.ToInt32(r["INVNO"]), ISSDAT = Convert.ToInt32(r["ISSDAT"]), Total = Convert.ToDecimal(r["Total"]), TAX1AMT = Convert.ToDecimal(r["TAX1AMT"]), VATLIN = Convert.ToDecimal(r["VATLIN"]) }).ToList();
        }
    }
}
