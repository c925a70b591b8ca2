/*
 * Shows item sales in a grid, either for one supplier over a date range or for one purchase
 * invoice number. The ckSupplier check box picks the mode by swapping which input panel is
 * visible. Both search buttons validate the inputs, fetch a DataTable from getItemsReport and bind
 * it to dgResult. They then sum its Profit column into txtTotal, hide and relabel columns, and
 * hand title, period and a summary line to the base class for printing. Cal_Total must run before
 * PreparePrinting, because the summary line copies txtTotal.Text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalveRix.DB;
using ZalveRix.Accounts;
using DBL.Printing;
namespace ZalveRix.Reports
{
    public partial class frmSupItems : rptParent
    {
        DataTable dtResult;
        public frmSupItems()
        {
            InitializeComponent();
            // Points the base class's date fields at this form's own date controls, so code in
            // rptParent reads the same controls the user edits; this must come after
            // InitializeComponent creates them.
            base.dtFrom = this.dtFrom;
            base.dtTo = this.dtTo;
        }

        DBL.Tools.cTools TooObj = new DBL.Tools.cTools();
        ZalveRix.DB.cAccounts dbAcc = new cAccounts();

        /// <summary>
        /// Set either by the supplier list dialog or by parsing the combo's selected value in
        /// btnSearch_Click.
        /// </summary>
        int Sup_ID = 0;
        private void frmSupItems_Load(object sender, EventArgs e)
        {
            Fill_Supplier();
        }

        private void Fill_Supplier()
        {
            cmbSupplier.DataSource = dbAcc.lstAccountByDesc(1);
            cmbSupplier.DisplayMember = "Account_Name";
            cmbSupplier.ValueMember = "Account_ID";
        }

        private void btnSupList_Click(object sender, EventArgs e)
        {
            frmLists frm = new frmLists(1);
            frm.ShowDialog();
            // The combo selection changes only when the dialog reports a positive account id;
            // otherwise it is left as it was.
            if (frm.Acc_ID > 0)
            {
                Sup_ID = frm.Acc_ID;
                cmbSupplier.SelectedValue = frm.Acc_ID;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        { this.Close(); }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (FValidate())
            {
                int From = 0;
                int To = 0;
                From = this.dtFrom.getDateAsInt();
                To = this.dtTo.getDateAsInt();
                // A value that does not parse as an integer leaves Sup_ID at 0, which is then
                // passed on as the supplier argument.
                Int32.TryParse(cmbSupplier.SelectedValue.ToString(), out Sup_ID);
                dtResult = new DAL.Reports.Sales().getItemsReport(From, To, ZalveRix.cUserCookie.Year, Sup_ID, 0, ZalveRix.cUserCookie.componyInfo.ID, 0);
                dgResult.DataSource = dtResult;
                Cal_Total();
                Format_DG();
                PreparePrinting();
            }
        }

        private bool FValidate()
        {
            int Wrong = 0;
            // The supplier combo is checked only in supplier mode, while both date controls are
            // checked in either mode. Each check adds its result to Wrong, and any nonzero sum
            // blocks the search.
            if(ckSupplier.Checked)
                Wrong += TooObj.Validate_Control(cmbSupplier);
            Wrong += dtFrom.Validate();
            Wrong += dtTo.Validate();
            if (Wrong == 0)
                return true;
            else
                return false;
        }

        private void Cal_Total()
        {
            decimal total;
            total = 0;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                // Each row's Profit is read as text and parsed. For example, profits of 10.5 and 2
                // give 12.5, shown with two decimals and group separators by the n2 format.
                total = total + decimal.Parse(dtResult.Rows[i]["Profit"].ToString());
            }
            txtTotal.Text = String.Format("{0:n2}", total);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int InvID =0;
            if(FValidate())
            {
                // Text that does not parse leaves InvID at 0.
                Int32.TryParse(txtInvNo.Text,out InvID);
                // Unlike the supplier search, this call passes 0 for both dates and the supplier
                // and puts the invoice number in the last argument.
                dtResult = new DAL.Reports.Sales().getItemsReport(0, 0, ZalveRix.cUserCookie.Year, 0, 0, ZalveRix.cUserCookie.componyInfo.ID, InvID);
                dgResult.DataSource = dtResult;
                Cal_Total();
                Format_DG();
                PreparePrinting();
            }
            
        }

        private void ckSupplier_CheckedChanged(object sender, EventArgs e)
        {
            if(ckSupplier.Checked)
            {
                pnlSupplier.Visible = true;
                pnlInv.Visible = false;
            }
            else
            {
                pnlSupplier.Visible = false;
                pnlInv.Visible = true;
            }
        }
        private void PreparePrinting()
        {
            _dgResult = dgResult;
            if (ckSupplier.Checked)
            {
                ReportTitle = "تقرير مبيعات اصناف " + cmbSupplier.Text;
                // The integer date gets dashes from the custom format, so an eight-digit value
                // such as 12345678 prints as 1234-56-78.
                ReportPeriod = "خلال الفترة " + dtFrom.getDateAsInt().ToString("####-##-##") + " - " + dtTo.getDateAsInt().ToString("####-##-##");
            }
            else
            {
                ReportTitle = "تقرير مبيعات اصناف";
                ReportPeriod = "فاتورة شراء رقم " + txtInvNo.Text;
            }
            List<TablePrinting.SummaryLine> summ = new List<TablePrinting.SummaryLine>();
            Font fnt = new Font("Times New Roman", 12, FontStyle.Bold);

            summ.Add(new TablePrinting.SummaryLine()
            {
                Line = "الإجمالي : " + this.txtTotal.Text,
                fnt = fnt
            });
            // Replaces the base class's summary lines with this single bold total line.
            SummLines = summ;
        }
        private void Format_DG()
        {
            // Expects these column names in the result table; it runs after binding, because the
            // grid creates its columns from the DataTable.
            dgResult.Columns["SupplierID"].Visible = false;
            dgResult.Columns["VAT_Amount"].Visible = false;
            dgResult.Columns["TotalAmount"].Visible = false;

            dgResult.Columns["ItemCode"].HeaderText = "كود";
            dgResult.Columns["ItemCode"].Width = 100;

            dgResult.Columns["ItemDescription"].HeaderText = "الوصف";
            dgResult.Columns["ItemDescription"].Width = 230;

            dgResult.Columns["Item_Price"].HeaderText = "السعر";
            dgResult.Columns["Item_Price"].Width = 65;

            dgResult.Columns["SQty"].HeaderText = "مباعة";
            dgResult.Columns["SQty"].Width = 65;

            dgResult.Columns["RQty"].HeaderText = "مرتجع";
            dgResult.Columns["RQty"].Width = 65;

            dgResult.Columns["NetQty"].HeaderText = "=";
            dgResult.Columns["NetQty"].Width = 100;

            dgResult.Columns["TotalDiscount"].HeaderText = "الخصم";
            dgResult.Columns["TotalDiscount"].Width = 65;
            dgResult.Columns["TotalDiscount"].DefaultCellStyle.Format = "N2";

            dgResult.Columns["NetAmount"].HeaderText = "المبيعات";
            dgResult.Columns["NetAmount"].Width = 65;
            dgResult.Columns["NetAmount"].DefaultCellStyle.Format = "N2";

            dgResult.Columns["TotalCost"].HeaderText = "التكلفة";
            dgResult.Columns["TotalCost"].Width = 65;
            dgResult.Columns["TotalCost"].DefaultCellStyle.Format = "N2";

            dgResult.Columns["Profit"].HeaderText = "الربح";
            dgResult.Columns["Profit"].Width = 65;
            dgResult.Columns["Profit"].DefaultCellStyle.Format = "N2";

        }

    }
}
