/*
 * Searches items by code, name, price, group and warehouse and returns the choice through a shared
 * cMessenger. Load fills both combo boxes, and each list starts with an "All" entry of value 0. A
 * search, started by the button or by Enter in a text box, binds the grid to ItemAutoSearch's
 * result. Enter or a double-click on a row writes that row's code and expiry into the messenger
 * and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DBL;
using ZalveRix.DB;

namespace ZalveRix.Items
{
    /// <summary>What the item search hands back: the chosen item's code and expiry date.</summary>
    public class cMessenger
    {
        /// <summary>
        /// This defaults to empty, and the form's constructor clears it again, so a search closed
        /// without a choice leaves it empty.
        /// </summary>
        public string Item_Code { get; set; } = "";
        public int Expiration { get; set; }
    }

    /// <summary>
    /// The item search (F5): by code, the words of the name, price and group, in a warehouse.
    /// Choosing a row writes its code and expiry into the messenger and closes.
    /// </summary>
    public partial class frmItemSearch : Form
    {
        private readonly cMessenger msg;

        /// <param name="mode">The caller's kind of search (1: a stock document's line).</param>
        public frmItemSearch(ref cMessenger msg, int mode)
        {
            InitializeComponent();
            // Keeps the caller's object, so the values written in Choose are seen by whoever holds
            // it.
            this.msg = msg;
            msg.Item_Code = "";
        }

        private void frmItemSearch_Load(object sender, EventArgs e)
        {
            DataTable groups = new cItemGroup().GetItemsGroups(cUserCookie.Lang);
            DataRow all = groups.NewRow();
            all[0] = 0;
            all[1] = cUserCookie.Lang == 'E' ? "All" : "الكل";
            groups.Rows.InsertAt(all, 0);
            cmbGroup.DataSource = groups;
            cmbGroup.DisplayMember = groups.Columns[1].ColumnName;
            cmbGroup.ValueMember = groups.Columns[0].ColumnName;
            var warehouses = new DAL.wherehouses().getList();
            warehouses.Insert(0, new Entity.wherehouses { wh_no = 0, wh_desc = cUserCookie.Lang == 'E' ? "All" : "الكل" });
            cmbWherehouse.DataSource = warehouses;
            cmbWherehouse.DisplayMember = "wh_desc";
            cmbWherehouse.ValueMember = "wh_no";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A failed parse leaves 0. A blank or bad price gives 0. A null SelectedValue becomes
            // an empty string and so also gives 0.
            decimal.TryParse(txtPrice.Text, out decimal price);
            int.TryParse(Convert.ToString(cmbGroup.SelectedValue), out int group);
            int.TryParse(Convert.ToString(cmbWherehouse.SelectedValue), out int warehouse);
            dgResults.DataSource = new cDbItemsOperations().ItemAutoSearch(txtCode.Text.Trim(), txtName.Text.Trim(), price, cUserCookie.Lang, false, group, AppSetting.Expired, warehouse);
            foreach (DataGridViewColumn c in dgResults.Columns)
                c.Visible = Array.IndexOf(new[] { "ItemCode", "ItemDescription", "UnitName", "QtyInUnite", "SalesPrice", "stock", "wh_desc", "Expired" }, c.Name) >= 0;
            if (dgResults.Columns["Expired"] != null)
                dgResults.Columns["Expired"].Visible = AppSetting.Expired;
        }

        private void Choose()
        {
            if (dgResults.CurrentRow == null)
                return;
            // The cast expects the grid to be bound to the rows of a DataTable.
            DataRowView row = (DataRowView)dgResults.CurrentRow.DataBoundItem;
            msg.Item_Code = row["ItemCode"].ToString();
            // Expiration is 0 when the result has no Expired column or when its value is not an
            // integer, such as a null.
            msg.Expiration = row.Row.Table.Columns.Contains("Expired") && int.TryParse(row["Expired"].ToString(), out int expiry) ? expiry : 0;
            Close();
        }

        private void dgResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Choose();
        }

        private void dgResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops the grid from also acting on Enter.
                e.Handled = true;
                Choose();
            }
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press keeps Enter out of the text box. Escape below closes
                // without a choice and leaves Item_Code empty.
                e.SuppressKeyPress = true;
                btnSearch_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
