/*
 * Tests for the item data layer `cDbItemsOperations` and `DAL.Item` against a test database that
 * each test rebuilds. The database starts with two units, where only the piece is the smallest
 * unit, and two item groups. The `Add` helper creates items through `AddNewItem` and can flag them
 * for a scale. The tests cover the item's life from insert to delete, navigation by ID, the
 * several search paths, price and description logs, additional codes and unit barcodes, price
 * lookups, new-code generation and unit lists. One test drops a view to show that a failing query
 * gives an empty table and a log line rather than an exception.
 */
using System.Data;
using System.Linq;
using Xunit;
using ZalveRix.DB;

namespace Program.Tests
{
    public class ItemOperationsTests
    {
        /// <summary>
        /// One instance serves every call in a test. The `GConnect`/`GDiconnect` pair is used only
        /// around `getItemPrice`.
        /// </summary>
        private readonly cDbItemsOperations db = new cDbItemsOperations();

        public ItemOperationsTests()
        {
            TestDb.Create();
            TestDb.Exec("insert into UnitsTable (ID, UnitName, En_UnitName, SmallestUnit) values (1, 'حبة', 'Piece', 1), (2, 'كرتون', 'Carton', 0); insert into ItemsGroupsTable (ID, ItemGroupName) values (1, 'ألبان'), (2, 'عصائر')");
        }

        private int Add(string code, string name, int group = 1, decimal sales = 10, bool scale = false)
        {
            // The 8 here is the value `GetMinPrice` gives back in the price test. `sales` lets the
            // search tests give items different prices.
            int id = db.AddNewItem(code, group, 1, 1, name, name + " en", 6, 6, sales, 8, 0, false, "", 0, 0, 0);
            if (scale)
                TestDb.Exec("update ItemsTable set scale = 1 where ID = @p0", id);
            return id;
        }

        [Fact]
        public void ItemRecords_AddReadUpdateDelete()
        {
            int id = Add("00001", "حليب طازج");
            Assert.True(id > 0);
            Assert.Equal("حليب طازج", db.ItemByCode("00001").Rows[0]["ItemDescription"].ToString());
            Assert.Equal("00001", db.GetItemInfo(id).Rows[0]["ItemCode"].ToString());
            Assert.Equal(id, db.CheckItemCode("00001"));

            Entity.item item = new DAL.Item().ItemQuery("00001");
            Assert.Equal(id, item.ID);
            Assert.Equal("حبة", item.UnitName);
            // An unknown code gives an item with ID 0, not null.
            Assert.Equal(0, new DAL.Item().ItemQuery("nothing").ID);

            // After the update, the 7 is read back as `ItemPrice` and the 5 as `Sup_ID`.
            db.UpdateExistedItem(id, "00001", 2, 1, "حليب كامل", "Full milk", 7, 12, 9, 0, true, "n", 5, 0, 0);
            DataRow r = db.GetItemInfo(id).Rows[0];
            Assert.Equal("حليب كامل", r["ItemDescription"].ToString());
            Assert.Equal(7m, decimal.Parse(r["ItemPrice"].ToString()));
            Assert.Equal(7m, new DAL.Item().ItemQuery("00001").ItemPrice);
            Assert.Equal(5, int.Parse(r["Sup_ID"].ToString()));

            int used = Add("00002", "زبادي");
            // One sale line makes this item used. An item with an operation is refused by
            // `DeleteItem`, which returns false and keeps the row, while the unused item is
            // removed.
            TestDb.AddDocument(3, 1, 20260101, lines: (used, 1, 1, 0, 1));
            Assert.Equal(1, db.getItemOperationCount(used));
            Assert.False(db.DeleteItem(used));
            Assert.Equal(1, db.GetItemInfo(used).Rows.Count);
            Assert.True(db.DeleteItem(id));
            Assert.Equal(0, db.GetItemInfo(id).Rows.Count);
        }

