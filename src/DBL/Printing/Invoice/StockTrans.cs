/*
 * Prints a stock document as a right-to-left table that runs across as many pages as it needs.
 * BeginPrint resets the line cursor and resolves the operation and warehouse names once. Each
 * PrintPage call draws the title block and the column headers, then draws lines until the page is
 * full. nextLine carries the position between pages, and the grand total is drawn only on the last
 * page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace DBL.Printing.Invoice
{
    /// <summary>
    /// A stock document on paper: the operation's title, number, date and time, warehouse and
    /// title text, then the lines (code, description, unit, quantity, cost, total) and the total.
    /// </summary>
    public class StockTrans : cPrintInvoice
    {
        /// <summary>
        /// Widths are fractions of the margin width and add up to exactly 1.0; the first entry is
        /// drawn at the right edge.
        /// </summary>
        private static readonly (string header, float width)[] Columns =
            { ("الكود", 0.15f), ("الوصف", 0.35f), ("الوحدة", 0.1f), ("الكمية", 0.12f), ("التكلفة", 0.13f), ("الإجمالي", 0.15f) };
        private readonly Font titleFont = new Font("Times New Roman", 16, FontStyle.Bold);
        private readonly Font font = new Font("Times New Roman", 11);
        private static readonly Font headerFont = new Font("Times New Roman", 10, FontStyle.Bold);
        private static readonly Font cellFont = new Font("Times New Roman", 10);
        private int nextLine;
        private string operationName, warehouse;

        /// <summary>Reads the operation's and the warehouse's names once a print.</summary>
        protected override void BeginPrint()
        {
            nextLine = 0;
            // The operation row is the one whose first column equals the header's Operation_ID,
            // and its second column gives the title. With no match, the title is empty.
            DataRow operation = new ZalveRix.DB.cReports().getOperationTitle('A').Rows.Cast<DataRow>()
                .FirstOrDefault(r => Convert.ToInt32(r[0]) == TrHD.Operation_ID);
            operationName = operation?[1].ToString() ?? "";
            // Tr_Note holds the warehouse number as text. Text that is not a number leaves whNo at
            // 0.
            int.TryParse(TrHD.Tr_Note, out int whNo);
            warehouse = new DAL.wherehouses().getList().FirstOrDefault(w => w.wh_no == whNo)?.wh_desc ?? "";
        }

        protected override void PrintPage(PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            // line is the height of one row: the font height plus 8.
            float line = font.GetHeight(g) + 8, y = m.Top;
            TablePrinting.DrawText(g, operationName, titleFont, Brushes.Black, new RectangleF(m.Left, y, m.Width, titleFont.GetHeight(g) + 4), StringAlignment.Center);
            y += titleFont.GetHeight(g) + 10;
            foreach (string text in new[] {
                "الرقم : " + TrHD.Transaction_No + "     التاريخ : " + TrHD.Transaction_Dates.ToString("####/##/##") + "     الوقت : " + TrHD.Tim,
                "المستودع : " + warehouse + "     البيان : " + TrHD.Transaction_Title })
            {
                TablePrinting.DrawText(g, text, font, Brushes.Black, new RectangleF(m.Left, y, m.Width, line), StringAlignment.Near);
                y += line;
            }
            y += 6;
            Row(g, m, y, line, Columns.Select(c => c.header).ToArray(), true);
            y += line;
            // A line is drawn only if a full free row stays below it, which keeps room for the
            // total on the final page.
            while (nextLine < TrDt.Count && y + 2 * line <= m.Bottom)
            {
                Entity.TransactionDT d = TrDt[nextLine++];
                Row(g, m, y, line, new[] { d.Item_Code, d.ItemDescription, d.UnitName, d.Item_qty.ToString("0.###"), d.Item_Cost.ToString("n"), d.Item_Total.ToString("n") }, false);
                y += line;
            }
            // The total sums every line's Item_Total, not just the lines on this page.
            e.HasMorePages = nextLine < TrDt.Count;
            if (!e.HasMorePages)
                TablePrinting.DrawText(g, "الإجمالي : " + TrDt.Sum(d => d.Item_Total).ToString("n"), titleFont, Brushes.Black, new RectangleF(m.Left, y + 6, m.Width, line + 6), StringAlignment.Near);
        }

        private static void Row(Graphics g, Rectangle m, float y, float height, string[] cells, bool header)
        {
            // Cells are placed from the right margin leftwards. Each cell starts at the previous
            // cell's left edge, so column 0 is the rightmost.
            float x = m.Right;
            for (int i = 0; i < Columns.Length; i++)
            {
                RectangleF cell = new RectangleF(x - Columns[i].width * m.Width, y, Columns[i].width * m.Width, height);
                if (header)
                    g.FillRectangle(Brushes.Gainsboro, cell);
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                TablePrinting.DrawText(g, cells[i] ?? "", header ? headerFont : cellFont, Brushes.Black, cell, header ? StringAlignment.Center : StringAlignment.Near);
                x = cell.X;
            }
        }
    }
}
