namespace ZalveRix.CustomControl
{
    partial class DateTimeControl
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
            this.dtDate = new ZalveRix.CustomControl.DateControl();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // dtDate
            // 
            this.dtDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(120, 29);
            this.dtDate.TabIndex = 0;
            // 
            // txtTime
            // 
            this.txtTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTime.MaxLength = 8;
            this.txtTime.Name = "txtTime";
            this.txtTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTime.TabIndex = 1;
            // 
            // DateTimeControl
            // 
            this.Controls.Add(this.txtTime);
            this.Controls.Add(this.dtDate);
            this.Name = "DateTimeControl";
            this.Size = new System.Drawing.Size(220, 29);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalveRix.CustomControl.DateControl dtDate;
        private System.Windows.Forms.TextBox txtTime;
    }
}