        [Fact]
        public void Navigation_MovesByIdAndGivesZeroPastTheEnd()
        {
            int a = Add("1", "a"), b = Add("2", "b"), c = Add("3", "c");
            // 'F' and 'L' ignore the current ID and give the first and last IDs. '+' and '-' step
            // to the next and previous ID, and 0 means there is no such item.
            Assert.Equal(a, db.Navigate(0, 'F'));
            Assert.Equal(c, db.Navigate(0, 'L'));
            Assert.Equal(b, db.Navigate(a, '+'));
            Assert.Equal(a, db.Navigate(b, '-'));
            Assert.Equal(0, db.Navigate(c, '+'));
            Assert.Equal(0, db.Navigate(a, '-'));
            Assert.Equal("3", db.LastItemCode());
        }

        [Fact]
        public void Search_ByCodeDescriptionAndWords()
        {
            Add("A100", "عصير برتقال طبيعي", 2, 5);
            Add("A200", "عصير تفاح", 2, 7);
            Add("B300", "حليب برتقال", 1, 5);
            // "A" matches the two codes that contain it. The price argument of `Add` is 5, 7 and 5
            // here.
            Assert.Equal(2, db.ItemSearch("A").Rows.Count);
            Assert.Equal(2, db.ItemSearchByDescription("برتقال", 'A').Rows.Count);
            // All three codes contain "00", so the padded " 00 " matches every item.
            Assert.Equal(3, db.ItemAutoSearch(" 00 ", 'A').Rows.Count);

            // The words are given in a different order from the description, and only A100 holds
            // both, so each word must match on its own.
            DataTable words = db.ItemAutoSearch("", "طبيعي برتقال", 0, 'A', false, 0, false);
            Assert.Equal("A100", Assert.Single(words.Rows.Cast<DataRow>())["ItemCode"].ToString());
            // A price of 5 matches the two items whose sales price is 5.
            Assert.Equal(new[] { "A100", "B300" }, db.ItemAutoSearch("", "", 5, 'A', false, 0, false).Rows.Cast<DataRow>().Select(r => r["ItemCode"].ToString()).OrderBy(x => x));
            // Filtering on group 2 keeps the two juices.
            Assert.Equal(2, db.ItemAutoSearch("", "", 0, 'A', false, 2, false).Rows.Count);
            // With the exact flag set, the prefix "A1" matches nothing and the whole code matches
            // one item.
            Assert.Empty(db.ItemAutoSearch("A1", "", 0, 'A', true, 0, false).Rows);
            Assert.Single(db.ItemAutoSearch("A100", "", 0, 'A', true, 0, false).Rows);
        }

        [Fact]
        public void AutoSearch_WarehouseFilterAndExpiryGrouping()
        {
            int id = Add("C1", "قشطة");
            Add("C2", "جبن");
            // C1 gets two stock rows in warehouse 2 with different expiry dates. C2 has no stock
            // there.
            TestDb.Exec("insert into WherehousesTable values (2, 'فرع'); insert into ItemsStock (Item_ID, WH_NO, ISSYEAR, Expired, stock) values (@p0, 2, 2026, 20270101, 4), (@p0, 2, 2026, 20270601, 6)", id);
            DataTable wh = db.ItemAutoSearch("", "", 0, 'A', false, 0, false, 2);
            DataRow row = Assert.Single(wh.Rows.Cast<DataRow>());
            Assert.Equal("C1", row["ItemCode"].ToString());
            // Without expiry grouping, the warehouse search gives one row with the stock summed:
            // 4+6 = 10.
            Assert.Equal(10m, decimal.Parse(row["stock"].ToString()));
            // The last flag splits C1 into one row per expiry date.
            DataTable byExpiry = db.ItemAutoSearch("C1", "", 0, 'A', true, 0, true);
            Assert.Equal(new[] { "20270101", "20270601" }, byExpiry.Rows.Cast<DataRow>().Select(r => r["Expired"].ToString()).OrderBy(x => x));
        }

