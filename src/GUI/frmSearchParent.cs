using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZalveRix.GUI
{
    /// <summary>
    /// The pick-list frame: Enter in the keyword box searches, Enter or a double-click on a row
    /// chooses it, Escape closes.
    /// </summary>
    public partial class frmSearchParent : Form
    {
        public frmSearchParent()
        {
            InitializeComponent();
        }

        protected virtual void FSearch() { }

        /// <summary>The table's rows whose column holds the keyword (all when it is empty).</summary>
        protected DataTable Matching(DataTable table, string column)
        {
            foreach (DataRow r in table.Rows.Cast<DataRow>().ToList())
                if (!r[column].ToString().Contains(txtKeyword.Text.Trim()))
                    table.Rows.Remove(r);
            return table;
        }

        protected virtual void SelectObject() { }

        protected virtual void FFormat() { }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                FSearch();
                FFormat();
            }
        }

        private void dgResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectObject();
            }
        }

        private void dgResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                SelectObject();
        }

        private void frmSearchParent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
