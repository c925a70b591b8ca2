/*
 * Tests for the salesman report form and for `DateControl`, plus `Printer`, a helper that prints
 * through the PDF printer and reads back the text. The constructor adds two salesmen and documents
 * built by `Doc`, which sets the salesman and header tax in the insert and a VAT only on each
 * document's first line. Tests pick the salesman through the list dialog, run the detailed and
 * summary views, and check the totals, the empty period, and refusals before a run. They check
 * printing by counting pages in the PDF text, exporting by reading the written file, and date
 * checks through `FValidate`.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveRix.CustomControl;
using ZalveRix.GUI.SALESMAN;

namespace Program.Tests
{
    public class SalesmanReportTests
    {
        public SalesmanReportTests()
        {
            TestDb.Create();
            TestDb.Exec("insert into SalesmenTable values (1, 'أحمد علي'), (2, 'خالد سعيد')");
            int item = TestDb.AddItem("S1", "شاي");
            // Salesman 1's January documents are cash sale 1 (2×50 − 2×5 = 90), credit sale 2
            // (4×50 = 200, TAX1 10) and return 1 (40, shown as −40). VAT is 13.5, 30 and 6.
            Doc(3, 1, 20260105, 1, 0, 13.5m, (item, 2, 50, 5, 30));
            Doc(7, 2, 20260110, 1, 10, 30, (item, 4, 50, 0, 30));
            Doc(4, 1, 20260112, 1, 0, 6, (item, 1, 40, 0, 30));
            // The March sale and salesman 2's sale fall outside what the tests pick.
            Doc(3, 3, 20260301, 1, 0, 0, (item, 1, 50, 0, 30));
            Doc(3, 4, 20260106, 2, 0, 0, (item, 1, 50, 0, 30));
        }

        internal static void Doc(int op, int no, int date, int salesman, decimal tax1, decimal vat, params (int, decimal, decimal, decimal, decimal)[] lines)
        {
            // `tax1` is written with the invariant culture, so the SQL text always gets a dot as
            // decimal separator.
            int id = TestDb.AddDocument(op, no, date, ", SALCODE, TAX1AMT", ", " + salesman + ", " + tax1.ToString(System.Globalization.CultureInfo.InvariantCulture), lines);
            TestDb.Exec("update TransactionsDetailsTable set VATAMT = @p1 where Transaction_ID = @p0 and INVLN = 1", id, vat);
        }

        private static frmReport OpenReport(int from, int to)
        {
            frmReport frm = Ui.Open(new frmReport());
            Ui.Get<DateControl>(frm, "dtFrom").Date = DateTime.ParseExact(from.ToString(), "yyyyMMdd", null);
            Ui.Get<DateControl>(frm, "dtTo").Date = DateTime.ParseExact(to.ToString(), "yyyyMMdd", null);
            return frm;
        }

        private static void PickSalesman(frmReport frm, string keyword)
        {
            // Opens the list behind this button, searches it for the keyword, and picks the match
            // into the salesman boxes.
            Ui.Pick(frm, "btnListSALESMAN", keyword);
        }

        private static string Text(frmReport frm, string box) => Ui.Get<TextBox>(frm, box).Text;

        [Fact]
        public void DetailedAndSummary_RowsAndTotals()
        {
            frmReport frm = OpenReport(20260101, 20260131);
            PickSalesman(frm, "أحمد");
            Assert.Equal("أحمد علي", Ui.Get<TextBox>(frm, "txtSALNAME").Text);
            Ui.Click(frm, "btnShow");
            DataGridView grid = Ui.Get<DataGridView>(frm, "dgResult");
            Assert.Equal(new[] { "1", "2", "1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["INVNO"].Value.ToString()));
            // A return's total is negative, so it counts against the sum.
            Assert.Equal(new[] { 90m, 200m, -40m }, grid.Rows.Cast<DataGridViewRow>().Select(r => (decimal)r.Cells["Total"].Value));
            Assert.Equal("مرتجع مبيعات نقدية", grid.Rows[2].Cells["MOVMNT"].Value);
            // Total 90+200−40 = 250. VAT 13.5+30−6 = 37.5. Net 250+10+37.5 = 297.5.
            Assert.Equal(250m.ToString("n"), Text(frm, "txtTotal"));
            Assert.Equal(10m.ToString("n"), Text(frm, "txtTAX1"));
            Assert.Equal(37.5m.ToString("n"), Text(frm, "txtVAT"));
            Assert.Equal(297.5m.ToString("n"), Text(frm, "txtNet"));

            Ui.Get<RadioButton>(frm, "rdSummary").Checked = true;
            Ui.Click(frm, "btnShow");
            // The summary gives one row per movement, with totals summed by movement, and the net
            // is unchanged.
            Assert.Equal(new[] { "مبيعات نقدية", "مرتجع مبيعات نقدية", "مبيعات آجلة" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MOVMNT"].Value.ToString()));
            Assert.Equal(new[] { 90m, -40m, 200m }, grid.Rows.Cast<DataGridViewRow>().Select(r => (decimal)r.Cells["Total"].Value));
            Assert.Equal(297.5m.ToString("n"), Text(frm, "txtNet"));

            // A period with no documents empties the grid and the totals.
            Ui.Get<DateControl>(frm, "dtFrom").Date = new DateTime(2026, 11, 1);
            Ui.Get<DateControl>(frm, "dtTo").Date = new DateTime(2026, 11, 30);
            Ui.Click(frm, "btnShow");
            Assert.Empty(grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal(new[] { 0m.ToString("n"), 0m.ToString("n"), 0m.ToString("n"), 0m.ToString("n") }, new[] { "txtTotal", "txtTAX1", "txtVAT", "txtNet" }.Select(b => Text(frm, b)));
            frm.Close();
        }

        [Fact]
        public void ShowBeforeASalesmanIsPicked_LeavesTheGrid()
        {
            frmReport frm = OpenReport(20260101, 20260131);
            Ui.Click(frm, "btnShow");
            // With no salesman picked, Show does not bind the grid and leaves the totals blank.
            Assert.Null(Ui.Get<DataGridView>(frm, "dgResult").DataSource);
            Assert.Equal("", Text(frm, "txtTotal"));
            frm.Close();
        }

        [Fact]
        public void PrintAndExport_SayNothingToPrintBeforeARun()
        {
            frmReport frm = OpenReport(20260101, 20260131);
            List<Form> dialogs = Ui.WithDialogs(() => { Ui.Click(frm, "btnPrint"); Ui.Click(frm, "btnExport"); });
            // Each button shows one message box while there is nothing to print.
            Assert.Equal(2, dialogs.Count);
            frm.Close();
        }

        [Fact]
        public void Print_SendsTitlePeriodRowsAndSummaryToThePrinter()
        {
            // Sixty one-line credit sales (numbers 10 to 69) make the report run past one page.
            for (int n = 10; n < 70; n++)
                Doc(7, n, 20260120, 1, 0, 0, (1, 1, 10, 0, 5));
            frmReport frm = OpenReport(20260101, 20260131);
            PickSalesman(frm, "أحمد");
            Ui.Click(frm, "btnShow");

            // The PDF's text layer keeps the title's first words, the period and the cells (the
            // Arabic glyphs of bold text come back mangled, so only these are read).
            string text = Printer.PrintToPdfText(frm, f => Ui.WithDialogs(() => Ui.Click(f, "btnPrint")));
            // pdftotext ends each page with a form feed, so two of them mean the printout has two
            // pages.
            Assert.Equal(2, text.Count(c => c == '\f'));
            Assert.Contains("تقرير المندوب", text);
            Assert.Contains("2026/01/01", text);
            Assert.Contains("2026/01/31", text);
            Assert.Contains("-40.00", text);
            // The last added invoice number shows that the second page was printed.
            Assert.Contains("69", text);
            frm.Close();
        }

        [Fact]
        public void Export_WritesHeaderTextsAndRows()
        {
            frmReport frm = OpenReport(20260101, 20260131);
            PickSalesman(frm, "أحمد");
            Ui.Click(frm, "btnShow");
            string file = Path.GetTempFileName();
            frm.Export(file);
            string[] lines = File.ReadAllLines(file);
            // The file starts with the UTF-8 byte order mark.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, File.ReadAllBytes(file).Take(3));
            Assert.Equal("العملية,الرقم,التاريخ,المبلغ,ضريبة ق.م", lines[0]);
            // The header line and the three January documents make four lines.
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("مبيعات نقدية,1,2026/01/05,", lines[1]);
            frm.Close();
        }

        [Fact]
        public void FValidate_RefusesFromAfterToAndMalformedDates()
        {
            frmReport frm = OpenReport(20260201, 20260131);
            // From February 1 to January 31 is refused. Once From is moved back, the same check
            // passes.
            Assert.False((bool)Ui.Call(frm, "FValidate"));
            Ui.Get<DateControl>(frm, "dtFrom").Date = new DateTime(2026, 1, 1);
            Assert.True((bool)Ui.Call(frm, "FValidate"));
            // Text typed straight into the inner box that cannot be read as a date is refused.
            Ui.Get<DateControl>(frm, "dtTo").Controls[0].Text = "2026/13/45";
            Assert.False((bool)Ui.Call(frm, "FValidate"));
            frm.Close();
        }

        [Fact]
        public void DateControl_HijriShowsTheSameGregorianDate()
        {
            DateControl box = new DateControl();
            // A new control starts on today's date.
            Assert.Equal(int.Parse(DateTime.Today.ToString("yyyyMMdd")), box.getDateAsInt());
            box.Date = new DateTime(2026, 3, 15);
            box.CalenderType = 'H';
            // With the Hijri calendar, the same day shows a Hijri year, while `getDateAsInt` still
            // gives the Gregorian yyyyMMdd.
            Assert.StartsWith("1447/", box.Controls[0].Text);
            Assert.Equal(20260315, box.getDateAsInt());
            Assert.Equal(0, box.Validate());
        }
    }

    /// <summary>Prints through the PDF printer (cups-pdf) and gives the text of the PDF it makes.</summary>
    public static class Printer
    {
        /// <summary>
        /// Runs print (which prints to the PDF printer) and gives the text of the PDF it makes: a file
        /// that was not there before, once its size has stopped changing.
        /// </summary>
        public static string PrintToPdfText<T>(T job, Action<T> print)
        {
            // The folders the PDF printer may write to. Those that do not exist are skipped.
            string[] dirs = { "/var/spool/cups-pdf/ANONYMOUS", "/root/PDF", Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/PDF" };
            Func<string[]> pdfs = () => dirs.Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.pdf")).ToArray();
            // Files already there are remembered, so only a file made by this print is read.
            HashSet<string> before = new HashSet<string>(pdfs());
            print(job);
            long size = -1;
            // The folders are polled every 250 ms, up to 240 times (one minute), before giving up.
            for (int i = 0; i < 240; i++)
            {
                System.Threading.Thread.Sleep(250);
                string pdf = pdfs().FirstOrDefault(f => !before.Contains(f));
                if (pdf == null)
                    continue;
                long now = new FileInfo(pdf).Length;
                // A file that is empty or still growing is polled again. It is read only when two
                // polls in a row see the same non-zero size.
                if (now == 0 || now != size)
                {
                    size = now;
                    continue;
                }
                // pdftotext writes the text to standard output, given by "-".
                Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // If pdftotext fails, for example on a file that is not complete, polling goes on.
                if (p.ExitCode == 0)
                    return text;
            }
            throw new TimeoutException("The PDF printer made no file.");
        }
    }
}
