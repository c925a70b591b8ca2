using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalveRix.GUI
{
    /// <summary>
    /// The frame of the data-entry screens: the operation buttons (by Tag: New, Save, Edit,
    /// Search, Print, Exit), their keys, and the signed-in user's rights on them.
    /// </summary>
    public partial class frmParent : Form
    {
        private static readonly string[] Operations = { "New", "Save", "Edit", "Search", "Print" };
        private static readonly Dictionary<Keys, string> OperationKeys = new Dictionary<Keys, string>
        {
            { Keys.F1, "New" }, { Keys.F2, "Save" }, { Keys.F3, "Edit" }, { Keys.F7, "Search" }, { Keys.F8, "Print" }
        };

        public frmParent()
        {
            InitializeComponent();
        }

        public virtual void FNew() { }

        public virtual void FSave() { }

        public virtual void FEdit() { }

        public virtual void FSearch() { }

        public virtual void FPrint() { }

        /// <summary>Runs the operation named by the clicked control's Tag; Exit closes.</summary>
        protected void Form_Operation(object sender, EventArgs e)
        {
            Run(Convert.ToString((sender as Control)?.Tag).Trim());
        }

        /// <summary>F1 New, F2 Save, F3 Edit, F7 Search, F8 Print (when its button is enabled); Escape closes.</summary>
        protected void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            else if (OperationKeys.TryGetValue(e.KeyCode, out string operation) && Buttons(operation).Any(b => b.Enabled))
            {
                e.Handled = true;
                Run(operation);
            }
        }

        /// <summary>Disables the operation buttons of the operations the signed-in user has no right to on this form.</summary>
        protected void Verify_Permission()
        {
            List<string> rights = new DAL.UserRights().getRights(cUserCookie.UserObj.ID, Name);
            foreach (string operation in Operations.Where(o => !rights.Contains(o)))
                foreach (Control b in Buttons(operation))
                    b.Enabled = false;
        }

        private void Run(string operation)
        {
            switch (operation)
            {
                case "New": FNew(); break;
                case "Save": FSave(); break;
                case "Edit": FEdit(); break;
                case "Search": FSearch(); break;
                case "Print": FPrint(); break;
                case "Exit": Close(); break;
            }
        }

        private IEnumerable<Control> Buttons(string operation)
        {
            return All(this).Where(c => c is ButtonBase && Convert.ToString(c.Tag).Trim() == operation);
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                    yield return child;
            }
        }
    }
}
