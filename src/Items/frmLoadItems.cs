/*
 * Reads a text file of item codes and quantities, looks the codes up, and builds document lines
 * from them. btnLoad parses the file, fetches all the listed items in one query along with all
 * unit names, and makes one item for each file line whose code exists. Codes that are not found
 * are listed as undefined. btnOk publishes the latest load in itms and closes the form, and
 * choosing a file with Browse loads it at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DBL;
using ZalveRix.DB;

namespace ZalveRix.Items
{
    /// <summary>
    /// Imports document lines from a text file, one line "code,quantity[,cost]" each (a code that
    /// holds a comma is quoted). On OK the file's items are left in itms.
    /// </summary>
    public partial class frmLoadItems : Form
    {
        /// <summary>
        /// Holds the result of the last load and is replaced on each one. It is copied to itms only
        /// on OK, so closing the form any other way leaves itms empty.
        /// </summary>
        private List<Entity.item> loaded = new List<Entity.item>();

        public frmLoadItems()
        {
            InitializeComponent();
        }

        /// <summary>The imported items: ITMQTY, and ItemPrice the file's cost or the item's cost for its unit.</summary>
        public List<Entity.item> itms { get; set; } = new List<Entity.item>();

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Text (*.txt;*.csv)|*.txt;*.csv|*.*|*.*" })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtFile.Text = dlg.FileName;
                    btnLoad_Click(sender, e);
                }
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFile.Text))
                return;
            List<(string code, decimal qty, decimal? cost)> lines = new List<(string, decimal, decimal?)>();
            foreach (string line in File.ReadAllLines(txtFile.Text))
            {
                List<string> fields = cDbItemsOperations.SplitCodeList(line);
                // Lines with fewer than two fields, or whose quantity does not parse, are skipped.
                // The cost is null when it is absent or is not a number.
                if (fields.Count >= 2 && decimal.TryParse(fields[1], out decimal qty))
                    lines.Add((fields[0], qty, fields.Count > 2 && decimal.TryParse(fields[2], out decimal cost) ? cost : (decimal?)null));
            }
            cDbItemsOperations db = new cDbItemsOperations();
            // Each code is quoted and its single quotes are doubled before joining, so O'K becomes
            // 'O''K'.
            DataTable items = db.ListItems(string.Join(",", lines.Select(l => "'" + l.code.Replace("'", "''") + "'")));
            // Unit ids must differ across the two unit lists, because ToDictionary rejects a
            // duplicate key.
            Dictionary<int, string> units = db.GetUnits(true, cUserCookie.Lang).Rows.Cast<DataRow>().Concat(db.GetUnits(false, cUserCookie.Lang).Rows.Cast<DataRow>())
                .ToDictionary(r => Convert.ToInt32(r[0]), r => r[1].ToString());
            loaded = new List<Entity.item>();
            List<string> missing = new List<string>();
            foreach (var l in lines)
            {
                // Matching is by exact string, and a code listed twice in the file gives two
                // items.
                DataRow r = items.Rows.Cast<DataRow>().FirstOrDefault(x => x["ItemCode"].ToString() == l.code);
                if (r == null)
                {
                    missing.Add(l.code);
                    continue;
                }
                int perUnit = Convert.ToInt32(r["QtyinUnite"]);
                // An unknown unit id leaves UnitName null.
                units.TryGetValue(Convert.ToInt32(r["UnitID"]), out string unit);
                // Without a cost in the file, the price is ItemBPrice times QtyinUnite, so 2.5 and
                // 12 give 30.
                loaded.Add(new Entity.item
                {
                    ID = Convert.ToInt32(r["ID"]),
                    ItemCode = l.code,
                    ItemDescription = r["ItemDescription"].ToString(),
                    ITMQTY = l.qty,
                    ItemPrice = l.cost ?? Convert.ToDecimal(r["ItemBPrice"]) * perUnit,
                    ItemBPrice = Convert.ToDecimal(r["ItemBPrice"]),
                    UnitName = unit,
                    QtyinUnite = perUnit
                });
            }
            dgItems.DataSource = loaded.Select(i => new { i.ItemCode, i.ItemDescription, i.UnitName, i.ITMQTY, i.ItemPrice }).ToList();
            lblMissing.Text = missing.Count == 0 ? "" : "أصناف غير معرفة: " + string.Join("، ", missing);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            itms = loaded;
            Close();
        }
    }
}
