/*
 * Drives the category sales report through its form. Each test rebuilds the database and seeds two
 * item groups and some documents. It then opens rptCatSales over a January range, picks a group by
 * keyword, clicks Show and reads the DataTable behind the grid. Two static settings, the
 * car/driver option and the user language, are set before a form opens and shape it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveRix.CustomControl;
using ZalveRix.GUI.Reports.Sales;

namespace Program.Tests
{
    public class CatSalesReportTests
    {
        public CatSalesReportTests()
        {
            TestDb.Create();
            TestDb.Exec("insert into ItemsGroupsTable (ID, ItemGroupName) values (1, 'منظفات'), (2, 'معلبات')");
            int a = TestDb.AddItem("A", "صابون", 1), b = TestDb.AddItem("B", "فول", 2);
            Vat(TestDb.AddDocument(3, 1, 20260105, lines: new[] { (a, 2m, 10m, 1m, 5m), (b, 5m, 3m, 0m, 1m) }), 2.7m);
            Vat(TestDb.AddDocument(7, 2, 20260106, ", Car, DriverName", ", 'ABC 123', 'سالم'", (a, 1, 10, 0, 5)), 1.5m);
            Vat(TestDb.AddDocument(4, 1, 20260107, lines: (a, 1, 10, 0, 5)), 1.5m);
            TestDb.AddDocument(3, 3, 20260301, lines: (a, 9, 10, 0, 5));
            TestDb.AddDocument(3, 4, 20260108, lines: (b, 1, 3, 0, 1));
        }

        private static void Vat(int document, decimal vat) => TestDb.Exec("update TransactionsDetailsTable set VATAMT = @p1 where Transaction_ID = @p0 and INVLN = 1", document, vat);

        private static rptCatSales Open(bool carDriver)
        {
            // This is set before the form is built, because the tests expect the car/driver
            // checkbox's visibility to follow it as soon as Open returns.
            DBL.AppSetting.CrsDrvOpt = carDriver;
            rptCatSales frm = Ui.Open(new rptCatSales());
            Ui.Get<DateControl>(frm, "dtFrom").Date = new DateTime(2026, 1, 1);
            Ui.Get<DateControl>(frm, "dtTo").Date = new DateTime(2026, 1, 31);
            return frm;
        }

        private static void PickGroup(rptCatSales frm, string keyword)
        {
            Ui.Pick(frm, "btnGroupsList", keyword);
        }

        [Fact]
        public void GroupRows_ReturnsNegatedAndTotalsRow()
        {
            rptCatSales frm = Open(false);
            Assert.False(Ui.Get<CheckBox>(frm, "ckCarDriverGrouping").Visible);
            PickGroup(frm, "منظ");
            Ui.Click(frm, "btnShow");
            DataTable t = (DataTable)Ui.Get<DataGridView>(frm, "dgResult").DataSource;
            Assert.Equal(new[] { "1", "2", "1", "" }, t.Rows.Cast<DataRow>().Select(r => r["Transaction_No"].ToString()));
            // Rows 1 and 2 are the group's sales, row 3 is the document of the other type that is
            // also numbered 1, shown negated, and row 4 is the totals: 2 + 1 - 1 = 2.
            Assert.Equal(new[] { 2m, 1m, -1m, 2m }, t.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Qty"])));
            Assert.Equal(2m, Convert.ToDecimal(t.Rows[0]["Discount"]));
            Assert.Equal(18m, Convert.ToDecimal(t.Rows[0]["NetTotal"]));
            // Total is NetTotal plus the VATAMT set by Vat: 18 + 2.7 = 20.7 and 10 + 1.5 = 11.5.
            // The totals row sums 20.7 + 11.5 - 11.5.
            Assert.Equal(new[] { 20.7, 11.5, -11.5, 20.7 }, t.Rows.Cast<DataRow>().Select(r => Math.Round((double)r["Total"], 3)));
            Assert.Equal("المجــــموع", t.Rows[3]["Operation_Ar_Name"]);
            Assert.False(t.Columns.Contains("Car"));
            frm.Close();
        }

        [Fact]
        public void CarDriverGrouping_FillsTheTwoColumns()
        {
            rptCatSales frm = Open(true);
            Assert.True(Ui.Get<CheckBox>(frm, "ckCarDriverGrouping").Visible);
            Ui.Get<CheckBox>(frm, "ckCarDriverGrouping").Checked = true;
            Ui.Get<CheckBox>(frm, "ckReturn").Checked = false;
            PickGroup(frm, "منظ");
            Ui.Click(frm, "btnShow");
            DataGridView grid = Ui.Get<DataGridView>(frm, "dgResult");
            // With ckReturn cleared the negated row drops out, leaving the two sales and the
            // totals row. Grid row 1 is the document inserted with a car and a driver.
            Assert.Equal(3, ((DataTable)grid.DataSource).Rows.Count);
            Assert.Equal("ABC 123", grid.Rows[1].Cells["Car"].Value);
            Assert.Equal("سالم", grid.Rows[1].Cells["DriverName"].Value);
            Assert.Equal("السائق", grid.Columns["DriverName"].HeaderText);
            frm.Close();
        }

        [Fact]
        public void GroupList_FollowsTheLanguage()
        {
            TestDb.Exec("update ItemsGroupsTable set ItemGroupName_En = 'Detergents' where ID = 1");
            DBL.cUserCookie.Lang = 'E';
            rptCatSales frm = Open(false);
            PickGroup(frm, "Deterg");
            // The language is put back before the assertion, so a failing check cannot leave it
            // set to English for the other tests.
            DBL.cUserCookie.Lang = 'A';
            Assert.Equal("Detergents", Ui.Get<TextBox>(frm, "txtGroup").Text);
            frm.Close();
        }

        [Fact]
        public void NoGroupChosen_ShowChangesNothing()
        {
            rptCatSales frm = Open(false);
            Ui.Click(frm, "btnShow");
            Assert.Null(Ui.Get<DataGridView>(frm, "dgResult").DataSource);
            frm.Close();
        }
    }
}
