/*
 * Opens the main window as user 1 on a fresh test database and clicks every entry under each top
 * menu in turn. Each click must open a visible screen inside the main window, and the screen
 * titles must follow menu order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalveRix;

namespace Program.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainMenu_OpensEachScreenInsideTheMainWindow()
        {
            TestDb.Create();
            new DBL.cUserCookie().Load(1);
            frmMain main = Ui.Open(new frmMain());
            ToolStripMenuItem[] entries = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>()).ToArray();
            string[] titles = entries.Select(entry =>
            {
                Ui.WithDialogs(entry.PerformClick);
                Form screen = main.ActiveMdiChild;
                Assert.True(screen.Visible && screen.MdiParent == main);
                return screen.Text;
            }).ToArray();
            Assert.Equal(new[] { "البحث عن مورد", "تحميل فاتورة", "تحميل فاتورة", "سند إدخال مخزون", "سند صرف  مخزون", "محاضر الجرد اليدوية",
                "تقرير مندوب", "مبيعات الفئات", "أرباح الفواتير", "تقرير الفواتير والسندات", "رصيد المخزون", "تقرير مبيعات اصناف مورد" }, titles);
            // Two entries share the invoice-loading title, yet twelve distinct children remain, so
            // each click opened its own form rather than reusing one.
            Assert.Equal(12, main.MdiChildren.Distinct().Count());
            main.Close();
        }
    }
}
