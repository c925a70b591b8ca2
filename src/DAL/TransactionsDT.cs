/*
 * Reads, inserts, updates and deletes document lines. Reads go through one shared query, so every
 * line arrives with its item code, descriptions, unit names and warehouse name already joined.
 * List maps those rows to entities. Save and Delete touch only the lines table itself.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBL;

namespace DAL
{
    public class TransactionsDT : cDB
    {
        // A line in one of its item's barcode units (Unit_Qty is that barcode's rate, not the item's own) takes the
        // name of the first such barcode.
        private const string Lines = "select d.*, i.ItemCode, i.ItemDescription, i.ItemDescription_En, " +
            "case when b.ID is null then u.UnitName else b.untaname end as UnitName, " +
            "case when b.ID is null then u.En_UnitName else b.untename end as En_UnitName, w.wh_desc " +
            "from TransactionsDetailsTable d " +
            "left join ItemsTable i on i.ID = d.Item_ID left join UnitsTable u on u.ID = i.UnitID left join WherehousesTable w on w.wh_no = d.WH_NO " +
            "left join barcodesTable b on b.ID = d.Item_ID and b.untrate = d.Unit_Qty and d.Unit_Qty <> i.QtyinUnite " +
            "and b.untno = (select min(x.untno) from barcodesTable x where x.ID = b.ID and x.untrate = b.untrate) ";

        /// <summary>The lines of the document with this ID, by INVLN.</summary>
        public List<Entity.TransactionDT> getTransactionDetails(int transactionID)
        {
            // Lines come back in INVLN order; an ID with no lines gives an empty list.
            return List(GetTable(Lines + "where d.Transaction_ID = @ID order by d.INVLN", new { ID = transactionID }));
        }

        /// <summary>Inserts the line, or updates the one with its ID.</summary>
        public void Save(Entity.TransactionDT dt)
        {
            // Only the listed columns are written. The joined values Item_Code, ItemDescription,
            // UnitName, En_UnitName and WH_DESC are read-only here and are never saved.
            SaveRow("TransactionsDetailsTable", "ID", "Transaction_ID, Operation_ID, INVLN, Item_ID, Unit_Qty, Item_qty, Item_Cost, Item_Price, Item_Discount, " +
                "Item_Total, VATAMT, Item_Note, Expired, ISSYEAR, ISSDAT, INVNO, WH_NO", dt, dt.ID);
        }

        /// <summary>Deletes the line with its ID.</summary>
        public void Delete(Entity.TransactionDT dt)
        {
            Execute("delete from TransactionsDetailsTable where ID = @ID", new { dt.ID });
        }

        /// <summary>
        /// d.* supplies the line's own columns and the joined columns fill the descriptive fields.
        /// The column names read here must match the aliases in Lines.
        /// </summary>
        private static List<Entity.TransactionDT> List(DataTable t)
        {
            return t.Rows.Cast<DataRow>().Select(r => new Entity.TransactionDT
            {
                ID = Int(r["ID"]),
                Transaction_ID = Int(r["Transaction_ID"]),
                Operation_ID = Int(r["Operation_ID"]),
                INVLN = Int(r["INVLN"]),
                Item_ID = Int(r["Item_ID"]),
                Item_Code = r["ItemCode"].ToString(),
                ItemDescription = r["ItemDescription"].ToString(),
                ItemDescription_En = r["ItemDescription_En"].ToString(),
                UnitName = r["UnitName"].ToString(),
                En_UnitName = r["En_UnitName"].ToString(),
                Unit_Qty = Int(r["Unit_Qty"]),
                Item_qty = Dec(r["Item_qty"]),
                Item_Cost = Dec(r["Item_Cost"]),
                Item_Price = Dec(r["Item_Price"]),
                Item_Discount = Dec(r["Item_Discount"]),
                Item_Total = Dec(r["Item_Total"]),
                VATAMT = Dec(r["VATAMT"]),
                Item_Note = r["Item_Note"].ToString(),
                Expired = Int(r["Expired"]),
                ISSYEAR = Int(r["ISSYEAR"]),
                ISSDAT = Int(r["ISSDAT"]),
                INVNO = Int(r["INVNO"]),
                WH_NO = Int(r["WH_NO"]),
                WH_DESC = r["wh_desc"].ToString()
            }).ToList();
        }
    }
}
