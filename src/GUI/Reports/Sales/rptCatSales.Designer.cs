namespace ZalveRix.GUI.Reports.Sales
{
    partial class rptCatSales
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
            this.label4 = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.gbGroups = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGroup = new System.Windows.Forms.TextBox();
            this.btnGroupsList = new System.Windows.Forms.Button();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.ckSales = new System.Windows.Forms.CheckBox();
            this.ckReturn = new System.Windows.Forms.CheckBox();
            this.ckCarDriverGrouping = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            this.gbGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(638, 41);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(641, 334);
            this.btnExit.Size = new System.Drawing.Size(92, 36);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(540, 41);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label4.Location = new System.Drawing.Point(15, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "من :";
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnShow.ForeColor = System.Drawing.Color.Maroon;
            this.btnShow.Image = global::ZalveRix.Properties.Resources.start16;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.Location = new System.Drawing.Point(362, 59);
            this.btnShow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(64, 22);
            this.btnShow.TabIndex = 28;
            this.btnShow.Text = "تنفيذ";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label2.Location = new System.Drawing.Point(212, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "إلى :";
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(0L);
            this.dtTo.Location = new System.Drawing.Point(229, 58);
            this.dtTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(128, 28);
            this.dtTo.TabIndex = 26;
            this.dtTo.ValidateStatus = false;
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(0L);
            this.dtFrom.Location = new System.Drawing.Point(31, 58);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(130, 28);
            this.dtFrom.TabIndex = 25;
            this.dtFrom.ValidateStatus = false;
            // 
            // gbGroups
            // 
            this.gbGroups.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbGroups.Controls.Add(this.label3);
            this.gbGroups.Controls.Add(this.txtGroup);
            this.gbGroups.Controls.Add(this.btnGroupsList);
            this.gbGroups.Location = new System.Drawing.Point(21, 17);
            this.gbGroups.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbGroups.Name = "gbGroups";
            this.gbGroups.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbGroups.Size = new System.Drawing.Size(302, 32);
            this.gbGroups.TabIndex = 30;
            this.gbGroups.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label3.Location = new System.Drawing.Point(228, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "المجموعة :";
            // 
            // txtGroup
            // 
            this.txtGroup.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtGroup.Location = new System.Drawing.Point(75, 10);
            this.txtGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(149, 20);
            this.txtGroup.TabIndex = 16;
            // 
            // btnGroupsList
            // 
            this.btnGroupsList.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnGroupsList.ForeColor = System.Drawing.Color.Maroon;
            this.btnGroupsList.Image = global::ZalveRix.Properties.Resources.Filter16;
            this.btnGroupsList.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGroupsList.Location = new System.Drawing.Point(13, 8);
            this.btnGroupsList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGroupsList.Name = "btnGroupsList";
            this.btnGroupsList.Size = new System.Drawing.Size(57, 22);
            this.btnGroupsList.TabIndex = 15;
            this.btnGroupsList.Text = "عرض";
            this.btnGroupsList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGroupsList.UseVisualStyleBackColor = false;
            this.btnGroupsList.Click += new System.EventHandler(this.btnGroupsList_Click);
            // 
            // dgResult
            // 
            this.dgResult.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new System.Drawing.Point(18, 85);
            this.dgResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgResult.Name = "dgResult";
            this.dgResult.Size = new System.Drawing.Size(715, 233);
            this.dgResult.TabIndex = 31;
            // 
            // ckSales
            // 
            this.ckSales.AutoSize = true;
            this.ckSales.Checked = true;
            this.ckSales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSales.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ckSales.Location = new System.Drawing.Point(18, 323);
            this.ckSales.Name = "ckSales";
            this.ckSales.Size = new System.Drawing.Size(57, 17);
            this.ckSales.TabIndex = 141;
            this.ckSales.Tag = "3,7";
            this.ckSales.Text = "مبيعات";
            this.ckSales.UseVisualStyleBackColor = true;
            // 
            // ckReturn
            // 
            this.ckReturn.AutoSize = true;
            this.ckReturn.Checked = true;
            this.ckReturn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckReturn.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ckReturn.Location = new System.Drawing.Point(111, 323);
            this.ckReturn.Name = "ckReturn";
            this.ckReturn.Size = new System.Drawing.Size(65, 17);
            this.ckReturn.TabIndex = 142;
            this.ckReturn.Tag = "4,20";
            this.ckReturn.Text = "مرتجعات";
            this.ckReturn.UseVisualStyleBackColor = true;
            // 
            // ckCarDriverGrouping
            // 
            this.ckCarDriverGrouping.AutoSize = true;
            this.ckCarDriverGrouping.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ckCarDriverGrouping.Location = new System.Drawing.Point(194, 323);
            this.ckCarDriverGrouping.Name = "ckCarDriverGrouping";
            this.ckCarDriverGrouping.Size = new System.Drawing.Size(157, 17);
            this.ckCarDriverGrouping.TabIndex = 143;
            this.ckCarDriverGrouping.Tag = "4,20";
            this.ckCarDriverGrouping.Text = "تجميع حسب السائق والسيارة";
            this.ckCarDriverGrouping.UseVisualStyleBackColor = true;
            // 
            // rptCatSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.ClientSize = new System.Drawing.Size(748, 382);
            this.Controls.Add(this.ckCarDriverGrouping);
            this.Controls.Add(this.ckReturn);
            this.Controls.Add(this.ckSales);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.gbGroups);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.dtFrom);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(736, 421);
            this.Name = "rptCatSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مبيعات الفئات";
            this.Load += new System.EventHandler(this.rptCatSales_Load);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.gbGroups, 0);
            this.Controls.SetChildIndex(this.dgResult, 0);
            this.Controls.SetChildIndex(this.ckSales, 0);
            this.Controls.SetChildIndex(this.ckReturn, 0);
            this.Controls.SetChildIndex(this.ckCarDriverGrouping, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            this.gbGroups.ResumeLayout(false);
            this.gbGroups.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label label2;
        private ZalveRix.CustomControl.DateControl dtTo;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private System.Windows.Forms.GroupBox gbGroups;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtGroup;
        private System.Windows.Forms.Button btnGroupsList;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.CheckBox ckSales;
        private System.Windows.Forms.CheckBox ckReturn;
        private System.Windows.Forms.CheckBox ckCarDriverGrouping;
    }
}
