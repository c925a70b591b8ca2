using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveRix.CustomControl;
using ZalveRix.Items;

namespace Program.Tests
{
    public class StockDocumentPartsTests
    {
        public StockDocumentPartsTests()
        {
            TestDb.Create();
            TestDb.Exec("insert into UnitsTable (ID, UnitName, En_UnitName, SmallestUnit) values (1, 'حبة', 'Piece', 1), (2, 'كرتون', 'Carton', 0); " +
                "insert into ItemsGroupsTable (ID, ItemGroupName) values (1, 'ألبان'), (2, 'عصائر')");
        }

        private static cMessenger Search(string code, string words, string price, int group, Action<DataGridView> choose)
        {
            cMessenger msg = new cMessenger { Item_Code = "old" };
            frmItemSearch frm = Ui.Open(new frmItemSearch(ref msg, 1));
            Ui.Get<TextBox>(frm, "txtCode").Text = code;
            Ui.Get<TextBox>(frm, "txtName").Text = words;
            Ui.Get<TextBox>(frm, "txtPrice").Text = price;
            ComboBox groups = Ui.Get<ComboBox>(frm, "cmbGroup");
            groups.SelectedValue = group;
            Ui.Click(frm, "btnSearch");
            DataGridView grid = Ui.Get<DataGridView>(frm, "dgResults");
            choose(grid);
            if (!frm.IsDisposed)
                frm.Close();
            return msg;
        }

        [Fact]
        public void ItemSearch_ByWordsPriceAndGroup_WritesTheChosenCode()
        {
            DBL.AppSetting.Expired = false;
            TestDb.AddItem("J1", "عصير برتقال طبيعي", 2, sales: 5);
            TestDb.AddItem("J2", "عصير برتقال مركز", 2, sales: 6);
            TestDb.AddItem("M1", "حليب برتقال", 1, sales: 5);
            cMessenger msg = Search("", "برتقال عصير", "5", 2, grid =>
            {
                Assert.Equal("J1", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["ItemCode"].Value);
                Ui.Call(grid.FindForm(), "dgResults_KeyDown", grid, new KeyEventArgs(Keys.Enter));
            });
            Assert.Equal("J1", msg.Item_Code);
            Assert.Equal("", Search("", "برتقال", "", 0, grid => Assert.Equal(3, grid.Rows.Count)).Item_Code);
        }

        [Fact]
        public void ItemSearch_InEnglish_ListsAndWritesTheChosenCode()
        {
            DBL.AppSetting.Expired = false;
            TestDb.AddItem("J1", "عصير");
            DBL.cUserCookie.Lang = 'E';
            cMessenger msg = Search("J1", "", "", 0, grid => Ui.Call(grid.FindForm(), "dgResults_KeyDown", grid, new KeyEventArgs(Keys.Enter)));
            DBL.cUserCookie.Lang = 'A';
            Assert.Equal("J1", msg.Item_Code);
        }

        [Fact]
        public void ItemSearch_GroupsByExpiry()
        {
            DBL.AppSetting.Expired = true;
            int id = TestDb.AddItem("Y1", "زبادي");
            TestDb.Exec("insert into ItemsStock (Item_ID, WH_NO, ISSYEAR, Expired, stock) values (@p0, 1, 2026, 20270101, 4), (@p0, 1, 2026, 20270601, 6)", id);
            cMessenger msg = Search("Y1", "", "", 0, grid =>
            {
                Assert.Equal(2, grid.Rows.Count);
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Expired"].Value.ToString() == "20270601").Cells["ItemCode"];
                Ui.Call(grid.FindForm(), "dgResults_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, grid.CurrentCell.RowIndex));
            });
            Assert.Equal("Y1", msg.Item_Code);
            Assert.Equal(20270601, msg.Expiration);
            DBL.AppSetting.Expired = false;
        }

        [Fact]
        public void LoadItems_ReadsKnownAndQuotedCodes_AndReportsUnknownOnes()
        {
            int a = TestDb.AddItem("A1", "شاي", unitID: 2, qtyInUnit: 12);
            TestDb.Exec("update ItemsTable set ItemBPrice = 1.5 where ID = @p0", a);
            TestDb.AddItem("B,2", "بن");
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "A1,3", "'B,2',4,7.5", "ZZ,1" });
            frmLoadItems frm = Ui.Open(new frmLoadItems());
            Ui.Get<TextBox>(frm, "txtFile").Text = file;
            Ui.Click(frm, "btnLoad");
            Assert.Contains("ZZ", Ui.Get<Label>(frm, "lblMissing").Text);
            Assert.Equal(2, Ui.Get<DataGridView>(frm, "dgItems").Rows.Count);
            Ui.Click(frm, "btnOk");
            Assert.Equal(new[] { "A1", "B,2" }, frm.itms.Select(i => i.ItemCode));
            Entity.item first = frm.itms[0];
            Assert.Equal((3m, 18m, "كرتون", 12), (first.ITMQTY, first.ItemPrice, first.UnitName, first.QtyinUnite));
            Assert.Equal((4m, 7.5m), (frm.itms[1].ITMQTY, frm.itms[1].ItemPrice));
        }

        [Fact]
        public void ParseGS1_BracketedRawAndPlainCodes()
        {
            RSDLib.Entity.GS1 bracketed = RSDLib.DBL.Tools.ParseGS1("(01)06281000000002(17)270131(10)LOT7");
            Assert.Equal(("06281000000002", "20270131"), (bracketed.GTIN, bracketed.XD));
            RSDLib.Entity.GS1 raw = RSDLib.DBL.Tools.ParseGS1("0106281000000002" + "10AB12" + (char)29 + "17260615");
            Assert.Equal(("06281000000002", "20260615"), (raw.GTIN, raw.XD));
            Assert.Null(RSDLib.DBL.Tools.ParseGS1("6281000000002"));
            Assert.Null(RSDLib.DBL.Tools.ParseGS1("(01)123"));
        }

        [Fact]
        public void StockTrans_PrintsATwoPageDocumentToThePdfPrinter()
        {
            Entity.TransactionsHD hd = new Entity.TransactionsHD { Operation_ID = 18, Transaction_No = 42, Transaction_Dates = 20260105, Tim = "10:30", Tr_Note = "1", Transaction_Title = "توريد" };
            List<Entity.TransactionDT> lines = Enumerable.Range(1, 60).Select(n => new Entity.TransactionDT { Item_Code = "C" + n, ItemDescription = "صنف", UnitName = "حبة", Item_qty = 2, Item_Cost = 1.25m, Item_Total = 2.5m }).ToList();
            string text = Printer.PrintToPdfText(new DBL.Printing.Invoice.StockTrans { TrHD = hd, PrinterName = "PDF" }, p => p.Print(lines));
            Assert.Equal(2, text.Count(c => c == '\f'));
            Assert.Contains("2026/01/05", text);
            Assert.Contains("C60", text);
            Assert.Contains("150.00", text);
        }

        [Fact]
        public void DateTimeControl_GivesBackTheDateAndTime_InBothCalendars()
        {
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
