/*
 * Shows a stock valuation report in a grid. The user picks a pricing mode, an item group, and
 * optionally a warehouse and a supplier, and btnSearch_Click passes these to
 * cReports.getStockAmount and binds the table it returns. Loading the form fills the group,
 * warehouse and supplier combos, whose selected values become those filters. After each search the
 * grid columns get the header strings set by ChangeLanguage, Calc_Totals sums quantity and amount
 * into the footer boxes, and PreparePrinting hands the grid and those totals to the inherited
 * print settings. GetStockAmount is a separate valuation that builds rows itself from purchase
 * price layers.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using DBL;
using ZalveRix.DB;
using ZalveRix.Accounts;

namespace ZalveRix.Reports
{
    public class frmStockAmount : rptParent
    {
        /// <summary>
        /// Table behind the grid. The constructor and GetStockAmount start it empty with
        /// CreateItemPriceTable, and each search replaces it with the table getStockAmount returns.
        /// </summary>
        private DataTable dtm;
        private cSettings dbSetting = new cSettings();
        private cAccounts dbAcc = new cAccounts();
        private System.Windows.Forms.DataGridView dgView;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnSearch;
        /// <summary>
        /// Read once when the form is created. Field initializers run before the constructor body,
        /// so ChangeLayout receives this value.
        /// </summary>
        char Lang = cUserCookie.Lang;
        private System.Windows.Forms.GroupBox gbPrice;
        private System.Windows.Forms.RadioButton rdBalancePrice;
        private System.Windows.Forms.RadioButton rdSalesPrice;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.GroupBox gbGroups;
        private System.Windows.Forms.ComboBox cmbGroups;
        private System.Windows.Forms.RadioButton rbGoups;
        private System.Windows.Forms.RadioButton rdAllGroups;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar sbar;
        private System.Windows.Forms.Panel pnlSupplier;
        private System.Windows.Forms.ComboBox cmbSupplier;
        private System.Windows.Forms.Button btnSupList;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.CheckBox ckSupplier;
        private System.Windows.Forms.RadioButton rdPurchase;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox ckWherehouse;
        private System.Windows.Forms.Panel pnlWH;
        private System.Windows.Forms.ComboBox cmbWherehouse;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Supplier filter. btnSupList_Click sets it, and each search reads it again from
        /// cmbSupplier; it keeps its old value if that read fails.
        /// </summary>
        private int Sup_ID = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid header texts. ChangeLanguage fills them and both grid format methods use them; they
        /// stay null if the language is neither 'A' nor 'E'.
        /// </summary>
        string stCode, stDesc, stQty, stPrice, stTotal;

        public frmStockAmount()
        {
            // ChangeLayout must run after InitializeComponent, because ChangeLanguage writes to
            // the labels and radio buttons that the designer code creates.
            InitializeComponent();
            ChangeLayout(Lang);
            dtm = CreateItemPriceTable();

        }
        private void Fill_Supplier()
        {
            // Account_Name is shown and Account_ID is the value; btnSearch_Click parses the
            // selected value into Sup_ID.
            cmbSupplier.DataSource = dbAcc.lstAccountByDesc(1);
            cmbSupplier.DisplayMember = "Account_Name";
            cmbSupplier.ValueMember = "Account_ID";

        }
        private void frmStockAmount_Load(object sender, System.EventArgs e)
        {
            cItemGroup objGroup = new cItemGroup();
            DataTable dtGroup = objGroup.GetItemsGroups(Lang);
            cmbGroups.DataSource = dtGroup;
            // The shown text is whatever the second column of the group table holds, so the column
            // order from GetItemsGroups matters. The value column must be named ID, because
            // searches parse it as an int.
            cmbGroups.DisplayMember = dtGroup.Columns[1].ColumnName;
            cmbGroups.ValueMember = "ID";
            // wh_no is the value btnSearch_Click parses into the warehouse number when
            // ckWherehouse is ticked.
            cmbWherehouse.DataSource = new DAL.wherehouses().getList();
            cmbWherehouse.DisplayMember = "wh_desc";
            cmbWherehouse.ValueMember = "wh_no";
            Fill_Supplier();

        }
        /// <summary>
        /// These column names are the keys FormatDataGrid looks up, so renaming one here means
        /// renaming it there too.
        /// </summary>
        private DataTable CreateItemPriceTable()
        {
            DataTable tbl = new DataTable();
            DataColumn col = new DataColumn("Item_ID", System.Type.GetType("System.String"));
            tbl.Columns.Add(col);
            DataColumn col2 = new DataColumn("Item_Description", System.Type.GetType("System.String"));
            tbl.Columns.Add(col2);
            DataColumn col3 = new DataColumn("Item_Qty", System.Type.GetType("System.Decimal"));
            tbl.Columns.Add(col3);
            DataColumn col4 = new DataColumn("Item_Price", System.Type.GetType("System.Decimal"));
            tbl.Columns.Add(col4);
            DataColumn col5 = new DataColumn("Amount", System.Type.GetType("System.Decimal"));
            tbl.Columns.Add(col5);
            return tbl;
        }

        /// <summary>
        /// Values each item's balance by walking its purchase rows in the order
        /// getItemPurchasePrices returns them. It takes whole purchases until one covers what is
        /// left, then averages the slices taken. Example: balance 10 and a first purchase of 6
        /// units at 5 (QtyinUnite 1) leave 4. The next purchase, 2 packs of 5 at 20 a pack, gives a
        /// unit price of 4, so the last slice is 4 units. Total 6×5 + 4×4 = 46, and with a Qty of
        /// 10 the price is 4.6 and the amount 46.
        /// </summary>
        private void GetStockAmount()
        {
            sbar.Value = 0;
            CItemPrices itmPrices = new CItemPrices();

            dtm = CreateItemPriceTable();
            DataTable dtItems = new DataTable();
            // If neither group radio is checked, dtItems stays an empty table and the loop below
            // adds nothing.
            if (rdAllGroups.Checked)
            {
                dtItems = itmPrices.getItemsQty();
            }
            if (rbGoups.Checked)
            {
                // Throws if no group is selected; there is no catch here, unlike btnSearch_Click.
                int GrpID = int.Parse(cmbGroups.SelectedValue.ToString());
                dtItems = itmPrices.getItemsQty(GrpID);

            }

            // Each slice is a "unitPrice|qty" string; it is split back into numbers when the
            // item's row is built.
            ArrayList slices = new ArrayList();
            sbar.Maximum = dtItems.Rows.Count;
            for (int i = 0; i < dtItems.Rows.Count; i++)
            {
                // The balance is read by column position 2, while the quantity shown in the row is
                // read from the "Qty" column further down.
                decimal Blance_Qty = decimal.Parse(dtItems.Rows[i][2].ToString());
                DataTable dt = itmPrices.getItemPurchasePrices(int.Parse(dtItems.Rows[i][0].ToString()));

                decimal RemQty = 0;
                for (int q = 0; q < dt.Rows.Count; q++)
                {
                    decimal singlePrice = 0;
                    // Converts the purchase line to base units as packs times units per pack; the
                    // price below is divided by the same factor to get a per-unit price.
                    decimal Current_Qty = decimal.Parse(dt.Rows[q]["Item_Qty"].ToString()) * decimal.Parse(dt.Rows[q]["QtyinUnite"].ToString());
                    int Operation_ID = int.Parse(dt.Rows[q]["Operation_ID"].ToString());
                    RemQty = Blance_Qty - Current_Qty;
                    // A purchase that exactly matches the remaining balance (RemQty 0) falls to
                    // the else branch and closes the item.
                    if (RemQty > 0)
                    {
                        singlePrice = decimal.Parse(dt.Rows[q]["Item_Price"].ToString()) / decimal.Parse(dt.Rows[q]["QtyinUnite"].ToString());
                        slices.Add(singlePrice.ToString() + "|" + Current_Qty.ToString());
                        Blance_Qty = RemQty;
                    }
                    else
                    {
                        DataRow row = dtm.NewRow();
                        singlePrice = decimal.Parse(dt.Rows[q]["Item_Price"].ToString()) / decimal.Parse(dt.Rows[q]["QtyinUnite"].ToString());
                        // Only the part of this purchase still needed, Blance_Qty, is taken, not
                        // the whole Current_Qty.
                        slices.Add(singlePrice.ToString() + "|" + Blance_Qty.ToString());
                        decimal Qty = 0;
                        decimal Amount = 0;
                        row[0] = dtItems.Rows[i]["ItemCode"];
                        row[1] = dtItems.Rows[i]["ItemDescription"];
                        // The shown quantity is rounded to 2 places and is also the divisor for
                        // the average price, so the price comes from the rounded figure.
                        Qty = Math.Round(decimal.Parse(dtItems.Rows[i]["Qty"].ToString()), 2);
                        row[2] = Qty;
                        decimal totalAmount = 0;
                        char[] spl = { '|' };
                        for (int x = 0; x < slices.Count; x++)
                        {
                            string[] lst = slices[x].ToString().Split(spl);
                            decimal AVGPrice = decimal.Parse(lst[0]);
                            decimal AVGQty = decimal.Parse(lst[1]);
                            totalAmount += AVGQty * AVGPrice;
                        }
                        try
                        {
                            // A zero quantity makes the division throw; the catch then sets the
                            // price to 0, so the amount below also becomes 0.
                            row[3] = Math.Round(totalAmount / decimal.Parse(row[2].ToString()), 3);
                        }
                        catch
                        {
                            row[3] = 0;
                        }
                        // The amount is recomputed from the rounded quantity and the 3-place
                        // price, so it can differ slightly from totalAmount.
                        row[4] = Math.Round(decimal.Parse(row[2].ToString()) * decimal.Parse(row[3].ToString()), 2);
                        dtm.Rows.Add(row);
                        // Clearing the slices here keeps this item's layers out of the next item's
                        // average.
                        slices = new ArrayList();
                        break;
                    }
                }
                // An item whose purchase rows never cover its balance gets no row at all. Its
                // slices stay in the list, and the progress bar still advances.
                if (sbar.Value < i) sbar.Value = i;
            }
            // The grid is bound once, after all items, so it shows nothing new until the loop
            // ends.
            dgView.DataSource = dtm;
            FormatDataGrid(dgView);
            Calc_Totals();
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sums the Item_Qty and Amount cells of every grid row. A null or non-numeric cell throws,
        /// and the empty catch skips the rest of that row, so a row may add its quantity but not
        /// its amount. Both totals are rounded to AppSetting.TotalRounding places.
        /// </summary>
        private void Calc_Totals()
        {
            decimal TotQty = 0, TotAmount = 0;
            for (int i = 0; i < dgView.Rows.Count; i++)
            {
                try
                {
                    TotQty += decimal.Parse(dgView["Item_Qty", i].Value.ToString());
                    TotAmount += decimal.Parse(dgView["Amount", i].Value.ToString());
                }
                catch { }
            }
            txtQty.Text = Math.Round(TotQty, AppSetting.TotalRounding).ToString();
            txtAmount.Text = Math.Round(TotAmount, AppSetting.TotalRounding).ToString();
        }

        /// <summary>
        /// Fills the print settings inherited from rptParent. It reads txtQty and txtAmount, so it
        /// must run after Calc_Totals.
        /// </summary>
        protected void PreparePrinting()
        {
            _dgResult = dgView;
            ReportTitle = "تقرير قيمة المخزون";
            ReportPeriod = cUserCookie.CurrDate.ToString("####/##/##");
            SummaryBox = true;
            Font font = new Font("Times New Roman", 12, FontStyle.Bold);
            SummLines = new List<DBL.Printing.TablePrinting.SummaryLine>()
            {
                new DBL.Printing.TablePrinting.SummaryLine(){
                 Line = " عدد الأصناف : " + txtQty.Text + "   الإجمالي  : " + txtAmount.Text,
                 fnt = font
                }
            };
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            int vNo=0;//Get All WH
            if (ckWherehouse.Checked)
            {
                // With nothing selected, or a value that does not parse, vNo stays 0.
                if (cmbWherehouse.SelectedValue != null) int.TryParse (cmbWherehouse.SelectedValue.ToString(), out vNo);
            } 

            // The form stays disabled while the query runs and is enabled again once
            // getStockAmount returns.
            this.Enabled = false;
            try
            {
                // A null SelectedValue throws here and is swallowed, which leaves Sup_ID as set
                // earlier, for example by btnSupList_Click.
                int.TryParse(cmbSupplier.SelectedValue.ToString(), out Sup_ID);
            }
            catch { }
            cReports rpt = new cReports();
            int Grpid = 0;
            // Grpid is sent only when the single-group radio is checked; with no group selected it
            // stays 0.
            try { Grpid = int.Parse(cmbGroups.SelectedValue.ToString()); }
            catch { }
            // With the supplier box unticked, supplier 0 is sent whatever Sup_ID holds. In both
            // branches the group argument is 0 when all groups is checked.
            if (!ckSupplier.Checked)
            {
                if (rdAllGroups.Checked) dgView.DataSource = rpt.getStockAmount(Price_Type(), 0,vNo, 0);
                else dgView.DataSource = rpt.getStockAmount(Price_Type(), Grpid, vNo, 0);
            }
            else
            {
                // With the supplier box ticked, the supplier filter goes beside the warehouse
                // number.
                if (rdAllGroups.Checked) dgView.DataSource = rpt.getStockAmount(Price_Type(), 0, vNo, Sup_ID);
                else dgView.DataSource = rpt.getStockAmount(Price_Type(), Grpid, vNo, Sup_ID);
            }

            this.Enabled = true;

            // The returned table must be a DataTable with the ItemCode, ItemDescription, Item_Qty,
            // Price, Amount and wh_desc columns that the next call formats. Calc_Totals then reads
            // Item_Qty and Amount from the grid.
            dtm = (DataTable)dgView.DataSource;
            FormatDataGirdSalesPrice();

            Calc_Totals();
            PreparePrinting();
        }

        /// <summary>
        /// Looks each column up by name, so every name must exist in the bound table or the indexer
        /// throws. Header texts come from the st strings.
        /// </summary>
        private void FormatDataGrid(DataGridView dg)
        {
            dg.Columns["Item_ID"].HeaderText = stCode;
            dg.Columns["Item_Description"].HeaderText = stDesc;
            dg.Columns["Item_Description"].Width = 200;
            dg.Columns["Item_Qty"].HeaderText = stQty;
            dg.Columns["Item_Qty"].DefaultCellStyle.Format = "n";
            dg.Columns["Item_Price"].HeaderText = stPrice;
            dg.Columns["Item_Price"].Width = 85;
            dg.Columns["Item_Price"].DefaultCellStyle.Format = "n";
            dg.Columns["Amount"].HeaderText = stTotal;
            dg.Columns["Amount"].Width = 85;
            dg.Columns["Amount"].DefaultCellStyle.Format = "n";
            dg.Columns["wh_desc"].HeaderText = "المستودع";
            dg.Columns["wh_desc"].Width = 120;
        }
        /// <summary>
        /// Does the same job for the table from getStockAmount, whose code, description and price
        /// columns are named ItemCode, ItemDescription and Price.
        /// </summary>
        private void FormatDataGirdSalesPrice()
        {
            dgView.Columns["ItemCode"].HeaderText = stCode;
            dgView.Columns["ItemDescription"].HeaderText = stDesc;
            dgView.Columns["ItemDescription"].Width = 180;
            dgView.Columns["Item_Qty"].HeaderText = stQty;
            dgView.Columns["Item_Qty"].DefaultCellStyle.Format = "n";
            dgView.Columns["Item_Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgView.Columns["Price"].HeaderText = stPrice;
            dgView.Columns["Price"].Width = 85;
            dgView.Columns["Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgView.Columns["Price"].DefaultCellStyle.Format = "n";
            dgView.Columns["Amount"].HeaderText = stTotal;
            dgView.Columns["Amount"].Width = 85;
            dgView.Columns["Amount"].DefaultCellStyle.Format = "n";
            dgView.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgView.Columns["wh_desc"].HeaderText = "المستودع";
            dgView.Columns["wh_desc"].Width = 120;
            dgView.Columns["wh_desc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Wired only to rdAllGroups. Both group radios share gbGroups, so checking either one
        /// flips rdAllGroups and fires this handler.
        /// </summary>
        private void FilterTypeChange(object sender, System.EventArgs e)
        {
            if (rdAllGroups.Checked)
            {
                cmbGroups.Enabled = false;
            }
            if (rbGoups.Checked)
            {
                cmbGroups.Enabled = true;
            }
        }

        /// <summary>
        /// Switches on cUserCookie.Lang rather than its argument; any value other than 'A' or 'E'
        /// leaves the layout as the designer set it.
        /// </summary>
        private void ChangeLayout(char Lang)
        {

            ChangeLanguage(Lang);
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.RightToLeftLayout = true;
                    this.RightToLeft = RightToLeft.Yes;
                    break;
                case 'E':
                    this.RightToLeftLayout = false;
                    this.RightToLeft = RightToLeft.No;
                    break;
            }
        }

        private void ckWherehouse_CheckedChanged(object sender, EventArgs e)
        {
            // Only shows or hides the panel; btnSearch_Click checks ckWherehouse itself before
            // reading the combo.
            if (ckWherehouse.Checked) pnlWH.Visible = true; else pnlWH.Visible = false;
        }

        /// <summary>
        /// 'A' sets texts only and keeps the designer positions. 'E' also moves the radios, the
        /// group combo and the footer labels to fixed points.
        /// </summary>
        private void ChangeLanguage(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.Text = "رصيد المخزون";
                    stCode = "الكود";
                    stDesc = "الوصف";
                    stQty = "الكمية";
                    stPrice = "السعر";
                    stTotal = "الإجمالي";
                    lblAmount.Text = "الإجمالي";
                    lblQty.Text = "عدد الأصناف";
                    rdAllGroups.Text = "كل المجموعات";
                    rdBalancePrice.Text = "المتوسط";
                    rdPurchase.Text = "الشراء";
                    rdSalesPrice.Text = "البيع";
                    rbGoups.Text = "مجموعة محددة";
                    lblTitle.Text = "رصيد المخزون";
                    gbPrice.Text = "حساب المخزون بواسطة";
                    gbGroups.Text = "المجموعات";
                    break;

                case 'E':
                    this.Text = "Stock Balance";
                    lblTitle.Text = "Stock Balance";
                    lblAmount.Text = "Total";
                    lblQty.Text = "Item Qty";
                    rdAllGroups.Text = "All Groups";
                    rdBalancePrice.Text = "Balance";
                    rdPurchase.Text = "Purchase";
                    rdSalesPrice.Text = "By Sales";
                    rbGoups.Text = "Group";
                    gbPrice.Text = "Stock Amount By";
                    gbGroups.Text = "Groups";
                    rdSalesPrice.Location = new Point(15, 20);
                    rdBalancePrice.Location = new Point(109, 21);
                    rdAllGroups.Location = new Point(16, 19);
                    rbGoups.Location = new Point(158, 19);
                    cmbGroups.Location = new Point(218, 16);
                    lblQty.Location = new Point(578, 427);
                    lblAmount.Location = new Point(596, 451);
                    stCode = "Code";
                    stDesc = "Description";
                    stQty = "Qty";
                    stPrice = "Price";
                    stTotal = "Total";
                    break;
            }
        }

        private void ckSupplier_CheckedChanged(object sender, EventArgs e)
        {
            // Only shows or hides the panel; btnSearch_Click checks ckSupplier itself before
            // sending Sup_ID.
            if (ckSupplier.Checked) pnlSupplier.Visible = true; else pnlSupplier.Visible = false;
        }

        /// <summary>
        /// An Acc_ID of 0 or less after the dialog closes counts as no pick and changes nothing. A
        /// chosen ID is also selected in cmbSupplier, and btnSearch_Click reads it back from there
        /// into Sup_ID.
        /// </summary>
        private void btnSupList_Click(object sender, EventArgs e)
        {
            ZalveRix.Accounts.frmLists fList = new ZalveRix.Accounts.frmLists(1);
            fList.ShowDialog();
            if (fList.Acc_ID > 0)
            {
                Sup_ID = fList.Acc_ID;
                cmbSupplier.SelectedValue = fList.Acc_ID;
            }
        }

        /// <summary>
        /// Checked in the order purchase, balance, sales; returns ' ' when none is checked,
        /// although the designer starts with rdSalesPrice checked.
        /// </summary>
        private char Price_Type()
        {
            char Res = ' ';
            if (rdPurchase.Checked) Res = 'P';
            else if (rdBalancePrice.Checked) Res = 'B';
            else if (rdSalesPrice.Checked) Res = 'S';

                return Res;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so it stays null and only the base Dispose
            // runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgView = new System.Windows.Forms.DataGridView();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.gbPrice = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdPurchase = new System.Windows.Forms.RadioButton();
            this.rdBalancePrice = new System.Windows.Forms.RadioButton();
            this.rdSalesPrice = new System.Windows.Forms.RadioButton();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.gbGroups = new System.Windows.Forms.GroupBox();
            this.cmbGroups = new System.Windows.Forms.ComboBox();
            this.rbGoups = new System.Windows.Forms.RadioButton();
            this.rdAllGroups = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sbar = new System.Windows.Forms.ToolStripProgressBar();
            this.pnlSupplier = new System.Windows.Forms.Panel();
            this.cmbSupplier = new System.Windows.Forms.ComboBox();
            this.btnSupList = new System.Windows.Forms.Button();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.ckSupplier = new System.Windows.Forms.CheckBox();
            this.ckWherehouse = new System.Windows.Forms.CheckBox();
            this.pnlWH = new System.Windows.Forms.Panel();
            this.cmbWherehouse = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).BeginInit();
            this.gbPrice.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbGroups.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlSupplier.SuspendLayout();
            this.pnlWH.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(811, 34);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(814, 489);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(713, 34);
            // 
            // dgView
            // 
            this.dgView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgView.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgView.GridColor = System.Drawing.Color.Black;
            this.dgView.Location = new System.Drawing.Point(12, 79);
            this.dgView.Name = "dgView";
            this.dgView.ReadOnly = true;
            this.dgView.Size = new System.Drawing.Size(894, 337);
            this.dgView.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTitle.Location = new System.Drawing.Point(419, -1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(120, 25);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "رصيد المخزون";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search32;
            this.btnSearch.Location = new System.Drawing.Point(607, 29);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(46, 43);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gbPrice
            // 
            this.gbPrice.Controls.Add(this.flowLayoutPanel1);
            this.gbPrice.Location = new System.Drawing.Point(1, 24);
            this.gbPrice.Name = "gbPrice";
            this.gbPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbPrice.Size = new System.Drawing.Size(222, 49);
            this.gbPrice.TabIndex = 10;
            this.gbPrice.TabStop = false;
            this.gbPrice.Text = "حساب المخزون بسعر";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rdPurchase);
            this.flowLayoutPanel1.Controls.Add(this.rdBalancePrice);
            this.flowLayoutPanel1.Controls.Add(this.rdSalesPrice);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 16);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(209, 25);
            this.flowLayoutPanel1.TabIndex = 22;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // rdPurchase
            // 
            this.rdPurchase.AutoSize = true;
            this.rdPurchase.ForeColor = System.Drawing.Color.Maroon;
            this.rdPurchase.Location = new System.Drawing.Point(154, 3);
            this.rdPurchase.Name = "rdPurchase";
            this.rdPurchase.Size = new System.Drawing.Size(52, 17);
            this.rdPurchase.TabIndex = 2;
            this.rdPurchase.Text = "الشراء";
            this.rdPurchase.UseVisualStyleBackColor = true;
            // 
            // rdBalancePrice
            // 
            this.rdBalancePrice.AutoSize = true;
            this.rdBalancePrice.ForeColor = System.Drawing.Color.Maroon;
            this.rdBalancePrice.Location = new System.Drawing.Point(82, 3);
            this.rdBalancePrice.Name = "rdBalancePrice";
            this.rdBalancePrice.Size = new System.Drawing.Size(66, 17);
            this.rdBalancePrice.TabIndex = 1;
            this.rdBalancePrice.Text = "المتوسط";
            this.rdBalancePrice.UseVisualStyleBackColor = true;
            // 
            // rdSalesPrice
            // 
            this.rdSalesPrice.AutoSize = true;
            this.rdSalesPrice.Checked = true;
            this.rdSalesPrice.ForeColor = System.Drawing.Color.Maroon;
            this.rdSalesPrice.Location = new System.Drawing.Point(30, 3);
            this.rdSalesPrice.Name = "rdSalesPrice";
            this.rdSalesPrice.Size = new System.Drawing.Size(46, 17);
            this.rdSalesPrice.TabIndex = 0;
            this.rdSalesPrice.TabStop = true;
            this.rdSalesPrice.Text = "البيع";
            this.rdSalesPrice.UseVisualStyleBackColor = true;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAmount.ForeColor = System.Drawing.Color.Navy;
            this.lblAmount.Location = new System.Drawing.Point(735, 462);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(59, 19);
            this.lblAmount.TabIndex = 17;
            this.lblAmount.Text = "الإجمالي";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblQty.ForeColor = System.Drawing.Color.Navy;
            this.lblQty.Location = new System.Drawing.Point(545, 462);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(85, 19);
            this.lblQty.TabIndex = 16;
            this.lblQty.Text = "عدد الاصناف";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtAmount.ForeColor = System.Drawing.Color.Navy;
            this.txtAmount.Location = new System.Drawing.Point(801, 459);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(105, 25);
            this.txtAmount.TabIndex = 15;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtQty.ForeColor = System.Drawing.Color.Navy;
            this.txtQty.Location = new System.Drawing.Point(630, 459);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(79, 25);
            this.txtQty.TabIndex = 14;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbGroups
            // 
            this.gbGroups.Controls.Add(this.cmbGroups);
            this.gbGroups.Controls.Add(this.rbGoups);
            this.gbGroups.Controls.Add(this.rdAllGroups);
            this.gbGroups.Location = new System.Drawing.Point(229, 24);
            this.gbGroups.Name = "gbGroups";
            this.gbGroups.Size = new System.Drawing.Size(371, 47);
            this.gbGroups.TabIndex = 18;
            this.gbGroups.TabStop = false;
            this.gbGroups.Text = "المجموعات";
            // 
            // cmbGroups
            // 
            this.cmbGroups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbGroups.Enabled = false;
            this.cmbGroups.FormattingEnabled = true;
            this.cmbGroups.Location = new System.Drawing.Point(7, 15);
            this.cmbGroups.Name = "cmbGroups";
            this.cmbGroups.Size = new System.Drawing.Size(154, 21);
            this.cmbGroups.TabIndex = 19;
            // 
            // rbGoups
            // 
            this.rbGoups.AutoSize = true;
            this.rbGoups.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbGoups.Location = new System.Drawing.Point(167, 18);
            this.rbGoups.Name = "rbGoups";
            this.rbGoups.Size = new System.Drawing.Size(94, 17);
            this.rbGoups.TabIndex = 1;
            this.rbGoups.TabStop = true;
            this.rbGoups.Text = "مجموعة محددة";
            this.rbGoups.UseVisualStyleBackColor = true;
            // 
            // rdAllGroups
            // 
            this.rdAllGroups.AutoSize = true;
            this.rdAllGroups.Checked = true;
            this.rdAllGroups.ForeColor = System.Drawing.Color.DarkBlue;
            this.rdAllGroups.Location = new System.Drawing.Point(268, 19);
            this.rdAllGroups.Name = "rdAllGroups";
            this.rdAllGroups.Size = new System.Drawing.Size(91, 17);
            this.rdAllGroups.TabIndex = 0;
            this.rdAllGroups.TabStop = true;
            this.rdAllGroups.Text = "كل المجموعات";
            this.rdAllGroups.UseVisualStyleBackColor = true;
            this.rdAllGroups.CheckedChanged += new System.EventHandler(this.FilterTypeChange);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 524);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(918, 22);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // sbar
            // 
            this.sbar.Name = "sbar";
            this.sbar.Size = new System.Drawing.Size(250, 16);
            // 
            // pnlSupplier
            // 
            this.pnlSupplier.Controls.Add(this.cmbSupplier);
            this.pnlSupplier.Controls.Add(this.btnSupList);
            this.pnlSupplier.Controls.Add(this.lblSupplier);
            this.pnlSupplier.Location = new System.Drawing.Point(456, 422);
            this.pnlSupplier.Name = "pnlSupplier";
            this.pnlSupplier.Size = new System.Drawing.Size(341, 33);
            this.pnlSupplier.TabIndex = 20;
            this.pnlSupplier.Visible = false;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.Location = new System.Drawing.Point(34, 6);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(234, 21);
            this.cmbSupplier.TabIndex = 83;
            // 
            // btnSupList
            // 
            this.btnSupList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSupList.Image = global::ZalveRix.Properties.Resources.book;
            this.btnSupList.Location = new System.Drawing.Point(3, 3);
            this.btnSupList.Name = "btnSupList";
            this.btnSupList.Size = new System.Drawing.Size(25, 28);
            this.btnSupList.TabIndex = 81;
            this.btnSupList.UseVisualStyleBackColor = false;
            this.btnSupList.Click += new System.EventHandler(this.btnSupList_Click);
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(274, 11);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(36, 13);
            this.lblSupplier.TabIndex = 82;
            this.lblSupplier.Text = "المورد";
            // 
            // ckSupplier
            // 
            this.ckSupplier.AutoSize = true;
            this.ckSupplier.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ckSupplier.ForeColor = System.Drawing.Color.Maroon;
            this.ckSupplier.Location = new System.Drawing.Point(12, 433);
            this.ckSupplier.Name = "ckSupplier";
            this.ckSupplier.Size = new System.Drawing.Size(74, 17);
            this.ckSupplier.TabIndex = 21;
            this.ckSupplier.Text = "مورد معين";
            this.ckSupplier.UseVisualStyleBackColor = true;
            this.ckSupplier.CheckedChanged += new System.EventHandler(this.ckSupplier_CheckedChanged);
            // 
            // ckWherehouse
            // 
            this.ckWherehouse.AutoSize = true;
            this.ckWherehouse.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ckWherehouse.ForeColor = System.Drawing.Color.Maroon;
            this.ckWherehouse.Location = new System.Drawing.Point(12, 465);
            this.ckWherehouse.Name = "ckWherehouse";
            this.ckWherehouse.Size = new System.Drawing.Size(92, 17);
            this.ckWherehouse.TabIndex = 22;
            this.ckWherehouse.Text = "مستودع معين ";
            this.ckWherehouse.UseVisualStyleBackColor = true;
            this.ckWherehouse.CheckedChanged += new System.EventHandler(this.ckWherehouse_CheckedChanged);
            // 
            // pnlWH
            // 
            this.pnlWH.Controls.Add(this.cmbWherehouse);
            this.pnlWH.Controls.Add(this.label1);
            this.pnlWH.Location = new System.Drawing.Point(159, 420);
            this.pnlWH.Name = "pnlWH";
            this.pnlWH.Size = new System.Drawing.Size(226, 33);
            this.pnlWH.TabIndex = 84;
            this.pnlWH.Visible = false;
            // 
            // cmbWherehouse
            // 
            this.cmbWherehouse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbWherehouse.FormattingEnabled = true;
            this.cmbWherehouse.Location = new System.Drawing.Point(5, 5);
            this.cmbWherehouse.Name = "cmbWherehouse";
            this.cmbWherehouse.Size = new System.Drawing.Size(158, 21);
            this.cmbWherehouse.TabIndex = 83;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(169, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 82;
            this.label1.Text = "المستودع";
            // 
            // frmStockAmount
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.ClientSize = new System.Drawing.Size(918, 546);
            this.Controls.Add(this.pnlWH);
            this.Controls.Add(this.ckWherehouse);
            this.Controls.Add(this.pnlSupplier);
            this.Controls.Add(this.ckSupplier);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gbGroups);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gbPrice);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dgView);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmStockAmount";
            this.Text = "رصيد المخزون";
            this.Load += new System.EventHandler(this.frmStockAmount_Load);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.dgView, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.gbPrice, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.txtQty, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.lblQty, 0);
            this.Controls.SetChildIndex(this.lblAmount, 0);
            this.Controls.SetChildIndex(this.gbGroups, 0);
            this.Controls.SetChildIndex(this.statusStrip1, 0);
            this.Controls.SetChildIndex(this.ckSupplier, 0);
            this.Controls.SetChildIndex(this.pnlSupplier, 0);
            this.Controls.SetChildIndex(this.ckWherehouse, 0);
            this.Controls.SetChildIndex(this.pnlWH, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).EndInit();
            this.gbPrice.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.gbGroups.ResumeLayout(false);
            this.gbGroups.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlSupplier.ResumeLayout(false);
            this.pnlSupplier.PerformLayout();
            this.pnlWH.ResumeLayout(false);
            this.pnlWH.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
