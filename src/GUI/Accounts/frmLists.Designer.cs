namespace ZalveRix.Accounts
{
    partial class frmLists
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
            this.SuspendLayout();
            // 
            // frmLists
            // 
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Name = "frmLists";
            this.Text = "الحسابات";
            this.Load += new System.EventHandler(this.frmLists_Load);
            this.ResumeLayout(false);
        }
    }
}
