namespace ZalveRix
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesmanReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCatSales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInvProf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockAmount = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSupItems = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFindSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesReturnLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseReturnLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCountSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStock,
            this.mnuReports});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(1000, 24);
            this.menuMain.TabIndex = 0;
            // 
            // mnuStock
            // 
            this.mnuStock.DropDownItems.Add(this.mnuFindSupplier);
            this.mnuStock.DropDownItems.Add(this.mnuSalesReturnLoad);
            this.mnuStock.DropDownItems.Add(this.mnuPurchaseReturnLoad);
            this.mnuStock.DropDownItems.Add(this.mnuStockReceipt);
            this.mnuStock.DropDownItems.Add(this.mnuStockIssue);
            this.mnuStock.DropDownItems.Add(this.mnuCountSheet);
            this.mnuStock.Name = "mnuStock";
            this.mnuStock.Size = new System.Drawing.Size(60, 20);
            this.mnuStock.Text = "المخزون";
            // 
            // mnuReports
            // 
            this.mnuReports.DropDownItems.Add(this.mnuSalesmanReport);
            this.mnuReports.DropDownItems.Add(this.mnuCatSales);
            this.mnuReports.DropDownItems.Add(this.mnuInvProf);
            this.mnuReports.DropDownItems.Add(this.mnuSalesReport);
            this.mnuReports.DropDownItems.Add(this.mnuStockAmount);
            this.mnuReports.DropDownItems.Add(this.mnuSupItems);
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Size = new System.Drawing.Size(60, 20);
            this.mnuReports.Text = "التقارير";
            // 
            // mnuSalesmanReport
            // 
            this.mnuSalesmanReport.Name = "mnuSalesmanReport";
            this.mnuSalesmanReport.Size = new System.Drawing.Size(220, 22);
            this.mnuSalesmanReport.Text = "تقرير المندوب";
            this.mnuSalesmanReport.Click += new System.EventHandler(this.mnuSalesmanReport_Click);
            // 
            // mnuCatSales
            // 
            this.mnuCatSales.Name = "mnuCatSales";
            this.mnuCatSales.Size = new System.Drawing.Size(220, 22);
            this.mnuCatSales.Text = "مبيعات مجموعة أصناف";
            this.mnuCatSales.Click += new System.EventHandler(this.mnuCatSales_Click);
            // 
            // mnuInvProf
            // 
            this.mnuInvProf.Name = "mnuInvProf";
            this.mnuInvProf.Size = new System.Drawing.Size(220, 22);
            this.mnuInvProf.Text = "أرباح الفواتير";
            this.mnuInvProf.Click += new System.EventHandler(this.mnuInvProf_Click);
            // 
            // mnuSalesReport
            // 
            this.mnuSalesReport.Name = "mnuSalesReport";
            this.mnuSalesReport.Size = new System.Drawing.Size(220, 22);
            this.mnuSalesReport.Text = "الفواتير والسندات بالأيام";
            this.mnuSalesReport.Click += new System.EventHandler(this.mnuSalesReport_Click);
            // 
            // mnuStockAmount
            // 
            this.mnuStockAmount.Name = "mnuStockAmount";
            this.mnuStockAmount.Size = new System.Drawing.Size(220, 22);
            this.mnuStockAmount.Text = "قيمة المخزون";
            this.mnuStockAmount.Click += new System.EventHandler(this.mnuStockAmount_Click);
            // 
            // mnuSupItems
            // 
            this.mnuSupItems.Name = "mnuSupItems";
            this.mnuSupItems.Size = new System.Drawing.Size(220, 22);
            this.mnuSupItems.Text = "مبيعات أصناف مورد";
            this.mnuSupItems.Click += new System.EventHandler(this.mnuSupItems_Click);
            // 
            // mnuFindSupplier
            // 
            this.mnuFindSupplier.Name = "mnuFindSupplier";
            this.mnuFindSupplier.Size = new System.Drawing.Size(220, 22);
            this.mnuFindSupplier.Text = "البحث عن مورد";
            this.mnuFindSupplier.Click += new System.EventHandler(this.mnuFindSupplier_Click);
            // 
            // mnuSalesReturnLoad
            // 
            this.mnuSalesReturnLoad.Name = "mnuSalesReturnLoad";
            this.mnuSalesReturnLoad.Size = new System.Drawing.Size(220, 22);
            this.mnuSalesReturnLoad.Text = "تحميل فاتورة مبيعات لمرتجع";
            this.mnuSalesReturnLoad.Click += new System.EventHandler(this.mnuSalesReturnLoad_Click);
            // 
            // mnuPurchaseReturnLoad
            // 
            this.mnuPurchaseReturnLoad.Name = "mnuPurchaseReturnLoad";
            this.mnuPurchaseReturnLoad.Size = new System.Drawing.Size(220, 22);
            this.mnuPurchaseReturnLoad.Text = "تحميل فاتورة مشتريات لمرتجع";
            this.mnuPurchaseReturnLoad.Click += new System.EventHandler(this.mnuPurchaseReturnLoad_Click);
            // 
            // mnuStockReceipt
            // 
            this.mnuStockReceipt.Name = "mnuStockReceipt";
            this.mnuStockReceipt.Size = new System.Drawing.Size(220, 22);
            this.mnuStockReceipt.Text = "سند إدخال مخزون";
            this.mnuStockReceipt.Click += new System.EventHandler(this.mnuStockReceipt_Click);
            // 
            // mnuStockIssue
            // 
            this.mnuStockIssue.Name = "mnuStockIssue";
            this.mnuStockIssue.Size = new System.Drawing.Size(220, 22);
            this.mnuStockIssue.Text = "سند صرف مخزون";
            this.mnuStockIssue.Click += new System.EventHandler(this.mnuStockIssue_Click);
            // 
            // mnuCountSheet
            // 
            this.mnuCountSheet.Name = "mnuCountSheet";
            this.mnuCountSheet.Size = new System.Drawing.Size(220, 22);
            this.mnuCountSheet.Text = "محاضر الجرد اليدوية";
            this.mnuCountSheet.Click += new System.EventHandler(this.mnuCountSheet_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.menuMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuMain;
            this.Name = "frmMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "إدارة المخزون والمبيعات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuReports;
        private System.Windows.Forms.ToolStripMenuItem mnuStock;
        private System.Windows.Forms.ToolStripMenuItem mnuCountSheet;
        private System.Windows.Forms.ToolStripMenuItem mnuStockIssue;
        private System.Windows.Forms.ToolStripMenuItem mnuStockReceipt;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseReturnLoad;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesReturnLoad;
        private System.Windows.Forms.ToolStripMenuItem mnuFindSupplier;
        private System.Windows.Forms.ToolStripMenuItem mnuSupItems;
        private System.Windows.Forms.ToolStripMenuItem mnuStockAmount;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuInvProf;
        private System.Windows.Forms.ToolStripMenuItem mnuCatSales;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesmanReport;
    }
}