        [Fact]
        public void PriceAndDescriptionLogs_ReadBackByDateWithUserName()
        {
            int id = Add("L1", "أرز");
            db.addPricLog(id, "L1", "10", "12", "8", "9", 1, 20260105, "10:00");
            db.addPricLog(id, "L1", "12", "13", "9", "9", 1, 20260301, "10:00");
            db.addDescLog(id, "L1", "أرز", "أرز بسمتي", 1, 20260105, "11:00");
            // Only the first price change falls in January. The row is joined to the item's
            // description and to the full name of user 1.
            DataRow p = Assert.Single(db.getPricLog(20260101, 20260131).Rows.Cast<DataRow>());
            Assert.Equal("12", p["newpric"].ToString());
            Assert.Equal("أرز", p["ItemDescription"].ToString());
            Assert.Equal("مدير النظام", p["Full_Name"].ToString());
            // A range of one day still includes that day.
            DataRow d = Assert.Single(db.getDescLog(20260105, 20260105).Rows.Cast<DataRow>());
            Assert.Equal("أرز بسمتي", d["New_Desc"].ToString());
            Assert.Equal("مدير النظام", d["Full_Name"].ToString());
        }

        [Fact]
        public void AdditionalCodes_AddUpdateRead()
        {
            int id = Add("M1", "ماء");
            db.AddAdditionalCode(id, "M1-6", 2, 6, 5, 7, 8);
            // The update finds the row by its additional code, not by the item ID.
            db.UpdateAdditionalCode("M1-6", 2, 12, 9, 11, 13);
            DataRow r = Assert.Single(db.getAdditionalCode(id).Rows.Cast<DataRow>());
            Assert.Equal("12", r["Qty"].ToString());
            Assert.Equal(13m, decimal.Parse(r["SalesPrice"].ToString()));
            // The read by code joins unit 2 and gives its name.
            Assert.Equal("كرتون", db.getAdditionalCode("M1-6").Rows[0]["UnitName"].ToString());
        }

        [Fact]
        public void UnitBarcodes_SavedByProcedureAndListed()
        {
            int id = Add("N1", "صابون");
            Assert.Equal(1, db.PBarcodes(id, 2, "كرتون", "Carton", 12, 100, 90, 60, "6281000000002"));
            Assert.Equal(1, db.PBarcodes(id, 1, "علبة", "Box", 6, 55, 50, 30, "6281000000001"));
            // A second call for unit 2 changes its sales price from 100 to 110 and adds no row, so
            // the list keeps two rows, ordered by unit number.
            Assert.Equal(1, db.PBarcodes(id, 2, "كرتون", "Carton", 12, 110, 90, 60, "6281000000002"));
            DataTable list = db.ListITMBARCODE(id);
            Assert.Equal(new[] { "1", "2" }, list.Rows.Cast<DataRow>().Select(r => r["untno"].ToString()));
            Assert.Equal(110m, decimal.Parse(list.Rows[1]["untspric"].ToString()));
            // A unit barcode is found through the item search as if it were a code.
            Assert.Single(db.ItemAutoSearch("6281000000001", "", 0, 'A', true, 0, false).Rows);
            // A price is matched as text on the barcode side: 5 finds the box at 55.
            Assert.Equal("6281000000001", Assert.Single(db.ItemAutoSearch("", "", 5, 'A', false, 0, false).Rows.Cast<DataRow>())["ItemCode"].ToString());
        }

        [Fact]
        public void ListItems_ReadsTheQuotedCodeList()
        {
            // These codes hold a comma and a quote, which the list below must quote and escape.
            Add("a", "1"); Add("b,c", "2"); Add("it's", "3"); Add("d", "4");
            // The list is SQL-style: quoted items may hold commas, and a doubled quote stands for
            // one quote. An empty list gives an empty table.
            DataTable t = db.ListItems("a, 'b,c' ,'it''s'");
            Assert.Equal(new[] { "a", "b,c", "it's" }, t.Rows.Cast<DataRow>().Select(r => r["ItemCode"].ToString()).OrderBy(x => x, System.StringComparer.Ordinal));
            Assert.Empty(db.ListItems("").Rows);
        }

