using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DBL.Printing;
using ZalveRix.CustomControl;

namespace ZalveRix
{
    /// <summary>
    /// The frame of the report screens: the print, export and exit buttons, the from/to dates the
    /// derived forms hand in, and the grid, title, period and summary lines they fill to print.
    /// </summary>
    public partial class rptParent : Form
    {
        protected DateControl dtFrom;
        protected DateControl dtTo;

        public rptParent()
        {
            InitializeComponent();
        }

        protected DataGridView _dgResult { get; set; }
        protected string ReportTitle { get; set; }
        protected string ReportPeriod { get; set; }
        protected bool SummaryBox { get; set; }
        protected List<TablePrinting.SummaryLine> SummLines { get; set; }

        /// <summary>True when both date boxes hold valid dates and From is not after To.</summary>
        protected bool FValidate()
        {
            if (dtFrom == null || dtTo == null)
                return false;
            int from = dtFrom.Validate(), to = dtTo.Validate();
            return from == 0 && to == 0 && dtFrom.getDateAsInt() <= dtTo.getDateAsInt();
        }

        protected bool IsInDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;
        }

        private bool HasReport()
        {
            if (_dgResult != null && _dgResult.Rows.Cast<DataGridViewRow>().Any(r => !r.IsNewRow))
                return true;
            MessageBox.Show("لا توجد بيانات للطباعة، الرجاء تنفيذ التقرير أولاً", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>The report as a print job: title, period, the grid's table and the summary lines.</summary>
        internal TablePrinting PrintJob()
        {
            return new TablePrinting(_dgResult, ReportTitle, ReportPeriod, SummLines, SummaryBox);
        }

        /// <summary>Writes the grid's visible columns, with their header texts, as CSV (UTF-8 with BOM).</summary>
        internal void Export(string file)
        {
            List<DataGridViewColumn> columns = _dgResult.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            StringBuilder csv = new StringBuilder();
            csv.AppendLine(string.Join(",", columns.Select(c => Csv(c.HeaderText))));
            foreach (DataGridViewRow row in _dgResult.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
                csv.AppendLine(string.Join(",", columns.Select(c => Csv(Convert.ToString(row.Cells[c.Index].FormattedValue)))));
            File.WriteAllText(file, csv.ToString(), new UTF8Encoding(true));
        }

        private static string Csv(string value)
        {
            value = value ?? "";
            return value.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!HasReport())
                return;
            PrintDocument doc = PrintJob().Document;
            doc.PrintController = new StandardPrintController();
            doc.Print();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!HasReport())
                return;
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = (ReportTitle ?? "report") + ".csv" })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    Export(dlg.FileName);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
