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

        /// <summary>Opens a screen inside the main window.</summary>
        private void OpenScreen(Form screen)
        {
            screen.MdiParent = this;
            screen.Show();
        }
    }
}
