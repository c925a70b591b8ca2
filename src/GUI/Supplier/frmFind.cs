/*
 * Supplier lookup dialog built on frmSearchParent. FSearch queries the supplier data layer with
 * the keyword text and binds the returned list to the grid, and FFormat hides the key and account
 * columns and labels the rest. SelectObject stores the list entry under the grid's current row in
 * Supllier and closes the form; if that fails, the property keeps its old value and the form stays
 * open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DAL;

namespace ZalveRix.GUI.Supplier
{
    public partial class frmFind : frmSearchParent
    {
        public Entity.Supplier Supllier { get; set; }
        List<Entity.Supplier> supplierList;
        DAL.Supplier dal = new DAL.Supplier();
        public frmFind()
        {
            InitializeComponent();
        }
        protected override void FSearch()
        {
            supplierList = dal.Search(txtKeyword.Text);
            dgResults.DataSource = supplierList;
        }


        protected override void SelectObject()
        {
            try
            {
                // The grid is bound directly to supplierList, so the current row's index is also
                // the list index; with no search run or no current cell this throws and the empty
                // catch ignores it.
                Supllier = supplierList[dgResults.CurrentCell.RowIndex];
                Close();
            }
            catch { }
        }

        protected override void FFormat()
        {
            dgResults.Columns["ID"].Visible = false;
            dgResults.Columns["AccountNO"].Visible = false;
            dgResults.Columns["SupplierName"].HeaderText = "اسم المورد";
            dgResults.Columns["SupplierName"].Width = 200;
            dgResults.Columns["VATNO"].HeaderText = "الرقم الضريبي";
            dgResults.Columns["VATNO"].Width = 130;
            dgResults.Columns["SupplierAddress"].HeaderText = "العنوان";
            dgResults.Columns["SupplierAddress"].Width = 250;
        }

        private void frmFind_Load(object sender, EventArgs e)
        {
            txtKeyword.Select();
            txtKeyword.Focus();
        }
    }
}
