using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DBL.Printing
{
    /// <summary>
    /// Prints a grid as a report: the title and period on top, the visible columns with their
    /// header texts and cell formats as a table over as many pages as the rows need, then the
    /// summary lines, each in its font, framed when asked.
    /// </summary>
    public class TablePrinting
    {
        public class SummaryLine
        {
            public string Line { get; set; }
            public Font fnt { get; set; }
        }

        private readonly DataGridView grid;
        private readonly string title, period;
        private readonly List<SummaryLine> summary;
        private readonly bool summaryBox;
        private readonly Font titleFont = new Font("Times New Roman", 16, FontStyle.Bold);
        private readonly Font headerFont = new Font("Times New Roman", 11, FontStyle.Bold);
        private readonly Font cellFont = new Font("Times New Roman", 10);
        private int nextRow;
        private bool summaryPending;

        public TablePrinting(DataGridView grid, string title, string period, List<SummaryLine> summary, bool summaryBox)
        {
            this.grid = grid;
            this.title = title ?? "";
            this.period = period ?? "";
            this.summary = summary ?? new List<SummaryLine>();
            this.summaryBox = summaryBox;
            Document = new PrintDocument { DocumentName = this.title };
            Document.BeginPrint += (s, e) => { nextRow = 0; summaryPending = false; };
            Document.PrintPage += PrintPage;
        }

        public PrintDocument Document { get; }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            float y = m.Top;
            DrawText(g, title, titleFont, Brushes.Black, new RectangleF(m.Left, y, m.Width, titleFont.GetHeight(g) + 4), StringAlignment.Center);
            y += titleFont.GetHeight(g) + 4;
            DrawText(g, period, headerFont, Brushes.Black, new RectangleF(m.Left, y, m.Width, headerFont.GetHeight(g) + 4), StringAlignment.Center);
            y += headerFont.GetHeight(g) + 10;

            // The columns run from the right, as the screens show them, scaled to the page's width.
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            float scale = columns.Count == 0 ? 1 : (float)m.Width / Math.Max(1, columns.Sum(c => c.Width));
            float rowHeight = cellFont.GetHeight(g) + 8;
            float x = m.Right;
            foreach (DataGridViewColumn c in columns)
            {
                float w = c.Width * scale;
                RectangleF cell = new RectangleF(x - w, y, w, rowHeight);
                g.FillRectangle(Brushes.Gainsboro, cell);
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                DrawText(g, c.HeaderText, headerFont, Brushes.Black, cell, StringAlignment.Center);
                x -= w;
            }
            y += rowHeight;

            List<DataGridViewRow> rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
            while (nextRow < rows.Count && y + rowHeight <= m.Bottom)
            {
                x = m.Right;
                foreach (DataGridViewColumn c in columns)
                {
                    float w = c.Width * scale;
                    RectangleF cell = new RectangleF(x - w, y, w, rowHeight);
                    g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                    DrawText(g, Convert.ToString(rows[nextRow].Cells[c.Index].FormattedValue), cellFont, Brushes.Black, cell, StringAlignment.Near);
                    x -= w;
                }
                y += rowHeight;
                nextRow++;
            }
            if (nextRow < rows.Count)
            {
                e.HasMorePages = true;
                return;
            }

            // The summary follows the last row, on a page of its own when it does not fit.
            float needed = summary.Sum(s => (s.fnt ?? cellFont).GetHeight(g) + 6) + 16;
            if (!summaryPending && summary.Count > 0 && y + needed > m.Bottom)
            {
                summaryPending = true;
                e.HasMorePages = true;
                return;
            }
            y += 10;
            float top = y;
            foreach (SummaryLine s in summary)
            {
                Font f = s.fnt ?? cellFont;
                DrawText(g, s.Line, f, Brushes.Black, new RectangleF(m.Left, y, m.Width - 8, f.GetHeight(g) + 4), StringAlignment.Near);
                y += f.GetHeight(g) + 6;
            }
            if (summaryBox && summary.Count > 0)
                g.DrawRectangle(Pens.Black, m.Left, top - 4, m.Width, y - top + 4);
            e.HasMorePages = false;
        }


        /// <summary>
        /// Draws the text in the box, from its right edge (Near, as Arabic reads) or centred. The
        /// text is drawn at a point: text laid out in a rectangle does not reach Mono's printers.
        /// </summary>
        internal static void DrawText(Graphics g, string text, Font font, Brush brush, RectangleF box, StringAlignment align)
        {
            float k = TextScale(g);
            SizeF size = g.MeasureString(text, font);
            float width = size.Width / k, height = size.Height / k;
            float x = align == StringAlignment.Center ? box.X + (box.Width - width) / 2 : box.Right - width - 3;
            g.DrawString(text, font, brush, Math.Max(box.X, x) * k, (box.Y + (box.Height - height) / 2) * k);
        }

        /// <summary>
        /// Under Mono, libgdiplus places and measures text on a printer (not on a preview page) in
        /// points, 1/72 inch, while lines and boxes keep the page's 1/100 inch; text is scaled to meet them.
        /// </summary>
        private static float TextScale(Graphics g)
        {
            return Type.GetType("Mono.Runtime") != null && g.DpiX > 96 ? 0.72f : 1f;
        }
    }
}
