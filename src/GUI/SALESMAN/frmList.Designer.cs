namespace ZalveRix.GUI.SALESMAN
{
    partial class frmList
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
            // frmList
            // 
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Name = "frmList";
            this.Text = "المندوبون";
            this.Load += new System.EventHandler(this.frmList_Load);
            this.ResumeLayout(false);
        }
    }
}
