using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBL;

namespace DAL
{
    public class cYear : cDB
    {
        /// <summary>The years that have documents, and the current year, as text, in order.</summary>
        public List<string> lstAllYears()
        {
            return GetTable("select distinct issyear from TransactionsTable where issyear is not null").Rows.Cast<DataRow>()
                .Select(r => r[0].ToString()).Union(new[] { cUserCookie.Year.ToString() }).OrderBy(y => y).ToList();
        }
    }
}
