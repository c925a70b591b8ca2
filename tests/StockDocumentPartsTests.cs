/*
 * Checks pieces that stock documents use outside the document screen: the item search dialog
 * writing its choice into a shared cMessenger, the stock document printout, and the date and time
 * control. The item search tests change static settings (interface language, AppSetting.Expired)
 * and set them back, because other tests read the same statics.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveRix.CustomControl;
using ZalveRix.Items;

namespace Program.Tests
{
    public class StockDocumentPartsTests
    {
        /// <summary>
        /// Units and groups are shared by every test here; items are added per test.
        /// </summary>
        public StockDocumentPartsTests()
        {
            TestDb.Create();
            TestDb.Exec("insert into UnitsTable (ID, UnitName, En_UnitName, SmallestUnit) values (1, 'حبة', 'Piece', 1), (2, 'كرتون', 'Carton', 0); " +
                "insert into ItemsGroupsTable (ID, ItemGroupName) values (1, 'ألبان'), (2, 'عصائر')");
        }

        /// <summary>
        /// The messenger's code is preset to "old", so an unchanged code shows that nothing was
        /// written back. The helper types the code, searches, then lets the caller choose a row,
        /// and closes the form only if choosing has not already closed it.
        /// </summary>
        private static cMessenger Search(string code, Action<DataGridView> choose)
        {
            cMessenger msg = new cMessenger { Item_Code = "old" };
            frmItemSearch frm = Ui.Open(new frmItemSearch(ref msg, 1));
            Ui.Get<TextBox>(frm, "txtCode").Text = code;
            Ui.Click(frm, "btnSearch");
            DataGridView grid = Ui.Get<DataGridView>(frm, "dgResults");
            choose(grid);
            if (!frm.IsDisposed)
                frm.Close();
            return msg;
        }

        [Fact]
        public void ItemSearch_InEnglish_ListsAndWritesTheChosenCode()
        {
            DBL.AppSetting.Expired = false;
            TestDb.AddItem("J1", "عصير");
            DBL.cUserCookie.Lang = 'E';
            // Enter on the results grid chooses the current row while the interface is in English.
            cMessenger msg = Search("J1", grid => Ui.Call(grid.FindForm(), "dgResults_KeyDown", grid, new KeyEventArgs(Keys.Enter)));
            DBL.cUserCookie.Lang = 'A';
            Assert.Equal("J1", msg.Item_Code);
        }

        [Fact]
        public void ItemSearch_TheChosenExpiryIsWrittenBack()
        {
            DBL.AppSetting.Expired = true;
            int id = TestDb.AddItem("Y1", "زبادي");
            // Two stock rows for the same item differ only in expiry, so the chosen row decides
            // which expiry is written back.
            TestDb.Exec("insert into ItemsStock (Item_ID, WH_NO, ISSYEAR, Expired, stock) values (@p0, 1, 2026, 20270101, 4), (@p0, 1, 2026, 20270601, 6)", id);
            cMessenger msg = Search("Y1", grid =>
            {
                // The later expiry is picked rather than the first row, to show that the chosen
                // row's expiry is taken.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Expired"].Value.ToString() == "20270601").Cells["ItemCode"];
                Ui.Call(grid.FindForm(), "dgResults_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, grid.CurrentCell.RowIndex));
            });
            Assert.Equal("Y1", msg.Item_Code);
            Assert.Equal(20270601, msg.Expiration);
            DBL.AppSetting.Expired = false;
        }

        [Fact]
        public void StockTrans_PrintsATwoPageDocumentToThePdfPrinter()
        {
            Entity.TransactionsHD hd = new Entity.TransactionsHD { Operation_ID = 18, Transaction_No = 42, Transaction_Dates = 20260105, Tim = "10:30", Tr_Note = "1", Transaction_Title = "توريد" };
            // Sixty lines at 2 × 1.25 = 2.5 each total 150.00 and run onto a second page.
            List<Entity.TransactionDT> lines = Enumerable.Range(1, 60).Select(n => new Entity.TransactionDT { Item_Code = "C" + n, ItemDescription = "صنف", UnitName = "حبة", Item_qty = 2, Item_Cost = 1.25m, Item_Total = 2.5m }).ToList();
            string text = Printer.PrintToPdfText(new DBL.Printing.Invoice.StockTrans { TrHD = hd, PrinterName = "PDF" }, p => p.Print(lines));
            // Each page ends with a form feed in the extracted text, so two form feeds mean two
            // pages.
            Assert.Equal(2, text.Count(c => c == '\f'));
            // The date stored as the integer 20260105 prints as 2026/01/05.
            Assert.Contains("2026/01/05", text);
            Assert.Contains("C60", text);
            Assert.Contains("150.00", text);
        }

        [Fact]
        public void DateTimeControl_GivesBackTheDateAndTime_InBothCalendars()
        {
            // In both calendar modes the control must hand back the Gregorian integer date and a
            // DateTime with the same date and time.
            foreach (EnumCalenderType calendar in new[] { EnumCalenderType.AD, EnumCalenderType.Hijri })
            {
                DateTimeControl box = new DateTimeControl { CalenderType = calendar };
                box.setDateAdInt(20260315);
                box.setTime("14:05");
                Assert.Equal(20260315, box.getDateAsInt());
                Assert.Equal("14:05", box.getTimeByFormat("HH:mm"));
                Assert.Equal(new DateTime(2026, 3, 15, 14, 5, 0), box.Date);
            }
        }
    }
}
