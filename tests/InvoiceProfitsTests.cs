/*
 * Tests for the invoice profit report form. The constructor builds a fresh test database with two
 * salesmen, one item and January and March documents of three operations. Each test opens the form
 * through `Open`, which fixes the period to January 2026, then drives it by clicking buttons and
 * reading the grid and the four total boxes. `Dispose` puts the shared user language back to
 * Arabic, because one test switches it to English and that setting outlives the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveRix.CustomControl;
using ZalveRix.Reports;

namespace Program.Tests
{
    /// <summary>
    /// xUnit builds a new instance, and so a new database, for every test, then calls `Dispose`
    /// after it.
    /// </summary>
    public class InvoiceProfitsTests : IDisposable
    {
        public InvoiceProfitsTests()
        {
            TestDb.Create();
            TestDb.Exec("insert into SalesmenTable values (1, 'أحمد'), (2, 'خالد')");
            int item = TestDb.AddItem("I1", "قهوة");
            // The second argument is the invoice number, so this is invoice 2 of salesman 1. By
            // the totals below, each tuple reads as item, quantity, price, per-unit discount and
            // cost: 2×50+1×20 = 120 sales, 2×5 = 10 discount and 2×30+1×12 = 72 cost.
            TestDb.AddDocument(3, 2, 20260105, ", SALCODE", ", 1", (item, 2, 50, 5, 30), (item, 1, 20, 0, 12));
            TestDb.AddDocument(3, 1, 20260106, ", SALCODE", ", 2", (item, 3, 10, 1, 6));
            // This document is dated March, outside the January period, so its line never reaches
            // any total.
            TestDb.AddDocument(3, 3, 20260301, ", SALCODE", ", 1", (item, 1, 10, 0, 6));
            TestDb.AddDocument(7, 1, 20260107, ", SALCODE", ", 1", (item, 4, 25, 0, 15));
            TestDb.AddDocument(4, 1, 20260108, ", SALCODE", ", 1", (item, 1, 50, 5, 30));
        }

        /// <summary>
        /// `cUserCookie` is static, so without this reset the English test would leave later tests
        /// reading English texts.
        /// </summary>
        public void Dispose() => DBL.cUserCookie.Lang = 'A';

        private static frmInvProf Open()
        {
            frmInvProf frm = Ui.Open(new frmInvProf());
            Ui.Get<DateControl>(frm, "dtFrom").Date = new DateTime(2026, 1, 1);
            Ui.Get<DateControl>(frm, "dtTo").Date = new DateTime(2026, 1, 31);
            return frm;
        }

        /// <summary>
        /// The boxes are read in a fixed order: amount, discount, cost and net. This is the order
        /// `N` builds its expected values in.
        /// </summary>
        private static string[] Totals(frmInvProf frm) => new[] { "txtTAmount", "txtTDiscount", "txtTCost", "txtTNet" }.Select(b => Ui.Get<TextBox>(frm, b).Text).ToArray();

        /// <summary>
        /// `N` formats with the same "n" format and current culture as the form's boxes, so the
        /// comparison holds under any culture.
        /// </summary>
        private static string[] N(params decimal[] values) => values.Select(v => v.ToString("n")).ToArray();

        [Fact]
        public void EachInvoiceType_RowsAndTotals()
        {
            frmInvProf frm = Open();
            Ui.Click(frm, "btnSearch");
            DataGridView dg = Ui.Get<DataGridView>(frm, "dg");
            Assert.Equal(new[] { 1, 2 }, dg.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["INVNO"].Value));
            // Invoice 1 (salesman 2) totals 3×10 = 30 and invoice 2 totals 120. The grid lists
            // them by number, so the reversed totals read 120, 30.
            Assert.Equal(new[] { 120m, 30m }, dg.Rows.Cast<DataGridViewRow>().Select(r => (decimal)r.Cells["Total"].Value).Reverse());
            // Cash sales: 150 = 30+120, discount 13 = 3×1+2×5, cost 90 = 18+60+12, net 47 =
            // 150−13−90.
            Assert.Equal(N(150, 13, 90, 47), Totals(frm));
            Assert.Equal("مبيعات نقدية", dg.Rows[0].Cells["MOVMNTNAME"].Value);

            // Index 1 lists the credit sale: 4×25 = 100, no discount, cost 4×15 = 60, net 40.
            Ui.Get<ComboBox>(frm, "cmbInvType").SelectedIndex = 1;
            Ui.Click(frm, "btnSearch");
            Assert.Equal(N(100, 0, 60, 40), Totals(frm));
            // Index 2 lists the return: 50, discount 5, cost 30, net 50−5−30 = 15.
            Ui.Get<ComboBox>(frm, "cmbInvType").SelectedIndex = 2;
            Ui.Click(frm, "btnSearch");
            Assert.Equal(N(50, 5, 30, 15), Totals(frm));
            Assert.Equal("مرتجع مبيعات نقدية", dg.Rows[0].Cells["MOVMNTNAME"].Value);
            frm.Close();
        }

        [Fact]
        public void SalesmanFilter_KeepsThatSalesmansInvoices()
        {
            frmInvProf frm = Open();
            Ui.Get<CheckBox>(frm, "ckSalesMan").Checked = true;
            Assert.True(Ui.Get<FlowLayoutPanel>(frm, "pnlSalesMan").Visible);
            // Salesman 2 owns only cash invoice 1: 30 sales, 3 discount, 18 cost, net 9.
            Ui.Get<ComboBox>(frm, "cmbSalesMan").SelectedValue = 2;
            Ui.Click(frm, "btnSearch");
            DataGridView dg = Ui.Get<DataGridView>(frm, "dg");
            Assert.Equal(1, Assert.Single(dg.Rows.Cast<DataGridViewRow>()).Cells["INVNO"].Value);
            Assert.Equal(N(30, 3, 18, 9), Totals(frm));

            // Salesman 2 has no credit sales: the grid and totals empty, and nothing is left to print.
            Ui.Get<ComboBox>(frm, "cmbInvType").SelectedIndex = 1;
            Ui.Click(frm, "btnSearch");
            Assert.Empty(dg.Rows.Cast<DataGridViewRow>());
            Assert.Equal(N(0, 0, 0, 0), Totals(frm));
            // Print and export each show one message box titled with the form's caption, and no
            // print or export runs.
            Assert.Equal(new[] { frm.Text, frm.Text }, Ui.WithDialogs(() => { Ui.Click(frm, "btnPrint"); Ui.Click(frm, "btnExport"); }).Select(d => d.Text));
            frm.Close();
        }

        [Fact]
        public void English_TextsAndLayout()
        {
            // Set before the form opens, since the texts and layout direction are read when it is
            // built.
            DBL.cUserCookie.Lang = 'E';
            frmInvProf frm = Open();
            Assert.Equal("Sales Profits", frm.Text);
            Assert.Equal(RightToLeft.No, frm.RightToLeft);
            Assert.False(frm.RightToLeftLayout);
            Assert.Equal("Invoices", Ui.Get<Label>(frm, "lblInvType").Text);
            Assert.Equal(new object[] { "Cash", "Credit", "Return", "Branch Transfare" }, Ui.Get<ComboBox>(frm, "cmbInvType").Items.Cast<object>());
            Ui.Click(frm, "btnSearch");
            Assert.Equal("Cash sale", Ui.Get<DataGridView>(frm, "dg").Rows[0].Cells["MOVMNTNAME"].Value);
            frm.Close();
        }
    }
}
