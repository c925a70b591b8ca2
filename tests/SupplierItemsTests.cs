/*
 * Checks the supplier items report: per item, what was sold and returned and the profit over cost.
 * The constructor writes documents directly. Open sets the range to January 2026, which leaves
 * A1's February invoice outside it, and Row picks one item's row from the grid's bound table. The
 * second test lists the items of one document number instead of one supplier.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveRix.CustomControl;
using ZalveRix.Reports;

namespace Program.Tests
{
    public class SupplierItemsTests
    {
        public SupplierItemsTests()
        {
            TestDb.Create();
            DBL.cUserCookie.componyInfo = new Entity.Company { ID = 1, Company_No = 1 };
            DBL.cUserCookie.Year = 2026;
            TestDb.Exec("insert into AccountsTable (Account_ID, Account_Name, Account_Type) values (10, 'مورد أ', 1), (11, 'مورد ب', 1)");
            // A1 and A2 come from supplier 10 and C1 from supplier 11; A1's sale price is 12.
            int a = TestDb.AddItem("A1", "بسكويت", supplier: 10, sales: 12), b = TestDb.AddItem("A2", "شوكولا", supplier: 10), c = TestDb.AddItem("C1", "حلوى", supplier: 11);
            TestDb.AddDocument(26, 7, 20260102, lines: new[] { (a, 20m, 6m, 0m, 6m), (c, 5m, 2m, 0m, 2m) });
            TestDb.AddDocument(3, 1, 20260105, lines: new[] { (a, 5m, 12m, 1m, 6m), (c, 2m, 4m, 0m, 2m) });
            TestDb.AddDocument(7, 1, 20260110, lines: (a, 3, 12, 0, 6));
            TestDb.AddDocument(4, 1, 20260112, lines: (a, 1, 12, 0, 6));
            TestDb.AddDocument(3, 2, 20260205, lines: (a, 4, 12, 0, 6));
            TestDb.AddDocument(3, 3, 20260106, lines: (b, 2, 10, 0, 5));
            // Gives A1's line on invoice 1 a VAT amount of 9, which only TotalAmount includes.
            TestDb.Exec("update TransactionsDetailsTable set VATAMT = 9 where INVNO = 1 and Operation_ID = 3 and INVLN = 1");
        }

        private static frmSupItems Open()
        {
            frmSupItems frm = Ui.Open(new frmSupItems());
            Ui.Get<DateControl>(frm, "dtFrom").Date = new DateTime(2026, 1, 1);
            Ui.Get<DateControl>(frm, "dtTo").Date = new DateTime(2026, 1, 31);
            return frm;
        }

        private static DataRow Row(frmSupItems frm, string code) => ((DataTable)Ui.Get<DataGridView>(frm, "dgResult").DataSource).Rows.Cast<DataRow>().Single(r => r["ItemCode"].ToString() == code);

        [Fact]
        public void SupplierItems_SalesAndReturnsInTheRange_AndProfitTotal()
        {
            frmSupItems frm = Open();
            Ui.Get<ComboBox>(frm, "cmbSupplier").SelectedValue = 10;
            Ui.Click(frm, "btnSearch");
            DataTable t = (DataTable)Ui.Get<DataGridView>(frm, "dgResult").DataSource;
            Assert.Equal(new[] { "A1", "A2" }, t.Rows.Cast<DataRow>().Select(r => r["ItemCode"].ToString()));
            DataRow a = Row(frm, "A1");
            // A1 sells 5 + 3 = 8 in January and 1 comes back, net 7; the discount is 1 on each of
            // 5 pieces.
            Assert.Equal(new[] { 8m, 1m, 7m, 5m }, new[] { "SQty", "RQty", "NetQty", "TotalDiscount" }.Select(c => Convert.ToDecimal(a[c])));
            Assert.Equal(12m, Convert.ToDecimal(a["Item_Price"]));
            // Net 7 × 12 = 84 less the discount of 5 gives 79; adding VAT 9 gives 88.
            Assert.Equal(79m, Convert.ToDecimal(a["NetAmount"]));
            Assert.Equal(88m, Convert.ToDecimal(a["TotalAmount"]));
            // Cost 7 × 6 = 42, so the profit is 79 − 42 = 37.
            Assert.Equal(42m, Convert.ToDecimal(a["TotalCost"]));
            Assert.Equal(37m, Convert.ToDecimal(a["Profit"]));
            // The total adds A2's profit: 2 × 10 − 2 × 5 = 10.
            Assert.Equal(string.Format("{0:n2}", 37m + 10m), Ui.Get<TextBox>(frm, "txtTotal").Text);
            frm.Close();
        }

        [Fact]
        public void ByPurchaseInvoice_WhenTheSupplierBoxIsUnticked()
        {
            frmSupItems frm = Open();
            // Unticking the supplier swaps its panel for the invoice number panel.
            Ui.Get<CheckBox>(frm, "ckSupplier").Checked = false;
            Assert.False(Ui.Get<Control>(frm, "pnlSupplier").Visible);
            Assert.True(Ui.Get<Control>(frm, "pnlInv").Visible);
            Ui.Get<TextBox>(frm, "txtInvNo").Text = "7";
            Ui.Click(frm, "button1");
            DataTable t = (DataTable)Ui.Get<DataGridView>(frm, "dgResult").DataSource;
            // Only the items on document 7 appear: A1 and C1.
            Assert.Equal(new[] { "A1", "C1" }, t.Rows.Cast<DataRow>().Select(r => r["ItemCode"].ToString()));
            // 5 + 3 + 4 sold less 1 returned gives 11, so the February sale is counted here.
            Assert.Equal(11m, Convert.ToDecimal(Row(frm, "A1")["NetQty"]));
            Assert.Equal(2m, Convert.ToDecimal(Row(frm, "C1")["SQty"]));
            frm.Close();
        }
    }
}
