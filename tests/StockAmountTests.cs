/*
 * Checks the stock valuation report against a small data set built in the constructor: two items
 * in two groups from two suppliers, with stock in two warehouses. Each run picks a price radio,
 * searches and reads the grid's bound DataTable, so the tests compare computed quantities and
 * amounts rather than grid formatting. The filter test sets group, warehouse and supplier through
 * the form's own controls and checks them alone and combined.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveRix.Reports;

namespace Program.Tests
{
    public class StockAmountTests
    {
        public StockAmountTests()
        {
            // Every test starts on a fresh database; item X has 12 pieces per unit and Y one,
            // which is what makes the three price types give different amounts.
            TestDb.Create();
            TestDb.Exec("insert into AccountsTable (Account_ID, Account_Name, Account_Type) values (10, 'مورد أ', 1), (11, 'مورد ب', 1), (12, 'عميل', 2); " +
                "insert into ItemsGroupsTable (ID, ItemGroupName) values (1, 'أ'), (2, 'ب'); insert into WherehousesTable values (2, 'الفرع')");
            int x = TestDb.AddItem("X", "علبة", 1, sales: 36, purchase: 24, qtyInUnit: 12, supplier: 10);
            int y = TestDb.AddItem("Y", "كيس", 2, sales: 7.25m, purchase: 5, supplier: 11);
            TestDb.Exec("update ItemsTable set ItemBPrice = 18 where ID = @p0; update ItemsTable set ItemBPrice = 4 where ID = @p1", x, y);
            int r1 = TestDb.AddDocument(18, 1, 20260105, lines: new[] { (x, 2m, 24m, 0m, 24m), (y, 10m, 5m, 0m, 5m) });
            // With Unit_Qty 12, X's 2 units count as 24 pieces in stock.
            TestDb.Exec("update TransactionsDetailsTable set Unit_Qty = 12 where Transaction_ID = @p0 and Item_ID = @p1", r1, x);
            // This receipt's lines are moved to warehouse 2, giving Y 3 pieces in the branch
            // warehouse.
            int r2 = TestDb.AddDocument(18, 2, 20260106, lines: (y, 3, 5, 0, 5));
            TestDb.Exec("update TransactionsDetailsTable set WH_NO = 2 where Transaction_ID = @p0", r2);
            // Operation 19 takes 4 of Y out of warehouse 1, leaving 10 − 4 = 6 there.
            TestDb.AddDocument(19, 1, 20260107, lines: (y, 4, 5, 0, 5));
            int unposted = TestDb.AddDocument(18, 3, 20260108, lines: (y, 100, 5, 0, 5));
            // The unposted document's 100 of Y appear in no expected quantity, so unposted
            // documents must not count.
            TestDb.Exec("update TransactionsTable set IsPosted = 0 where Transaction_ID = @p0", unposted);
            // The stock rows are rebuilt from the documents inserted above; every expected
            // quantity below assumes both items were rebuilt.
            DBL.STSB.UpdateItemStock(x);
            DBL.STSB.UpdateItemStock(y);
        }

        /// <summary>
        /// Returns one (code, quantity, amount, warehouse name) tuple per report row for the chosen
        /// price radio, in the order the report gives.
        /// </summary>
        private static (string, decimal, decimal, string)[] Run(frmStockAmount frm, string price)
        {
            Ui.Get<RadioButton>(frm, price).Checked = true;
            Ui.Click(frm, "btnSearch");
            return ((DataTable)Ui.Get<DataGridView>(frm, "dgView").DataSource).Rows.Cast<DataRow>()
                .Select(r => (r["ItemCode"].ToString(), Convert.ToDecimal(r["Item_Qty"]), Convert.ToDecimal(r["Amount"]), r["wh_desc"].ToString())).ToArray();
        }

        [Fact]
        public void PriceTypes_ValueTheStockOfEachItemAndWarehouse()
        {
            // This setting is why the total amount is compared with 137.25 rounded to one place.
            DBL.AppSetting.TotalRounding = 1;
            frmStockAmount frm = Ui.Open(new frmStockAmount());
            // The three price radios show in their panel's one row, none wrapped out of sight.
            Assert.All(new[] { "rdPurchase", "rdBalancePrice", "rdSalesPrice" }, r => Assert.True(Ui.Get<FlowLayoutPanel>(frm, "flowLayoutPanel1").ClientRectangle.Contains(Ui.Get<RadioButton>(frm, r).Bounds.Location)));
            // Sales price is per sale unit: X is 24 × 36 / 12 = 72; Y is 6 × 7.25 = 43.5 and 3 ×
            // 7.25 = 21.75.
            Assert.Equal(new[] { ("X", 24m, 72m, "المستودع الرئيسي"), ("Y", 6m, 43.5m, "المستودع الرئيسي"), ("Y", 3m, 21.75m, "الفرع") }, Run(frm, "rdSalesPrice"));
            // 24 + 6 + 3 = 33 pieces; the amount total is 72 + 43.5 + 21.75 = 137.25.
            Assert.Equal("33", Ui.Get<TextBox>(frm, "txtQty").Text);
            Assert.Equal(Math.Round(137.25m, 1).ToString(), Ui.Get<TextBox>(frm, "txtAmount").Text);
            // Purchase price is also divided by the unit size: 24 × 24 / 12 = 48, then 6 × 5 and 3
            // × 5.
            Assert.Equal(new[] { 48m, 30m, 15m }, Run(frm, "rdPurchase").Select(r => r.Item3));
            // Balance price is taken per piece, not divided: 24 × 18 = 432, then 6 × 4 and 3 × 4.
            Assert.Equal(new[] { 432m, 24m, 12m }, Run(frm, "rdBalancePrice").Select(r => r.Item3));
            frm.Close();
        }

        [Fact]
        public void GroupWarehouseAndSupplierFilters_AloneAndTogether()
        {
            frmStockAmount frm = Ui.Open(new frmStockAmount());
            ComboBox groups = Ui.Get<ComboBox>(frm, "cmbGroups");
            Ui.Get<RadioButton>(frm, "rbGoups").Checked = true;
            // Group 2 holds only Y, so both of Y's warehouse rows show and no row of X.
            groups.SelectedValue = 2;
            Assert.Equal(2, Run(frm, "rdSalesPrice").Count(r => r.Item1 == "Y"));
            Assert.DoesNotContain(Run(frm, "rdSalesPrice"), r => r.Item1 == "X");

            Ui.Get<RadioButton>(frm, "rdAllGroups").Checked = true;
            Ui.Get<CheckBox>(frm, "ckWherehouse").Checked = true;
            Ui.Get<ComboBox>(frm, "cmbWherehouse").SelectedValue = 2;
            Assert.Equal(new[] { ("Y", 3m, 21.75m, "الفرع") }, Run(frm, "rdSalesPrice"));

            Ui.Get<CheckBox>(frm, "ckWherehouse").Checked = false;
            Ui.Get<CheckBox>(frm, "ckSupplier").Checked = true;
            // Supplier 10 is chosen through its list dialog; only X comes from it.
            Ui.Pick(frm, "btnSupList", "مورد أ");
            Assert.Equal(new[] { "X" }, Run(frm, "rdSalesPrice").Select(r => r.Item1));

            // Supplier 11, warehouse 1 and group 2 together leave only Y's main-warehouse row;
            // switching to group 1, which holds only X, then leaves nothing.
            Ui.Get<ComboBox>(frm, "cmbSupplier").SelectedValue = 11;
            Ui.Get<CheckBox>(frm, "ckWherehouse").Checked = true;
            Ui.Get<ComboBox>(frm, "cmbWherehouse").SelectedValue = 1;
            Ui.Get<RadioButton>(frm, "rbGoups").Checked = true;
            groups.SelectedValue = 2;
            Assert.Equal(new[] { ("Y", 6m, 43.5m, "المستودع الرئيسي") }, Run(frm, "rdSalesPrice"));
            groups.SelectedValue = 1;
            Assert.Empty(Run(frm, "rdSalesPrice"));
            frm.Close();
        }
    }
}
