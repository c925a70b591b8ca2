namespace ZalveRix.GUI.Items
{
    partial class lstGroup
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
            // lstGroup
            // 
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Name = "lstGroup";
            this.Text = "مجموعات الأصناف";
            this.Load += new System.EventHandler(this.lstGroup_Load);
            this.ResumeLayout(false);
        }
    }
}
