/*
 * Builds a sales report for one chosen item group over a date range, as a grid with a final totals
 * row. The user picks a group through a list dialog, which sets the group id and name fields. The
 * Show button runs the inherited FValidate and then Generate, which fetches rows, signs return
 * rows negative, appends totals, binds the grid and fills the print settings. The optional car and
 * driver grouping box is shown or hidden on load from an application setting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalveRix.GUI.Items;

namespace ZalveRix.GUI.Reports.Sales
{
    public partial class rptCatSales : rptParent
    {
        /// <summary>
        /// Holds the last fetched table, which is bound to the grid and includes the appended
        /// totals row.
        /// </summary>
        DataTable dtReport = null;
        /// <summary>
        /// Zero means no group has been chosen yet, and Generate then does nothing.
        /// </summary>
        int Group_ID = 0;
        string Group_Name = "";
        public rptCatSales()
        {
            InitializeComponent();
            if (IsInDesignMode()) return;
            // Passes this form's date controls to the base class fields of the same name; skipped
            // in design mode.
            base.dtFrom = dtFrom; base.dtTo = dtTo;
        }
        private void btnGroupsList_Click(object sender, EventArgs e)
        {
            lstGroup form = new lstGroup();
            form.ShowDialog();
            // A cancelled or empty selection leaves the previously chosen group unchanged.
            if (form.SelectedGroup != null && form.SelectedGroup.ID > 0)
            {
                txtGroup.Text = form.SelectedGroup.ItemGroupName;
                Group_Name = form.SelectedGroup.ItemGroupName;
                Group_ID = form.SelectedGroup.ID;
            }
            form.Dispose();
        }

        //Generate Result
        private void Generate()
        {
            // Runs silently only when a group is chosen and at least one of the sales or return
            // boxes is checked.
            if (Group_ID > 0 && (ckReturn.Checked ||ckSales.Checked) )
            {
                DAL.Reports.ItemsReport ItemReport = new DAL.Reports.ItemsReport();
                // Joins the tags of the checked boxes, so with both checked this becomes
                // "3,7,4,20", the same ids tested per row below.
                string Operations="";
                if (ckSales.Checked)
                {
                    Operations += ckSales.Tag.ToString();
                }
                if (ckReturn.Checked)
                {
                    if (Operations != "") { Operations += ","; }
                    Operations += ckReturn.Tag.ToString();
                }
                dtReport = ItemReport.getSalesByGroup(dtFrom.getDateAsInt(), dtTo.getDateAsInt(), Group_ID, Operations, ckCarDriverGrouping.Checked);
                dtReport.Columns.Add(new System.Data.DataColumn("Total", typeof(System.Double)));

                decimal MTotalQty = 0, MTotalValue = 0;
                foreach (DataRow dr in dtReport.Rows)
                {
                    decimal Qty=0,NetTotal=0,Discount=0,VAT=0, TotalValue=0;
                    int Operation_ID = 0;
                    // Values that fail to parse stay zero.
                    int.TryParse(dr["Operation_ID"].ToString(), out Operation_ID);
                    decimal.TryParse(dr["Qty"].ToString(),out Qty);
                    decimal.TryParse(dr["NetTotal"].ToString(),out NetTotal);
                    decimal.TryParse(dr["Discount"].ToString(),out Discount);
                    decimal.TryParse(dr["NetVAT"].ToString(),out VAT);
                    
                    // A sales row totals NetTotal plus NetVAT, e.g. 100 + 15 = 115. A return row
                    // with Qty 2, NetTotal 50 and NetVAT 7.5 gets Qty -2 and Total -57.5. Any
                    // other operation id keeps Total 0 but still adds its Qty.
                    if (Operation_ID == 3 || Operation_ID == 7)//sales
                        TotalValue = NetTotal + VAT;
                    else if (Operation_ID == 4 || Operation_ID == 20)
                    { Qty *= -1; dr["Qty"] = Qty; TotalValue = (NetTotal + VAT) * -1; }//return

                    dr["Total"] = TotalValue;                    
                    MTotalValue += TotalValue;
                    MTotalQty += Qty;

                }
                DataRow drTotal;
                // The totals row is added to the same table, so it shows as the last grid row and
                // is included when the grid is printed or exported.
                drTotal = dtReport.NewRow();
                drTotal["Operation_Ar_Name"] = "المجــــموع";
                drTotal["Qty"] = MTotalQty;
                drTotal["Total"] = MTotalValue;
                dtReport.Rows.Add(drTotal);
                this.dgResult.DataSource = dtReport;
                Format_DG();
                PreparePrinting();
            }
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (FValidate())
                this.Generate();
        }
        

        //Format_DG
        private void Format_DG()
        {
            // Each name must exist in the bound table, since indexing a missing grid column
            // returns null and the next access throws.
            dgResult.Columns["Operation_ID"].Visible = false;
            dgResult.Columns["Operation_Ar_Name"].HeaderText = "العملية"; dgResult.Columns["Operation_Ar_Name"].Width = 85;
            dgResult.Columns["Transaction_No"].HeaderText = "الرقم"; dgResult.Columns["Transaction_No"].Width = 85;
            dgResult.Columns["Transaction_Dates"].HeaderText = "التاريخ"; dgResult.Columns["Transaction_Dates"].Width = 100;
            // Dates arrive as integers, so this numeric pattern shows 12345678 as 1234/56/78.
            dgResult.Columns["Transaction_Dates"].DefaultCellStyle.Format = "####/##/##";
            dgResult.Columns["Qty"].HeaderText = "الكمية"; dgResult.Columns["Qty"].Width = 55;
            dgResult.Columns["Discount"].HeaderText = "الخصم"; dgResult.Columns["Discount"].Width = 55;
            dgResult.Columns["Discount"].DefaultCellStyle.Format = "n";
            dgResult.Columns["NetTotal"].HeaderText = "الإجمالي"; dgResult.Columns["NetTotal"].Width = 65;
            dgResult.Columns["NetTotal"].DefaultCellStyle.Format = "n";
            dgResult.Columns["NetVAT"].HeaderText = "الضريبة"; dgResult.Columns["NetVAT"].Width = 65;
            dgResult.Columns["NetVAT"].DefaultCellStyle.Format = "n";
            dgResult.Columns["Total"].HeaderText = "المجموع"; dgResult.Columns["Total"].Width = 65;
            dgResult.Columns["Total"].DefaultCellStyle.Format = "n";
            // The car and driver columns are only styled when grouping is checked.
            if (ckCarDriverGrouping.Checked)
            {
                dgResult.Columns["Car"].HeaderText = "السيارة"; dgResult.Columns["Car"].Width = 100;
                dgResult.Columns["DriverName"].HeaderText = "السائق"; dgResult.Columns["DriverName"].Width = 100;
            }
        }
        private void PreparePrinting()
        {
            _dgResult = this.dgResult;
            ReportTitle = " تقرير مبيعات "+Group_Name;
            // The period uses the same integer dates with dashes between the digit groups.
            ReportPeriod = "الفترة : " + this.dtFrom.getDateAsInt().ToString("####-##-##") + " - " + this.dtTo.getDateAsInt().ToString("####-##-##");
        }

        //Exit this form
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rptCatSales_Load(object sender, EventArgs e)
        {
            // The grouping option appears only when this application setting is true.
            ckCarDriverGrouping.Visible = DBL.AppSetting.CrsDrvOpt;
        }
    }
}
