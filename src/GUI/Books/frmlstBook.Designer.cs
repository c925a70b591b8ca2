namespace ZalveRix.GUI.Books
{
    partial class frmlstBook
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
            // frmlstBook
            // 
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Name = "frmlstBook";
            this.Text = "الدفاتر";
            this.Load += new System.EventHandler(this.frmlstBook_Load);
            this.ResumeLayout(false);
        }
    }
}