        [Fact]
        public void ItemPrices_LastPurchaseBalanceCostMinAndDiscount()
        {
            int id = Add("P1", "سكر");
            TestDb.AddDocument(8, 1, 20260101, lines: (id, 5, 4, 0, 4));
            TestDb.AddDocument(1, 1, 20260110, lines: (id, 5, 4.5m, 0, 4.5m));
            TestDb.AddDocument(3, 1, 20260120, lines: (id, 1, 9, 0, 4.5m));
            // `LastPrice` gives 4.5 from the operation-1 document of January 10. The sale at 9 on
            // January 20 does not count, and neither does the operation-8 document at 4.
            Assert.Equal(4.5m, db.LastPrice(id));
            Assert.Equal(4.5m, db.LastPrice("P1"));
            db.UpdateBalancePrice(id, 4.25m);
            db.UpdateLastCost(id, 4.4m);
            Assert.Equal(4.25m, db.GetBalancePrice(id));
            Assert.Equal(4.4m, decimal.Parse(db.GetItemInfo(id).Rows[0]["ItemLastCost"].ToString()));
            Assert.Equal(8m, db.GetMinPrice(id));
            TestDb.Exec("update ItemsTable set DiscountPercents = 2.5 where ID = @p0", id);
            Assert.Equal(2.5m, db.GetItemDiscount(id));
            // An item with no documents has no last price and gives 0.
            Assert.Equal(0m, db.LastPrice(Add("P2", "ملح")));
            // An unknown item, or a NULL discount, gives 0.
            TestDb.Exec("update ItemsTable set DiscountPercents = NULL where ID = @p0", id);
            Assert.Equal(0m, db.GetItemDiscount(id));
            Assert.Equal(0m, db.GetMinPrice(-1));
            db.GConnect();
            Assert.Equal(0m, db.getItemPrice("nothing"));
            db.GDiconnect();
        }

        [Fact]
        public void NewItemCodes_PerGroupOverallAndScale()
        {
            // `AutoCodeLen` is static and decides which codes count for numbering: only codes of 5
            // characters.
            DBL.AppSetting.AutoCodeLen = 5;
            Add("00009", "x", 1); Add("00042", "y", 2); Add("1234567890123", "z", 2); Add("2000", "w", 1, scale: true); Add("999", "v", 1, scale: true);
            // Group 1: 00009 is its only 5-character code, so the next is 9+1 = 10. Its scale
            // items (2000, 999) are left out.
            Assert.Equal(10, db.getNewItemCode(1));
            // Group 2 gives 42+1 = 43. The 13-character code is not 5 characters long and is
            // ignored.
            Assert.Equal(43, db.getNewItemCode(2));
            Assert.Equal(1, db.getNewItemCode(3));
            // Over all groups, the highest 5-character numeric code is 42, so the next is 43.
            Assert.Equal(43, db.getNewItemCode());
            // Scale numbering uses only scale items: the higher of 2000 and 999 plus 1 gives 2001.
            Assert.Equal(2001, db.getNewScaleCode());
            // A group whose only code of that length is not a number starts at 1.
            Add("AB123", "u", 3);
            Assert.Equal(1, db.getNewItemCode(3));
        }

        [Fact]
        public void Units_BySizeFlagAndLanguage()
        {
            // `true` lists only smallest units, which leaves the piece. `false` lists the others,
            // which leaves the carton, and 'E' reads its English name.
            Assert.Equal("حبة", Assert.Single(db.GetUnits(true, 'A').Rows.Cast<DataRow>())["UnitName"].ToString());
            Assert.Equal("Carton", Assert.Single(db.GetUnits(false, 'E').Rows.Cast<DataRow>())["En_UnitName"].ToString());
        }

        [Fact]
        public void FailingQuery_GivesEmptyTableAndLogLine()
        {
            // The search reads this view, so dropping it makes the query fail.
            TestDb.Exec("drop view QItemsTable");
            Assert.Empty(db.ItemSearch("x").Rows);
            Assert.Contains("QItemsTable", TestDb.Log());
        }
    }
}
