/*
 * Tests for the sales report that sums documents by day for one operation and one book. The
 * constructor adds a second book and, through `Doc`, January and February documents. `Doc` sets
 * each document's book and header tax and gives every line a VAT of 15% of quantity × price.
 * `Open` sets the period from yyyyMMdd numbers and picks operation 3 from the combo's data rows.
 * The tests read the day rows and the count and total boxes, then change the book through its
 * picker dialog, change the operation, search an empty period, and flip the shared tax settings to
 * show or hide the tax panels.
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
    public class OperationsByDayTests
    {
        public OperationsByDayTests()
        {
            TestDb.Create();
            TestDb.Exec("insert into BooksTable values (2, 3, 'دفتر الفرع')");
            int item = TestDb.AddItem("D1", "أرز");
            // The TAX1 values 2 and 1 on book 1's January sales give the TAX1 total of 3.
            Doc(3, 1, 20260105, 1, 2, (item, 2, 50, 5, 30));
            Doc(3, 2, 20260105, 1, 0, (item, 1, 10, 0, 5));
            Doc(3, 3, 20260107, 1, 1, (item, 1, 40, 0, 5));
            Doc(3, 4, 20260109, 1, 0, (item, 1, 30, 0, 5));
            // This sale is in book 2. It is the only row found once book 2 is chosen: 9×10 = 90.
            Doc(3, 1, 20260105, 2, 0, (item, 9, 10, 0, 5));
            Doc(7, 1, 20260106, 1, 0, (item, 3, 10, 0, 5));
            // This sale is dated February, outside the January period the tests search.
            Doc(3, 5, 20260220, 1, 0, (item, 1, 30, 0, 5));
        }

        private static void Doc(int op, int no, int date, int book, decimal tax1, params (int, decimal, decimal, decimal, decimal)[] lines)
        {
            int id = TestDb.AddDocument(op, no, date, lines: lines);
            // VAT is set on every line as quantity × price × 0.15. The January book-1 cash lines
            // give 15+1.5+6+4.5 = 27.
            TestDb.Exec("update TransactionsTable set Book_ID = @p1, TAX1AMT = @p2 where Transaction_ID = @p0; update TransactionsDetailsTable set VATAMT = Item_qty * Item_Price * 0.15 where Transaction_ID = @p0", id, book, tax1);
        }

        private static frmSalesReport Open(int from, int to)
        {
            frmSalesReport frm = Ui.Open(new frmSalesReport());
            Ui.Get<DateControl>(frm, "dtFrom").Date = DateTime.ParseExact(from.ToString(), "yyyyMMdd", null);
            Ui.Get<DateControl>(frm, "dtTo").Date = DateTime.ParseExact(to.ToString(), "yyyyMMdd", null);
            Operation(frm, 3);
            return frm;
        }

        private static void Operation(frmSalesReport frm, int id)
        {
            ComboBox cmb = Ui.Get<ComboBox>(frm, "cmbOperations");
            // The combo's rows are `DataRowView`s with the operation ID in column 0. An ID that is
            // not listed gives index −1, which clears the selection.
            cmb.SelectedIndex = cmb.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r[0]) == id);
        }

        private static string Box(Form frm, string name) => Ui.Get<TextBox>(frm, name).Text;

        [Fact]
        public void DayRows_CountAndTotals_OfTheChosenBook()
        {
            frmSalesReport frm = Open(20260101, 20260131);
            Assert.Equal("1", Box(frm, "txtBook"));
            Ui.Click(frm, "btnSearch");
            DataGridView dg = Ui.Get<DataGridView>(frm, "dg");
            Assert.Equal(new[] { 20260105, 20260107, 20260109 }, dg.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["Transaction_Dates"].Value)));
            // Each row shows one day. The three days of book 1 come in date order, and the
            // February sale and the book-2 sale are left out.
            Assert.Equal(new[] { 100m, 40m, 30m }, dg.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["Amount"].Value)));
            Assert.Equal("3", Box(frm, "txtTransactionNo"));
            Assert.Equal(170m.ToString("n"), Box(frm, "txtTransactionTotal"));
            Assert.Equal(27m.ToString("n"), Box(frm, "txtVATTOTAL"));
            Assert.Equal(3m.ToString("n"), Box(frm, "txtTAX1Total"));

            // The book dialog is driven while it is open: its second result row is made current,
            // and `SelectObject` picks it, which puts book 2 in the box.
            Ui.WithDialogs(() => Ui.Click(frm, "btnBook"), dlg => { Ui.Get<DataGridView>(dlg, "dgResults").CurrentCell = Ui.Get<DataGridView>(dlg, "dgResults")[0, 1]; Ui.Call(dlg, "SelectObject"); });
            Assert.Equal("2", Box(frm, "txtBook"));
            Ui.Click(frm, "btnSearch");
            Assert.Equal(90m, Convert.ToDecimal(Assert.Single(dg.Rows.Cast<DataGridViewRow>()).Cells["Amount"].Value));

            Operation(frm, 7);
            // Changing the operation resets the book box to 1.
            Assert.Equal("1", Box(frm, "txtBook"));
            Ui.Click(frm, "btnSearch");
            Assert.Equal(20260106, Convert.ToInt32(Assert.Single(dg.Rows.Cast<DataGridViewRow>()).Cells["Transaction_Dates"].Value));
            frm.Close();
        }

        [Fact]
        public void EmptyRange_EmptiesTheGridAndZeroesTheBoxes()
        {
            frmSalesReport frm = Open(20260101, 20260131);
            Ui.Click(frm, "btnSearch");
            // After a January search fills the grid, the search on 2025 empties it and sets the
            // boxes back to 0, so no earlier result is left.
            Ui.Get<DateControl>(frm, "dtFrom").Date = new DateTime(2025, 1, 1);
            Ui.Get<DateControl>(frm, "dtTo").Date = new DateTime(2025, 12, 31);
            Ui.Click(frm, "btnSearch");
            Assert.Equal(0, Ui.Get<DataGridView>(frm, "dg").Rows.Count);
            Assert.Equal("0", Box(frm, "txtTransactionNo"));
            Assert.Equal(0m.ToString("n"), Box(frm, "txtTransactionTotal"));
            Assert.Equal(0m.ToString("n"), Box(frm, "txtVATTOTAL"));
            frm.Close();
        }

        [Fact]
        public void TaxPanels_FollowTheTaxSettings()
        {
            // Both settings are static and are read when the form opens, so they are set before
            // `Open`.
            DBL.TAX.get().ISTAX = true;
            DBL.VAT.VATOBJ.ISVAT = false;
            frmSalesReport frm = Open(20260101, 20260131);
            Assert.True(Ui.Get<Control>(frm, "pnlTAX1").Visible);
            Assert.False(Ui.Get<Control>(frm, "pnlVAT").Visible);
            Ui.Click(frm, "btnSearch");
            // With VAT off, the grid's VAT column is hidden as well as the panel.
            Assert.False(Ui.Get<DataGridView>(frm, "dg").Columns["VAT"].Visible);
            frm.Close();
            DBL.TAX.get().ISTAX = false;
            // These values are left in place after the test.
            DBL.VAT.VATOBJ.ISVAT = true;
            frm = Open(20260101, 20260131);
            Assert.False(Ui.Get<Control>(frm, "pnlTAX1").Visible);
            Assert.True(Ui.Get<Control>(frm, "pnlVAT").Visible);
            frm.Close();
        }
    }
}
