/*
 * Each menu click builds a fresh screen and hands it to OpenScreen, which opens it inside this
 * window as an MDI child.
 */
using System;
using System.Windows.Forms;

namespace ZalveRix
{
    /// <summary>The main window: a menu entry a screen.</summary>
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void mnuSalesmanReport_Click(object sender, EventArgs e)
        {
            OpenScreen(new GUI.SALESMAN.frmReport());
        }

        private void mnuCatSales_Click(object sender, EventArgs e)
        {
            OpenScreen(new GUI.Reports.Sales.rptCatSales());
        }

        private void mnuInvProf_Click(object sender, EventArgs e)
        {
            OpenScreen(new Reports.frmInvProf());
        }

        private void mnuSalesReport_Click(object sender, EventArgs e)
        {
            OpenScreen(new Reports.frmSalesReport());
        }

        private void mnuStockAmount_Click(object sender, EventArgs e)
        {
            OpenScreen(new Reports.frmStockAmount());
        }

        private void mnuSupItems_Click(object sender, EventArgs e)
        {
            OpenScreen(new Reports.frmSupItems());
        }

        private void mnuFindSupplier_Click(object sender, EventArgs e)
        {
            OpenScreen(new GUI.Supplier.frmFind());
        }

        /// <summary>
        /// The sales and purchase return entries open the same LoadInvoice form, and only the
        /// number given to its constructor tells them apart.
        /// </summary>
        private void mnuSalesReturnLoad_Click(object sender, EventArgs e)
        {
            OpenScreen(new GUI.Transactions.LoadInvoice(4));
        }

        private void mnuPurchaseReturnLoad_Click(object sender, EventArgs e)
        {
            OpenScreen(new GUI.Transactions.LoadInvoice(2));
        }

        /// <summary>
        /// The receipt, issue and count-sheet entries all open frmStockTransaction, and each passes
        /// its own number to the constructor.
        /// </summary>
        private void mnuStockReceipt_Click(object sender, EventArgs e)
        {
            OpenScreen(new GUI.Transactions.frmStockTransaction(18));
        }

        private void mnuStockIssue_Click(object sender, EventArgs e)
        {
            OpenScreen(new GUI.Transactions.frmStockTransaction(19));
        }

        private void mnuCountSheet_Click(object sender, EventArgs e)
        {
            OpenScreen(new GUI.Transactions.frmStockTransaction(98));
        }

        /// <summary>Opens a screen inside the main window.</summary>
        private void OpenScreen(Form screen)
        {
            // The designer sets IsMdiContainer on this form, and WinForms needs that before
            // another form can name it as MdiParent; without it this assignment throws. Nothing
            // checks whether a copy is already open, so each click adds another window.
            screen.MdiParent = this;
            screen.Show();
        }
    }
}
