/*
 * Lists salesmen in a search grid and returns the one picked. FSearch filters the full list from
 * DAL.SALCODE by keyword and binds the grid to lst. FFormat relies on the columns that this
 * binding generates, so it must run after FSearch, as Load does.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalveRix.GUI.SALESMAN
{
    /// <summary>The salesmen whose name holds the keyword (all when it is empty); choosing one sets SALSMANOBJ.</summary>
    public partial class frmList : frmSearchParent
    {
        List<Entity.SALESMAN> lst;

        public frmList()
        {
            InitializeComponent();
        }

        public Entity.SALESMAN SALSMANOBJ { get; set; }

        protected override void FSearch()
        {
            lst = new DAL.SALCODE().List().Where(s => s.SALNAME.Contains(txtKeyword.Text.Trim())).ToList();
            dgResults.DataSource = lst;
        }

        protected override void FFormat()
        {
            dgResults.Columns["SALCODE"].HeaderText = "الرقم";
            dgResults.Columns["SALNAME"].HeaderText = "اسم المندوب";
            dgResults.Columns["SALNAME"].Width = 250;
        }

        protected override void SelectObject()
        {
            if (lst == null || dgResults.CurrentRow == null)
                return;
            // The grid is bound to lst itself, so the row index is the salesman's position in it.
            SALSMANOBJ = lst[dgResults.CurrentRow.Index];
            Close();
        }

        private void frmList_Load(object sender, System.EventArgs e)
        {
            FSearch();
            FFormat();
        }
    }
}
