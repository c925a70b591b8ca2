/*
 * Drives the stock document screen through its buttons and private handlers, then checks what
 * lands in the database. The constructor sets the static session the screen reads (year 2026,
 * current date 20260110, user 1) and adds tea, rice with 10 pieces per unit, and milk. Line types
 * a code, confirms it, optionally overrides the cost and confirms a quantity, which is how a line
 * reaches the screen's SLST list. Stock sums an item's stock rows in one warehouse. Operation 18
 * is the receipt screen, as its title shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveRix.GUI.Transactions;

namespace Program.Tests
{
    public class StockTransactionTests
    {
        /// <summary>
        /// Item IDs added in the constructor, used to read stock and to edit item rows.
        /// </summary>
        private readonly int tea, rice, milk;

        public StockTransactionTests()
        {
            TestDb.Create();
            // These statics are shared by every screen; the print test expects 2026/01/10 because
            // of CurrDate.
            DBL.cUserCookie.Year = 2026;
            DBL.cUserCookie.CurrDate = 20260110;
            DBL.cUserCookie.MCNO = 1;
            DBL.cUserCookie.UserObj = new Entity.User { ID = 1 };
            DBL.cUserCookie.componyInfo = new Entity.Company { ID = 1, Company_No = 1 };
            // Expired is off here, yet milk's line still gets an expiry from its bracketed code.
            DBL.AppSetting.Expired = false;
            TestDb.Exec("insert into UnitsTable (ID, UnitName) values (1, 'حبة'); insert into WherehousesTable values (2, 'الفرع')");
            tea = TestDb.AddItem("T1", "شاي");
            rice = TestDb.AddItem("R1", "أرز", qtyInUnit: 10);
            milk = TestDb.AddItem("06281000000002", "حليب");
        }

        private static frmStockTransaction Open(int operation) => Ui.Open(new frmStockTransaction(operation));

        private static T Get<T>(frmStockTransaction frm, string name) => Ui.Get<T>(frm, name);

        /// <summary>
        /// A null cost keeps the cost that the item lookup filled in. Enter in the quantity box is
        /// what adds the line, and the screen may refuse it.
        /// </summary>
        private static void Line(frmStockTransaction frm, string code, string cost, string qty)
        {
            TextBox box = Get<TextBox>(frm, "txtITMCODE");
            box.Text = code;
            Ui.Call(frm, "FindItem", box, new KeyEventArgs(Keys.Enter));
            if (cost != null)
                Get<TextBox>(frm, "txtITMCST").Text = cost;
            Get<TextBox>(frm, "txtITMQTY").Text = qty;
            Ui.Call(frm, "txtITMQTY_KeyDown", Get<TextBox>(frm, "txtITMQTY"), new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// The screen's private line list, in entry order; after a save its lines carry their
        /// database IDs.
        /// </summary>
        private static List<Entity.TransactionDT> Lines(frmStockTransaction frm) => Ui.Get<List<Entity.TransactionDT>>(frm, "SLST");

        /// <summary>
        /// An item can have several stock rows in a warehouse (per year or expiry), so they are
        /// summed; COALESCE makes an item with no rows read 0 instead of null.
        /// </summary>
        private static decimal Stock(int item, int wh) => Convert.ToDecimal(TestDb.Exec("select COALESCE(SUM(stock), 0) from ItemsStock where Item_ID = @p0 and WH_NO = @p1", item, wh));

        /// <summary>
        /// Saves one receipt in the given warehouse through the screen, for tests that need a saved
        /// document first.
        /// </summary>
        private static void Receipt(int wh, params (string code, string cost, string qty)[] lines)
        {
            frmStockTransaction frm = Open(18);
            Ui.Click(frm, "btnNew");
            Get<ComboBox>(frm, "cmbWherehouse").SelectedValue = wh;
            foreach (var l in lines)
                Line(frm, l.code, l.cost, l.qty);
            Ui.Click(frm, "btnSave");
            frm.Close();
        }

        [Fact]
        public void NewReceipt_SavedWithItsLinesTotalAndStock()
        {
            frmStockTransaction frm = Open(18);
            Assert.Equal("سند إدخال مخزون", frm.Text);
            Ui.Click(frm, "btnNew");
            // Numbering starts at 1 in an empty table.
            Assert.Equal("1", Get<TextBox>(frm, "txtTransactionNo").Text);
            Get<ComboBox>(frm, "cmbWherehouse").SelectedValue = 2;
            // A document with no lines is not saved; a cost that is not a number adds no line.
            Ui.Click(frm, "btnSave");
            Assert.Equal(0L, TestDb.Exec("select count(*) from TransactionsTable"));
            Line(frm, "T1", "x", "10");
            Assert.Empty(Lines(frm));
            Line(frm, "T1", "2.5", "10");
            Line(frm, "R1", "30", "2");
            // The bracketed code resolves to milk's 14-digit code, and the date after (17) becomes
            // the line's expiry, 20270131.
            Line(frm, "(01)06281000000002(17)270131", "4", "5");
            // A zero quantity is refused, leaving three lines.
            Line(frm, "T1", "2.5", "0");
            Assert.Equal(3, Lines(frm).Count);
            Ui.Click(frm, "btnSave");

            // Saving keeps the number given by New and writes an ID into every line.
            Assert.Equal("1", Get<TextBox>(frm, "txtTransactionNo").Text);
            Assert.Equal(new[] { "T1", "R1", "06281000000002" }, Lines(frm).Select(l => l.Item_Code));
            Assert.All(Lines(frm), l => Assert.True(l.ID > 0));
            Assert.Equal(20270131, Lines(frm)[2].Expired);
            // 10 × 2.5 + 2 × 30 + 5 × 4 = 25 + 60 + 20 = 105.
            Assert.Equal(105m.ToString("n"), Get<TextBox>(frm, "txtTotal").Text);
            Assert.Equal(10m, Stock(tea, 2));
            // Rice has 10 pieces per unit, so 2 units put 20 pieces in stock.
            Assert.Equal(20m, Stock(rice, 2));
            Assert.Equal(5m, Stock(milk, 2));
            // Stock is kept per warehouse, and nothing went to warehouse 1.
            Assert.Equal(0m, Stock(tea, 1));
            frm.Close();

            // Operation 19 takes stock out: 10 − 4 leaves 6 tea in warehouse 2.
            frm = Open(19);
            Ui.Click(frm, "btnNew");
            Get<ComboBox>(frm, "cmbWherehouse").SelectedValue = 2;
            Line(frm, "T1", "2.5", "4");
            Ui.Click(frm, "btnSave");
            Assert.Equal(6m, Stock(tea, 2));
            frm.Close();
        }

        [Fact]
        public void UnitBarcode_AddsALineInThatUnit_AndMovesBaseUnits()
        {
            // Tea's balance price is 3 per piece and its carton barcode maps to a unit of 12, so a
            // carton should cost 3 × 12 = 36.
            TestDb.Exec("update ItemsTable set ItemBPrice = 3 where ID = @p0; insert into barcodesTable (ID, untno, untaname, untrate, barcode) values (@p0, 2, 'كرتون', 12, '6281000000012'), (@p0, 3, 'صندوق', 12, '6281000000029')", tea);
            frmStockTransaction frm = Open(18);
            Ui.Click(frm, "btnNew");
            TextBox code = Get<TextBox>(frm, "txtITMCODE");
            code.Text = "6281000000012";
            Ui.Call(frm, "FindItem", code, new KeyEventArgs(Keys.Enter));
            Assert.Equal(("كرتون", 36m.ToString("n")), (Get<TextBox>(frm, "txtUNT").Text, Get<TextBox>(frm, "txtITMCST").Text));
            // No cost is passed, so the line keeps 36 and records 12 pieces per unit.
            Line(frm, "6281000000012", null, "2");
            Assert.Equal((tea, 12, 36m), (Lines(frm)[0].Item_ID, Lines(frm)[0].Unit_Qty, Lines(frm)[0].Item_Cost));
            Ui.Click(frm, "btnSave");
            // No warehouse was chosen, so 2 cartons × 12 = 24 pieces go to warehouse 1.
            Assert.Equal(24m, Stock(tea, 1));
            // After the save is read back, the line still shows the carton unit rather than the
            // base unit.
            Assert.Equal("كرتون", Lines(frm).Single().UnitName);
            frm.Close();
        }

        [Fact]
        public void Navigation_ReachesTheDocumentsSavedOnTheScreen_AndOpensOnTheLatest()
        {
            frmStockTransaction frm = Open(18);
            TextBox no = Get<TextBox>(frm, "txtTransactionNo");
            // Moving back on an empty screen leaves the number blank rather than failing.
            Ui.Click(frm, "btnBackward");
            Assert.Equal("", no.Text);
            foreach (string qty in new[] { "1", "2", "3" })
            {
                Ui.Click(frm, "btnNew");
                Line(frm, "T1", "1", qty);
                Ui.Click(frm, "btnSave");
            }
            Ui.Click(frm, "btnFirstRecord");
            Assert.Equal(("1", 1m), (no.Text, Lines(frm).Single().Item_qty));
            // Backward on the first document stays there, as Forward does on the last one below.
            Ui.Click(frm, "btnBackward");
            Assert.Equal("1", no.Text);
            Ui.Click(frm, "btnForward");
            Assert.Equal(("2", 2m), (no.Text, Lines(frm).Single().Item_qty));
            Ui.Click(frm, "btnLastRecord");
            Assert.Equal("3", no.Text);
            Ui.Click(frm, "btnForward");
            Assert.Equal("3", no.Text);
            frm.Close();
            // A freshly opened screen shows the latest document, number 3.
            Assert.Equal("3", Get<TextBox>(Open(18), "txtTransactionNo").Text);
        }

        [Fact]
        public void ADocumentOfAnotherYear_IsSavedInItsYearAndReadBack()
        {
            // A 2025 rice document is inserted directly; the receipt below becomes 2026's tea
            // document.
            TestDb.AddDocument(18, 1, 20250105, lines: (rice, 2, 1, 0, 1));
            Receipt(1, ("T1", "1", "4"));
            // Opens the 2025 receipt through the constructor that takes a year.
            frmStockTransaction frm = Ui.Open(new frmStockTransaction(2025, 18, 1, 1));
            Ui.Click(frm, "btnEdit");
            Get<TextBox>(frm, "txtTitle").Text = "2025";
            // Editing and saving must keep the document in 2025 with its rice line and leave the
            // 2026 tea line untouched.
            Ui.Click(frm, "btnSave");
            Assert.Equal(2025, Convert.ToInt32(TestDb.Exec("select issyear from TransactionsTable where Transaction_Title = '2025'")));
            Assert.Equal("R1", Lines(frm).Single().Item_Code);
            Assert.Equal("T1", TestDb.Exec("select i.ItemCode from TransactionsDetailsTable d join TransactionsTable h on h.Transaction_ID = d.Transaction_ID join ItemsTable i on i.ID = d.Item_ID where h.issyear = 2026"));
            // A new document from there takes the session year, and is read back from it.
            Ui.Click(frm, "btnNew");
            Line(frm, "T1", "1", "2");
            Ui.Click(frm, "btnSave");
            // 2026 already holds document 1 from the receipt above, so this one is number 2.
            Assert.Equal(("2", 2m), (Get<TextBox>(frm, "txtTransactionNo").Text, Lines(frm).Single().Item_qty));
            frm.Close();
        }

        [Fact]
        public void DeletingASavedLine_RemovesItAndRecomputesThatItemsStock()
        {
            // One unit of rice is 10 pieces in warehouse 1.
            Receipt(1, ("T1", "1", "4"), ("R1", "1", "1"));
            Assert.Equal(10m, Stock(rice, 1));
            frmStockTransaction frm = Open(18);
            Ui.Click(frm, "btnEdit");
            DataGridView grid = Get<DataGridView>(frm, "dgTransactionsDT");
            grid.CurrentCell = grid.Rows[1].Cells["Item_Code"];
            // Double-clicking a line loads it into the entry boxes; btnSDelete then removes that
            // loaded line.
            Ui.Call(frm, "dgTransactionsDT_DoubleClick", grid, EventArgs.Empty);
            Assert.Equal("R1", Get<TextBox>(frm, "txtITMCODE").Text);
            Ui.Click(frm, "btnSDelete");
            Assert.Equal(new[] { "T1" }, Lines(frm).Select(l => l.Item_Code));
            // Rice's stock is rebuilt to 0 while tea keeps its 4, and one detail row is left.
            Assert.Equal(0m, Stock(rice, 1));
            Assert.Equal(4m, Stock(tea, 1));
            Assert.Equal(1, Convert.ToInt32(TestDb.Exec("select count(*) from TransactionsDetailsTable")));
            frm.Close();
        }

        [Fact]
        public void CountSheet_WithoutAndWithAStockTakingRecord()
        {
            // For operation 98 with no STBEG record, the inventory box stays hidden and a toast is
            // shown.
            frmStockTransaction frm = Open(98);
            Ui.Click(frm, "btnNew");
            Assert.False(Get<GroupBox>(frm, "gbInventoryInfo").Visible);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is UI.ToastV2);
            frm.Close();

            // Two records, one per warehouse; the screen takes the one for the chosen warehouse.
            TestDb.Exec("insert into STBEG (INVNO, ISSYEAR, ISSDAT, WH_NO, FLAG) values (3, 2026, 20260104, 1, 0), (4, 2026, 20260108, 2, 0)");
            // Toasts from the first part are closed so the next check sees only toasts raised by
            // this opening.
            Application.OpenForms.OfType<UI.ToastV2>().ToList().ForEach(t => t.Close());
            frm = Open(98);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is UI.ToastV2);
            Ui.Click(frm, "btnNew");
            Assert.True(Get<GroupBox>(frm, "gbInventoryInfo").Visible);
            Assert.Equal("3", Get<TextBox>(frm, "txtInvINVNO").Text);
            Assert.Equal("2026/01/04", Get<TextBox>(frm, "txtInvDate").Text);
            Assert.Equal("المستودع الرئيسي", Get<TextBox>(frm, "txtWherehouse").Text);
            // The date comes from the record (20260104) and cannot be edited.
            Assert.False(Get<Control>(frm, "dt").Enabled);
            Assert.Equal(20260104, Get<ZalveRix.CustomControl.DateTimeControl>(frm, "dt").getDateAsInt());
            // Changing the warehouse switches to warehouse 2's record, 4.
            Get<ComboBox>(frm, "cmbWherehouse").SelectedValue = 2;
            Assert.Equal("4", Get<TextBox>(frm, "txtInvINVNO").Text);
            frm.Close();
        }

        [Fact]
        public void F5SearchAndFileImport_AddLines()
        {
            frmStockTransaction frm = Open(18);
            Ui.Click(frm, "btnNew");
            TextBox code = Get<TextBox>(frm, "txtITMCODE");
            // F5 opens the item search dialog; searching by rice's name and pressing Enter writes
            // R1 back into the code box.
            Ui.WithDialogs(() => Ui.Call(frm, "FindItem", code, new KeyEventArgs(Keys.F5)), dlg =>
            {
                Ui.Get<TextBox>(dlg, "txtName").Text = "أرز";
                Ui.Click(dlg, "btnSearch");
                Ui.Call(dlg, "dgResults_KeyDown", null, new KeyEventArgs(Keys.Enter));
            });
            Assert.Equal("R1", code.Text);
            // Leaving the code box loads the item, so btnAdd adds it with quantity 3.
            Ui.Call(frm, "txtSITMCODE_Leave", code, EventArgs.Empty);
            Get<TextBox>(frm, "txtITMQTY").Text = "3";
            Ui.Click(frm, "btnAdd");

            // A line with no cost takes the item's balance price for its unit; an unknown code is reported.
            TestDb.Exec("update ItemsTable set ItemBPrice = 1.5 where ID = @p0", rice);
            string file = Path.GetTempFileName();
            // Fields are code, quantity and cost: T1 takes cost 2, R1 takes 1.5 × 10 = 15, and ZZ
            // is listed as missing.
            File.WriteAllLines(file, new[] { "T1,5,2", "R1,2", "ZZ,1" });
            Ui.WithDialogs(() => Ui.Click(frm, "btnFromFile"), dlg =>
            {
                Ui.Get<TextBox>(dlg, "txtFile").Text = file;
                Ui.Click(dlg, "btnLoad");
                Assert.Contains("ZZ", Ui.Get<Label>(dlg, "lblMissing").Text);
                Ui.Click(dlg, "btnOk");
            });
            // Imported lines follow the searched one, each with its item's unit size.
            Assert.Equal(new[] { ("R1", 3m, 10), ("T1", 5m, 1), ("R1", 2m, 10) }, Lines(frm).Select(l => (l.Item_Code, l.Item_qty, l.Unit_Qty)));
            Assert.Equal((2m, 15m), (Lines(frm)[1].Item_Cost, Lines(frm)[2].Item_Cost));
            frm.Close();
        }

        [Fact]
        public void PrintingASavedDocument_ReachesThePdfPrinter()
        {
            // 7 tea at 2 gives 14.00, dated with the session date.
            Receipt(1, ("T1", "2", "7"));
            // Opening shows the latest document, which is the one printed.
            frmStockTransaction frm = Open(18);
            string text = Printer.PrintToPdfText(frm, f => Ui.Click(f, "btnPrint"));
            Assert.Contains("2026/01/10", text);
            Assert.Contains("T1", text);
            Assert.Contains("14.00", text);
            frm.Close();
        }

        [Fact]
        public void Permissions_DisableTheOperationsTheUserHasNoRightTo_AndKeysFollow()
        {
            // User 2 may only create documents on this screen; the right given on '*' also reaches
            // this screen, as btnSearch shows.
            TestDb.Exec("insert into UsersTable (ID, Full_Name, Company_ID) values (2, 'أمين', 1); insert into UserRights values (2, 'frmStockTransaction', 'New'), (2, '*', 'Search')");
            DBL.cUserCookie.UserObj = new Entity.User { ID = 2 };
            frmStockTransaction frm = Open(18);
            Assert.True(Get<Button>(frm, "btnNew").Enabled);
            Assert.False(Get<Button>(frm, "btnSave").Enabled);
            Assert.False(Get<Button>(frm, "btnEdit").Enabled);
            Assert.False(Get<Button>(frm, "btnPrint").Enabled);
            Assert.True(Get<Button>(frm, "btnSearch").Enabled);
            // F3 disables the item entry box, F1 enables it again, and Escape closes the screen.
            Ui.Call(frm, "frmStockTransaction_KeyDown", frm, new KeyEventArgs(Keys.F3));
            Assert.False(Get<GroupBox>(frm, "gbItems").Enabled);
            Ui.Call(frm, "frmStockTransaction_KeyDown", frm, new KeyEventArgs(Keys.F1));
            Assert.True(Get<GroupBox>(frm, "gbItems").Enabled);
            Ui.Call(frm, "frmStockTransaction_KeyDown", frm, new KeyEventArgs(Keys.Escape));
            Assert.True(frm.IsDisposed);
        }
    }
}
