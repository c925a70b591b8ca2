/*
 * Reports one operation type for one book over a date range, day by day, in a grid with count and
 * total boxes. On load the operation list is bound from cReports, the first book of the selected
 * operation is picked, and the tax and VAT panels are shown only if those settings are on.
 * Changing the operation picks its first book again, and the book button lets the user choose a
 * different one. Search reads both dates as integers and queries only when both dates and the book
 * are positive. It then binds the grid, sums the totals, and fills the print fields of the
 * rptParent base.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CGlobals;
using DBL.Printing;
using DBL.Tools;
using DBL.VAT;
using ZalveRix.DB;
using ZalveRix.GUI.Books;
using ZalveRix.Properties;
using GlobalSettings;
using TAX = DBL.TAX;

namespace ZalveRix.Reports
{
    public partial class frmSalesReport : rptParent
    {
        /// <summary>
        /// The Lang field is set before this body runs, so ChangeLayout can retitle the labels that
        /// InitializeComponent has just created. The form's own date controls are then handed to
        /// the base fields of the same name.
        /// </summary>
        public frmSalesReport()
        {
            InitializeComponent();
            ChangeLayout(Lang);
            base.dtFrom = this.dtFrom;
            base.dtTo = this.dtTo;
        }

        private readonly cSettings dbSetting = null;
        private cReports dbObj;
        private DataTable dt;
        private readonly cTools ToolObj = new cTools();
        private string strOperation;
        private string strFDate;
        private string strTDate;
        private string stAddtess;
        private string stInvocie;
        private string stDate;
        private string stAmount;
        private string stCredit;
        private string stDebit;
        private string stVAT;
        /// <summary>
        /// Zero means no book is chosen, and search skips the query while it stays zero.
        /// </summary>
        private int Book_No = 0;
        private char Lang = DBL.cUserCookie.Lang;
        cBooks BookObj = new cBooks();
        PrintingSetting.cPageDisplay ps = new PrintingSetting.cPageDisplay();

        /// <summary>
        /// These are dates as returned by DateControl.getDateAsInt, read as eight digits by the
        /// masks below; for example, 12345678 formats as "1234/56/78" for the caption and as
        /// "1234-56-78" for printing.
        /// </summary>
        int FDate = 0;
        int TDate = 0;
        private string stTAX = "";

        /// <summary>
        /// Column 0 of the operation table is the value used as the movement id, and column 1 is
        /// the text shown. The cReports instance is dropped here, and search creates a new one.
        /// </summary>
        private void frmSalesReport_Load(object sender, EventArgs e)
        {
            dbObj = new cReports();

            var dtOperations = dbObj.getOperationTitle(Lang);

            cmbOperations.DataSource = dtOperations;
            cmbOperations.DisplayMember = dtOperations.Columns[1].ColumnName;
            cmbOperations.ValueMember = dtOperations.Columns[0].ColumnName;
            dbObj = null;
            ps.LinesInPage = 27;

            // Runs after binding so that a book matching the first operation is ready before any
            // search.
            Select_First_Book();

            if (TAX.get().ISTAX) pnlTAX1.Visible = true; else pnlTAX1.Visible = false;
            if (VATOBJ.ISVAT) pnlVAT.Visible = true; else pnlVAT.Visible = false;
        }

        private void btnBook_Click(object sender, EventArgs e)
        {
            Open_Books();
        }

        /// <summary>
        /// Only a returned book number greater than zero is adopted, so closing the list without a
        /// choice keeps the current book. The modal form is disposed after ShowDialog returns.
        /// </summary>
        private void Open_Books()
        {
            var frm = new frmlstBook();
            frm.MOVMNT = int.Parse(cmbOperations.SelectedValue.ToString());
            frm.ShowDialog();
            if (frm.BOOKNO > 0)
            {
                Book_No = frm.BOOKNO;
                txtBook.Text = Book_No.ToString();
            }
            frm.Dispose();
        }

        /// <summary>
        /// A selected value that fails to parse is swallowed and leaves movment at 0. In that case
        /// Book_No and txtBook keep their earlier values.
        /// </summary>
        private void Select_First_Book()
        {
            int movment = 0;
            try
            {
                movment = int.Parse(cmbOperations.SelectedValue.ToString());
            }
            catch
            { }
            if (movment > 0)
            {
                var dt = BookObj.Get_First_Books(movment);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Takes the ID of the first returned row; if it does not parse, TryParse sets
                    // Book_No to 0.
                    int.TryParse(dt.Rows[0]["ID"].ToString(), out Book_No);
                    txtBook.Text = Book_No.ToString();
                }
                else
                {
                    // An operation with no books leaves none chosen, so the search skips the query.
                    Book_No = 0;
                    txtBook.Text = "";
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (FValidate())
            {

                dbObj = new cReports();
                // The caption and the two formatted dates are built before the query, whatever its
                // outcome.
                strOperation = cmbOperations.Text + " دفتر رقم " + txtBook.Text;
                FDate = dtFrom.getDateAsInt();
                TDate = dtTo.getDateAsInt();
                strFDate = string.Format("{0:####/##/##}", FDate);
                strTDate = string.Format("{0:####/##/##}", TDate);

                dt = null;
                try
                {
                    // Any exception from the query is swallowed, leaving dt null so the grid is
                    // cleared.
                    if (FDate > 0 && TDate > 0 && Book_No > 0)
                        dt = dbObj.getOperationSummary(int.Parse(cmbOperations.SelectedValue.ToString()), FDate, TDate, Book_No);
                }
                catch { }
                // When no search ran, dt is null, and the grid and totals are emptied below.
                if (dt != null && dt.Rows.Count > 0)
                {
                    dg.DataSource = dt;

                    // The summary must contain columns named Transaction_Dates, Amount, VAT and
                    // TAX1AMT, because each is looked up by name.
                    dg.Columns["Transaction_Dates"].HeaderText = stDate;
                    dg.Columns["Transaction_Dates"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dg.Columns["Transaction_Dates"].DefaultCellStyle.Format = "####/##/##";
                    dg.Columns["Amount"].HeaderText = stAmount;
                    dg.Columns["Amount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dg.Columns["Amount"].DefaultCellStyle.Format = "n";
                    // VAT and tax columns are hidden rather than removed when disabled, so
                    // Calc_Transaction can still read them by name.
                    dg.Columns["VAT"].Visible = VATOBJ.ISVAT;
                    dg.Columns["VAT"].HeaderText = stVAT;
                    dg.Columns["VAT"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dg.Columns["VAT"].DefaultCellStyle.Format = "n";

                    dg.Columns["TAX1AMT"].Visible = TAX.get().ISTAX;
                    dg.Columns["TAX1AMT"].HeaderText = stTAX;
                    dg.Columns["TAX1AMT"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dg.Columns["TAX1AMT"].DefaultCellStyle.Format = "n";

                    // Totals must be filled before PreparePrinting, which copies them into the
                    // summary line.
                    Calc_Transaction();

                    PreparePrinting();
                }
                else
                {
                    try
                    {
                        // Unbinding empties the grid, so Calc_Transaction then sets the count to
                        // "0" and every total to zero.
                        dg.DataSource = null;
                        Calc_Transaction();
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Counts grid rows; because user row adding is off, no blank new-row is included. Each
        /// row's three values are parsed and summed inside one try, so if one value fails to parse,
        /// the values after it in that row are not added. For example, rows with Amount 100 and 50
        /// and VAT 15 and 7.5 give totals of 150 and 22.5, shown with the "n" number format.
        /// </summary>
        private void Calc_Transaction()
        {
            if (dg.Rows.Count > 0)
                txtTransactionNo.Text = dg.Rows.Count.ToString();
            else
                txtTransactionNo.Text = "0";
            decimal t1 = 0; decimal vat1 = 0; decimal tax1 = 0;

            for (int i = 0; i < dg.Rows.Count; i++)
            {
                try
                {
                    t1 = t1 + decimal.Parse(dg["Amount", i].Value.ToString());
                    vat1 = vat1 + decimal.Parse(dg["VAT", i].Value.ToString());
                    tax1 = tax1 + decimal.Parse(dg["TAX1AMT", i].Value.ToString());
                }
                catch { }
            }
            txtTransactionTotal.Text = string.Format("{0:n}", t1);
            txtVATTOTAL.Text = string.Format("{0:n}", vat1);
            txtTAX1Total.Text = string.Format("{0:n}", tax1);



        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches on the user cookie language: 'A' gives right-to-left layout with Arabic headers
        /// and 'E' gives left-to-right with English headers. Any other value leaves the header
        /// strings unset.
        /// </summary>
        private void ChangeLayout(char Lang)
        {
            ChangeLanguage(Lang);

            switch (DBL.cUserCookie.Lang)
            {
                case 'A':
                    this.RightToLeftLayout = true;
                    this.RightToLeft = RightToLeft.Yes;
                    this.stAddtess = "العنوان";
                    this.stInvocie = "الفاتورة";
                    this.stDate = "التاريخ";
                    this.stAmount = "المبلغ";
                    this.stCredit = "مدين";
                    this.stDebit = "دائن";
                    this.stVAT = "ضريبة ق.م";
                    stTAX = "ضريبة 1";
                    break;
                case 'E':
                    this.RightToLeftLayout = false;
                    this.RightToLeft = RightToLeft.No;
                    this.stAddtess = "Address";
                    this.stInvocie = "Invoice";
                    this.stDate = "Date";
                    this.stAmount = "Amount";
                    this.stCredit = "Credit";
                    this.stDebit = "Debit";
                    this.stVAT = "VAT";
                    stTAX = "TAX 1";
                    break;
            }
        }

        private void ChangeLanguage(char Lang)
        {
            switch (DBL.cUserCookie.Lang)
            {
                case 'A':
                    this.Text = "تقرير الفواتير والسندات";
                    lblFrom.Text = "من";
                    lblTo.Text = "إلى";
                    this.lblTransactionNo.Text = "عدد العمليات";
                    this.lblTransactionTotal.Text = "إجمالي العمليات";
                    this.lblOperationType.Text = "نوع العملية";
                    break;
                case 'E':
                    this.Text = "Transaction Reports";
                    lblFrom.Text = "From";
                    lblTo.Text = "To";
                    this.lblOperationType.Text = "Operation Type";
                    this.lblTransactionNo.Text = "Transaction Count";
                    this.lblTransactionTotal.Text = "Transaction Total";
                    break;
            }
        }

        /// <summary>
        /// Keeps the chosen book tied to the newly selected operation.
        /// </summary>
        private void cmbOperations_SelectedIndexChanged(object sender, EventArgs e)
        {
            Select_First_Book();
        }

        /// <summary>
        /// Fills the base class print fields: title, period, the grid to print, and one summary
        /// line. The tax and VAT parts are added to the summary line only when each is enabled,
        /// matching the visible panels.
        /// </summary>
        void PreparePrinting()
        {
            ReportTitle = "إجمالي " + this.cmbOperations.Text + " بالأيام";
            ReportPeriod = "الفترة " + FDate.ToString("####-##-##") + " - " + TDate.ToString("####-##-##");
            _dgResult = dg;
            SummaryBox = true;
            Font fnt = new Font("Times New Roman", 12, FontStyle.Bold);
            string sumLine = " عدد العمليات : " + this.txtTransactionNo.Text +
                             "   إجمالي العمليات : " + this.txtTransactionTotal.Text + " ";

            if (TAX.get().ISTAX)
                sumLine += " ضريبة1  : " + this.txtTAX1Total.Text + " ";
            if (VATOBJ.ISVAT)
                sumLine += " ضريبة ق.م  : " + this.txtVATTOTAL.Text + " ";

            SummLines = new List<TablePrinting.SummaryLine>()
            {
                new TablePrinting.SummaryLine
                {
                    Line = sumLine,
                    fnt = fnt,
                }
            };
        }
    }
}
