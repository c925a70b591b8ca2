/*
 * Checks the supplier find dialog: a keyword filters supplier accounts into the grid, and choosing
 * a row sets Supllier and closes the dialog. Account 13 also contains the keyword but is of type
 * 2, so it must never be listed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveRix.GUI.Supplier;

namespace Program.Tests
{
    public class SupplierSearchTests
    {
        public SupplierSearchTests()
        {
            TestDb.Create();
            TestDb.Exec("insert into AccountsTable (Account_ID, AccountNO, Account_Name, Account_Type, VATNO, Address) values " +
                "(10, '2101', 'شركة النور للتجارة', 1, '300111', 'الرياض'), (11, '2102', 'مؤسسة الفجر', 1, '300222', 'جدة'), " +
                "(12, '2103', 'النور الحديثة', 1, '300333', 'مكة'), (13, '1201', 'النور عميل', 2, '', '')");
        }

        private static frmFind Search(string keyword)
        {
            frmFind frm = Ui.Open(new frmFind());
            TextBox box = Ui.Get<TextBox>(frm, "txtKeyword");
            box.Text = keyword;
            Ui.Call(frm, "txtKeyword_KeyDown", box, new KeyEventArgs(Keys.Enter));
            return frm;
        }

        [Fact]
        public void Keyword_ListsTheMatchingSuppliersWithTheirColumns()
        {
            frmFind frm = Search("النور");
            DataGridView dg = Ui.Get<DataGridView>(frm, "dgResults");
            // Only the two type-1 accounts containing the keyword show, in this order.
            Assert.Equal(new[] { "النور الحديثة", "شركة النور للتجارة" }, dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SupplierName"].Value));
            Assert.Equal("300333", dg.Rows[0].Cells["VATNO"].Value);
            Assert.Equal("مكة", dg.Rows[0].Cells["SupplierAddress"].Value);
            Assert.False(dg.Columns["ID"].Visible);
            Assert.Equal("الرقم الضريبي", dg.Columns["VATNO"].HeaderText);
            // An empty keyword lists all three suppliers.
            Assert.Equal(3, Search("").Controls.OfType<DataGridView>().Single().Rows.Count);
            // The keyword also matches the VAT number.
            Assert.Equal("مؤسسة الفجر", Ui.Get<DataGridView>(Search("300222"), "dgResults").Rows[0].Cells["SupplierName"].Value);
            frm.Close();
        }

        [Fact]
        public void Choosing_SetsTheSupplierAndCloses()
        {
            frmFind frm = Search("النور");
            DataGridView dg = Ui.Get<DataGridView>(frm, "dgResults");
            // Row 1 is شركة النور للتجارة, account 10.
            dg.CurrentCell = dg.Rows[1].Cells["SupplierName"];
            Ui.Call(frm, "dgResults_KeyDown", dg, new KeyEventArgs(Keys.Enter));
            Assert.Equal(10, frm.Supllier.ID);
            Assert.Equal("2101", frm.Supllier.AccountNO);
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void ChoosingWithNoSearch_LeavesItNullAndTheFormOpen()
        {
            frmFind frm = Ui.Open(new frmFind());
            // With no search run, choosing does nothing: Supllier stays null and the dialog stays
            // open.
            Ui.Call(frm, "SelectObject");
            Assert.Null(frm.Supllier);
            Assert.True(frm.Visible);
            frm.Close();
        }
    }
}
