/*
 * Lists the item groups for the user's language in a search grid and returns the one picked.
 * FSearch rebuilds lst from the group table and binds the grid to it. FFormat then renames the
 * generated columns. SelectObject maps the current row back into lst by index, so lst and the grid
 * must come from the same search.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZalveRix.DB;

namespace ZalveRix.GUI.Items
{
    /// <summary>The item groups whose name holds the keyword (all when it is empty); choosing one sets SelectedGroup.</summary>
    public partial class lstGroup : frmSearchParent
    {
        List<Entity.ItemGroup> lst;

        public lstGroup()
        {
            InitializeComponent();
        }

        public Entity.ItemGroup SelectedGroup { get; set; }

        protected override void FSearch()
        {
            // Column 0 must parse as an int or int.Parse throws. Contains is case-sensitive and is
            // true for an empty keyword, so a blank box lists every group.
            lst = new cItemGroup().GetItemsGroups(cUserCookie.Lang).Rows.Cast<DataRow>()
                .Select(r => new Entity.ItemGroup { ID = int.Parse(r[0].ToString()), ItemGroupName = r[1].ToString() })
                .Where(g => g.ItemGroupName.Contains(txtKeyword.Text.Trim())).ToList();
            dgResults.DataSource = lst;
        }

        protected override void FFormat()
        {
            dgResults.Columns["ID"].HeaderText = "الرقم";
            dgResults.Columns["ItemGroupName"].HeaderText = "المجموعة";
            dgResults.Columns["ItemGroupName"].Width = 250;
        }

        protected override void SelectObject()
        {
            if (lst == null || dgResults.CurrentRow == null)
                return;
            // The grid is bound to lst itself, so the row's index is the group's position in lst.
            SelectedGroup = lst[dgResults.CurrentRow.Index];
            Close();
        }

        private void lstGroup_Load(object sender, System.EventArgs e)
        {
            FSearch();
            FFormat();
        }
    }
}
