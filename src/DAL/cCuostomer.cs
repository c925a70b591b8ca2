/*
 * Finds one customer by the given object's Customer_ID and returns a new Customer holding the ID
 * and name from the first row, or null when there is none.
 */
using System;
using System.Data;
using DBL;

namespace DAL
{
    public class cCuostomer : cDB
    {
        /// <summary>The customer of c's Customer_ID; null when there is none.</summary>
        public Entity.Customer Find(Entity.Customer c)
        {
            DataTable t = GetTable("select Customer_ID, Customer_Name from CustomersTable where Customer_ID = @Customer_ID", new { c.Customer_ID });
            return t.Rows.Count == 0 ? null : new Entity.Customer { Customer_ID = Convert.ToInt32(t.Rows[0]["Customer_ID"]), Customer_Name = t.Rows[0]["Customer_Name"].ToString() };
        }
    }
}
