/*
 * Reads every warehouse's number and name in one query. StockTrans searches this list to find the
 * name that belongs to a warehouse number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBL;

namespace DAL
{
    public class wherehouses : cDB
    {
        /// <summary>Every warehouse, by number.</summary>
        public List<Entity.wherehouses> getList()
        {
            return GetTable("select wh_no, wh_desc from WherehousesTable order by wh_no").Rows.Cast<DataRow>()
                .Select(r => new Entity.wherehouses { wh_no = Convert.ToInt32(r["wh_no"]), wh_desc = r["wh_desc"].ToString() }).ToList();
        }
    }
}
