/*
 * Runs an invoice profit report for a date range and invoice type, optionally limited to one
 * salesman. On load, the form fills the type and salesman lists. A search call validates the
 * input, turns the chosen type into an operation code and fetches rows from
 * Profits.ListInvoiceProfit. It then binds the rows to the grid and sums them into the total
 * boxes. When there are rows, it hands the grid, titles and totals to the rptParent printing
 * members and formats the columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZalveRix.DB;
using DBL;
using DAL;
using DAL.Reports;
using ZalveRix.CustomControl;
using Entity;
namespace ZalveRix.Reports
{
    public partial class frmInvProf :rptParent
    {

        System.Data.DataTable dt;
        cReports dbObj = new  cReports();
        DBL.Tools.cTools TooObj = new DBL.Tools.cTools();

        private int Operation_ID = 3;
        char Lang;
        private string strCost;
        private string strSales;
        private string strDiscount;
        private string strNo;
        private string strDate;
        private int LineInPage = 28;


        /// <summary>
        /// Hold the last searched range as integers from getDateAsInt; PreparePrinting reuses them
        /// for the period line, so they must be set before it runs.
        /// </summary>
        private int From = 0;
        private int To = 0;
        List<SALESMAN> lstSalesMan;
        public frmInvProf()
        {
            InitializeComponent();

            Lang = cUserCookie.Lang;
            ChangeLanguage(Lang);
            // Passes the form's own date controls to the base class, which keeps fields with the
            // same names.
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (FValidate())
            {
                From = dtFrom.getDateAsInt();
                To = dtTo.getDateAsInt();
                // The combo index is tied to the item order added in Fill_Types: index 0 sends 3,
                // 1 sends 7, 2 sends 4 and 3 sends 21. If no index matches, Operation_ID keeps its
                // last value, which starts at 3.
                if (cmbInvType.SelectedIndex == 0)
                    Operation_ID = 3;
                else if (cmbInvType.SelectedIndex == 1)
                    Operation_ID = 7;
                else if (cmbInvType.SelectedIndex == 2)
                    Operation_ID = 4;
               else if (cmbInvType.SelectedIndex == 3)
                    Operation_ID = 21;

                Profits ObjRpt = new Profits();

                List<object> lst;
              if (!ckSalesMan.Checked)
                  lst = ObjRpt.ListInvoiceProfit(Operation_ID, From, To);
              else
              {
                  int salecode=0;
                  // If nothing is selected or the value does not parse, salecode stays 0 and 0 is
                  // sent as the salesman code.
                  int.TryParse(Convert.ToString(cmbSalesMan.SelectedValue),out salecode);
                  lst = ObjRpt.ListInvoiceProfit(Operation_ID, From, To,salecode);
              }

              // An empty result shows an empty grid and zero totals, and leaves nothing to print.
              dg.DataSource = lst;
              // Cal_Total must run before PreparePrinting, because the summary line is built from
              // the total text boxes that it fills.
              Cal_Total(lst);
              if (lst!=null && lst.Count>0)
              {
                PreparePrinting();
                Format_DataGrid();
              }
            }
        }
        private void Format_DataGrid()
        {
            // The column names are the property names of the row objects returned by
            // ListInvoiceProfit, so renaming a property there breaks these lookups.
            dg.Columns["MOVMNT"].Visible= false;

            dg.Columns["MOVMNTNAME"].HeaderText = "العملية";
            dg.Columns["MOVMNTNAME"].Width = 85;


            dg.Columns["INVNO"].HeaderText = "الفاتورة";
            dg.Columns["INVNO"].Width = 85;

            dg.Columns["Total"].HeaderText = "المجموع";
            dg.Columns["Total"].Width = 85;


            dg.Columns["Discount"].HeaderText = "الخصم";
            dg.Columns["Discount"].Width = 85;
            dg.Columns["Discount"].DefaultCellStyle.Format ="n";

            dg.Columns["Cost"].HeaderText = "التكلفة";
            dg.Columns["Cost"].Width = 85;
            dg.Columns["Cost"].DefaultCellStyle.Format = "n";

            dg.Columns["Net"].HeaderText = "الصافي";
            dg.Columns["Net"].Width = 85;
            dg.Columns["Net"].DefaultCellStyle.Format = "n";
         
        }

        private void frmInvProf_Load(object sender, EventArgs e)
        {
            Fill_Types();
            Fill_SalesMan();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PreparePrinting()
        {
            _dgResult = dg;
            if(!ckSalesMan.Checked)
            ReportTitle = " ارباح الفواتير " + cmbInvType.Text;
            else
                ReportTitle = " ارباح الفواتير " + cmbInvType.Text +" - "+cmbSalesMan.Text;
     

            // Each integer is formatted with a custom numeric pattern in which '/' is literal, so
            // an eight-digit value prints as four digits, a slash, two digits, a slash and two
            // digits.
            ReportPeriod = "(من " + From.ToString("####/##/##") + " إلى " + To.ToString("####/##/##") + ")";

            SummaryBox = true;
            System.Drawing.Font fdFooter = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold);
            // Builds one bold summary line from the current texts of the four total boxes, so it
            // shows whatever Cal_Total last wrote.
            SummLines = new List<DBL.Printing.TablePrinting.SummaryLine>()
            {
             new DBL.Printing.TablePrinting.SummaryLine(){Line="  المبيعات : "+txtTAmount.Text+"    الخصم : "+txtTDiscount.Text+"   التكلفة : "+txtTCost.Text
                 +" الصافي : "+txtTNet.Text,fnt=fdFooter}
            };

        }

        private void ckSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            if (ckSalesMan.Checked)
                pnlSalesMan.Visible = true;
            else
                pnlSalesMan.Visible = false;
        }

        private void ChangeLanguage(char Lang)
        {
            // The switch reads cUserCookie.Lang. Any value other than 'A' or 'E' leaves the
            // designer's texts in place and leaves the str fields null.
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.RightToLeftLayout = true;
                    this.strNo= "رقم الفاتورة";
                    this.lblInvType.Text = "الفواتير";

                    this.lblFrom.Text="من";
                    this.lblTo.Text="إلى";

                    this.strDiscount = "الخصم";
                    this.strCost = "التكلفة";
                    this.strSales = "المبيعات";
                    this.strDate = "التاريخ";
                    this.Text = "أرباح الفواتير";

                    break;
                case 'E':
                    this.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.Text = "Account List";
                    this.RightToLeftLayout = false;
                    this.strNo= "Invoice No";
                    this.lblInvType.Text = "Invoices";

                    this.lblFrom.Text="from";
                    this.lblTo.Text="to";
                    this.strDiscount = "Discount";
                    this.strCost = "Cost";
                    this.strSales = "Sales";
                    this.strDate = "Dates";
                    this.Text = "Sales Profits";

                    break;

            }
        }

        private void Fill_Types()
        {
            // Any language other than 'A' gets the English items. Both branches add four items in
            // the same order that btnSearch_Click maps to operation codes.
            if (cUserCookie.Lang == 'A')
            {
                cmbInvType.Items.Add("نقدي");
                cmbInvType.Items.Add("آجل");
                cmbInvType.Items.Add("مرتجعات");
                cmbInvType.Items.Add("تحويل للفروع");}
            else
            {
                cmbInvType.Items.Add("Cash");
                cmbInvType.Items.Add("Credit");
                cmbInvType.Items.Add("Return");
                cmbInvType.Items.Add("Branch Transfare");}
            // Selecting the first item matches the initial Operation_ID of 3.
            cmbInvType.SelectedIndex = 0;

        }

        private void Fill_SalesMan()
        {
            SALCODE objSalesMan = new SALCODE();
            lstSalesMan = objSalesMan.List();
            cmbSalesMan.DataSource = lstSalesMan;
            cmbSalesMan.DisplayMember = "SALNAME";
            // btnSearch_Click reads this SALCODE value through SelectedValue and parses it as an
            // int.
            cmbSalesMan.ValueMember = "SALCODE";

        }

        /// <summary>
        /// Sums the Total, Discount, Cost and Net properties of every row and shows each sum with
        /// the "n" format. For example, rows with Total 100 and 50.5 give 150.5, shown with two
        /// decimals and culture group separators.
        /// </summary>
        private void Cal_Total(List<object> lst)
        {
            Decimal Total1 = 0;
            Decimal Discount1 = 0;
            Decimal Cost1 = 0;
            Decimal Net1 = 0;

                foreach (object item in lst)
                {
                    // Each row is read through a dynamic wrapper, and each field is cast to
                    // decimal. A row whose field is missing or not a decimal throws here.
                    dynamic row = DBL.ObjectTools.ToDynamic(item);
                    Total1 += (decimal)row.Total;
                    Discount1 += (decimal)row.Discount;
                    Cost1 += (decimal)row.Cost;
                    Net1 += (decimal)row.Net;
                }
            
                txtTAmount.Text = Total1.ToString("n");
                txtTDiscount.Text = Discount1.ToString("n");
                txtTCost.Text = Cost1.ToString("n");
                txtTNet.Text = Net1.ToString("n");
     
        }

    }

}
