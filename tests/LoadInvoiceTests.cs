/*
 * Tests for the `LoadInvoice` dialog, which loads a past document by its number and lets the user
 * mark lines to take into a return. The constructor sets the working year and builds documents
 * that all carry number 5: a cash sale with a header account, customer and invoice type, a credit
 * sale, and two purchases of operations 26 and 1. `Load` opens the dialog for a return operation,
 * picks the cash or credit choice, and presses Enter in the number box through the private key
 * handler. `Find` does the same in the item-code box, and that marks the matching line's X cell.
 * Pressing Select hands the marked lines and their discount back through `SelectedItems` and
 * `Disc`, then disposes the dialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveRix.GUI.Transactions;

namespace Program.Tests
{
    public class LoadInvoiceTests
    {
        public LoadInvoiceTests()
        {
            TestDb.Create();
            // The year combo is filled from this shared year, as `Load` checks.
            DBL.cUserCookie.Year = 2026;
            TestDb.Exec("insert into AccountsTable (Account_ID, Account_Name, Account_Type) values (20, 'الصندوق', 0), (21, 'مورد', 1); insert into CustomersTable values (1, 'محمد')");
            int a = TestDb.AddItem("A", "أ"), b = TestDb.AddItem("B", "ب"), c = TestDb.AddItem("C", "ج");
            // For this invoice, the selection test relies on sales 2×50+5×40 = 300 for A and B,
            // and on their discounts 2×5+5×2 = 20.
            TestDb.AddDocument(3, 5, 20260105, ", Cr_Account_ID, Customer_ID, InvType", ", 20, 1, 'C'", (a, 2, 50, 5, 30), (b, 5, 40, 2, 20), (c, 1, 10, 0, 5));
            TestDb.AddDocument(7, 5, 20260106, lines: (c, 7, 10, 0, 5));
            TestDb.AddDocument(26, 5, 20260107, ", Dt_Account_ID", ", 21", (a, 3, 30, 0, 30));
            // Both purchase lines are given as one array of decimal tuples, which is the same
            // `params` argument the other calls pass one by one.
            TestDb.AddDocument(1, 5, 20260108, lines: new[] { (a, 1m, 30m, 0m, 30m), (b, 1m, 20m, 0m, 20m) });
        }

        private static LoadInvoice Load(int returnOperation, int no, bool credit = false, bool cash = false)
        {
            LoadInvoice frm = Ui.Open(new LoadInvoice(returnOperation));
            Assert.Equal("2026", Ui.Get<ComboBox>(frm, "cmbYear").Text);
            if (credit || cash)
                Ui.Get<RadioButton>(frm, "rdCredit").Checked = true;
            if (cash)
                Ui.Get<RadioButton>(frm, "rdCash").Checked = true;
            TextBox box = Ui.Get<TextBox>(frm, "txtInvoce");
            box.Text = no.ToString();
            // The private handler is called directly with Enter, the same as pressing Enter in the
            // box.
            Ui.Call(frm, "txtInvoce_KeyDown", box, new KeyEventArgs(Keys.Return));
            return frm;
        }

        private static DataGridView Grid(LoadInvoice frm) => Ui.Get<DataGridView>(frm, "dgDT");

        private static string[] Codes(LoadInvoice frm) => Grid(frm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Item_Code"].Value.ToString()).ToArray();

        private static void Find(LoadInvoice frm, string code)
        {
            TextBox box = Ui.Get<TextBox>(frm, "txtItemCode");
            box.Text = code;
            Ui.Call(frm, "txtItemCode_KeyDown", box, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void CashSale_FillsTheGridWithItsLinesAndTheCheckColumn_AndHeaderAccounts()
        {
            // Cash sale 5 of book 2 is another document: its line is not listed.
            TestDb.Exec("update TransactionsTable set Book_ID = 2 where Transaction_ID = @p0", TestDb.AddDocument(3, 5, 20260109, lines: (1, 1, 50, 0, 30)));
            // Return operation 4 loads cash sales, so sale 5 shows its three lines, its header
            // account 20 and its customer.
            LoadInvoice frm = Load(4, 5);
            Assert.Equal(new[] { "A", "B", "C" }, Codes(frm));
            Assert.NotNull(Grid(frm).Columns["X"]);
            Assert.False(Grid(frm).Columns["INVLN"].Visible);
            Assert.Equal("الكود", Grid(frm).Columns["Item_Code"].HeaderText);
            Assert.Equal("الصندوق", frm.InvAcc.Account_Name);
            Assert.Equal("محمد", frm.Cust.Customer_Name);
            Assert.Equal('C', frm.INVTYPE);
            frm.Close();

            // The credit choice loads credit sale 5, which has only item C and no customer.
            frm = Load(4, 5, credit: true);
            Assert.Equal(new[] { "C" }, Codes(frm));
            Assert.Null(frm.Cust);
            frm.Close();
        }

        [Fact]
        public void ItemCode_MarksItsLine_AndAnUnknownCodeMarksNone()
        {
            LoadInvoice frm = Load(4, 5);
            // An unknown code shows one message box and leaves every mark empty.
            List<Form> dialogs = Ui.WithDialogs(() => Find(frm, "Z"));
            Assert.Single(dialogs);
            Assert.All(Grid(frm).Rows.Cast<DataGridViewRow>(), r => Assert.Null(r.Cells["X"].Value));
            Find(frm, "B");
            // Only B's row, the second, is marked, and the other cells stay null.
            Assert.Equal(new object[] { null, true, null }, Grid(frm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["X"].Value));
            frm.Close();
        }

        [Fact]
        public void Select_ReturnsTheMarkedLinesAndTheDiscount()
        {
            DBL.AppSetting.DISCTYPE = '=';
            LoadInvoice frm = Load(4, 5);
            Find(frm, "A");
            Find(frm, "B");
            Ui.Click(frm, "btnSelect");
            Assert.Equal(new[] { "A", "B" }, frm.SelectedItems.Select(l => l.Item_Code));
            // With '=' the discount is the marked lines' amount: 2×5 + 5×2 = 20.
            Assert.Equal(20m, frm.Disc);
            Assert.True(frm.IsDisposed);

            DBL.AppSetting.DISCTYPE = '%';
            frm = Load(4, 5);
            Find(frm, "A");
            Find(frm, "B");
            Ui.Click(frm, "btnSelect");
            // With '%' the same 20 is taken as a share of the marked sales: 20/300×100.
            Assert.Equal(20m / 300m * 100, frm.Disc);
            // `DISCTYPE` is static, so the test restores it for the others.
            DBL.AppSetting.DISCTYPE = '=';
        }

        [Fact]
        public void UnknownNumber_LeavesTheGridEmpty()
        {
            // No document has number 99, so the grid gets no rows.
            LoadInvoice frm = Load(4, 99);
            Assert.Equal(0, Grid(frm).Rows.Count);
            frm.Close();
        }

        [Fact]
        public void PurchaseReturn_LoadsCashAndCreditPurchases()
        {
            // The dialog opens on the return's own operation (2: credit purchases), whichever
            // choice shows; choosing cash switches to cash purchases.
            LoadInvoice frm = Load(2, 5);
            Assert.Equal(new[] { "A", "B" }, Codes(frm));
            frm.Close();
            frm = Load(2, 5, cash: true);
            // Operation 26 holds only A, and its `Dt_Account_ID` 21 becomes the header account.
            Assert.Equal(new[] { "A" }, Codes(frm));
            Assert.Equal("مورد", frm.InvAcc.Account_Name);
            frm.Close();
            frm = Load(2, 5, credit: true);
            Assert.Equal(new[] { "A", "B" }, Codes(frm));
            frm.Close();
        }
    }
}
