namespace ZalveRix.Reports
{
    partial class frmInvProf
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvProf));
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbInvType = new System.Windows.Forms.ComboBox();
            this.lblInvType = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.cmbSalesMan = new System.Windows.Forms.ComboBox();
            this.ckSalesMan = new System.Windows.Forms.CheckBox();
            this.pnlSalesMan = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.dg = new System.Windows.Forms.DataGridView();
            this.txtTAmount = new System.Windows.Forms.TextBox();
            this.txtTNet = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTCost = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTDiscount = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            this.pnlSalesMan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();

            this.btnExport.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(591, 67);

            this.btnExit.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(597, 386);
            this.btnExit.Click += new System.EventHandler(this.btnClose_Click);

            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(493, 67);

            this.ptrInfo.Location = new System.Drawing.Point(12, 409);

            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search32;
            this.btnSearch.Location = new System.Drawing.Point(314, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(48, 31);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

            this.cmbInvType.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.cmbInvType.FormattingEnabled = true;
            this.cmbInvType.Location = new System.Drawing.Point(69, 66);
            this.cmbInvType.Name = "cmbInvType";
            this.cmbInvType.Size = new System.Drawing.Size(121, 25);
            this.cmbInvType.TabIndex = 26;

            this.lblInvType.AutoSize = true;
            this.lblInvType.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblInvType.Location = new System.Drawing.Point(9, 69);
            this.lblInvType.Name = "lblInvType";
            this.lblInvType.Size = new System.Drawing.Size(52, 19);
            this.lblInvType.TabIndex = 22;
            this.lblInvType.Text = "الفواتير";

            this.lblTo.AutoSize = true;
            this.lblTo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblTo.Location = new System.Drawing.Point(168, 24);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(30, 19);
            this.lblTo.TabIndex = 28;
            this.lblTo.Text = "إلى";

            this.lblFrom.AutoSize = true;
            this.lblFrom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblFrom.Location = new System.Drawing.Point(18, 24);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(26, 19);
            this.lblFrom.TabIndex = 27;
            this.lblFrom.Text = "من";

            this.cmbSalesMan.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.cmbSalesMan.FormattingEnabled = true;
            this.cmbSalesMan.Location = new System.Drawing.Point(12, 3);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Size = new System.Drawing.Size(150, 25);
            this.cmbSalesMan.TabIndex = 40;

            this.ckSalesMan.AutoSize = true;
            this.ckSalesMan.Location = new System.Drawing.Point(20, 98);
            this.ckSalesMan.Name = "ckSalesMan";
            this.ckSalesMan.Size = new System.Drawing.Size(102, 23);
            this.ckSalesMan.TabIndex = 41;
            this.ckSalesMan.Text = "مندوب محدد";
            this.ckSalesMan.UseVisualStyleBackColor = true;
            this.ckSalesMan.CheckedChanged += new System.EventHandler(this.ckSalesMan_CheckedChanged);

            this.pnlSalesMan.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlSalesMan.Controls.Add(this.label1);
            this.pnlSalesMan.Controls.Add(this.cmbSalesMan);
            this.pnlSalesMan.Location = new System.Drawing.Point(209, 61);
            this.pnlSalesMan.Name = "pnlSalesMan";
            this.pnlSalesMan.Size = new System.Drawing.Size(229, 35);
            this.pnlSalesMan.TabIndex = 42;
            this.pnlSalesMan.Visible = false;

            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(168, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label1.Size = new System.Drawing.Size(58, 22);
            this.label1.TabIndex = 41;
            this.label1.Text = "المندوب";

            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(0L);
            this.dtFrom.Location = new System.Drawing.Point(45, 19);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(110, 30);
            this.dtFrom.TabIndex = 42;
            this.dtFrom.ValidateStatus = false;

            this.dtTo.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(0L);
            this.dtTo.Location = new System.Drawing.Point(198, 19);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(110, 30);
            this.dtTo.TabIndex = 43;
            this.dtTo.ValidateStatus = false;

            this.dg.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dg.Location = new System.Drawing.Point(15, 119);
            this.dg.Name = "dg";
            this.dg.RowHeadersVisible = false;
            this.dg.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dg.Size = new System.Drawing.Size(674, 257);
            this.dg.TabIndex = 140;

            this.txtTAmount.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTAmount.Location = new System.Drawing.Point(74, 393);
            this.txtTAmount.Name = "txtTAmount";
            this.txtTAmount.ReadOnly = true;
            this.txtTAmount.Size = new System.Drawing.Size(71, 25);
            this.txtTAmount.TabIndex = 141;
            this.txtTAmount.TabStop = false;

            this.txtTNet.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTNet.Location = new System.Drawing.Point(483, 392);
            this.txtTNet.Name = "txtTNet";
            this.txtTNet.ReadOnly = true;
            this.txtTNet.Size = new System.Drawing.Size(71, 25);
            this.txtTNet.TabIndex = 147;
            this.txtTNet.TabStop = false;

            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label2.Location = new System.Drawing.Point(415, 394);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 19);
            this.label2.TabIndex = 148;
            this.label2.Text = "الصافي :";

            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label3.Location = new System.Drawing.Point(14, 395);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 19);
            this.label3.TabIndex = 142;
            this.label3.Text = "المبيعات ";

            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label4.Location = new System.Drawing.Point(148, 396);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 19);
            this.label4.TabIndex = 144;
            this.label4.Text = "الخصم :";

            this.txtTCost.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTCost.Location = new System.Drawing.Point(337, 393);
            this.txtTCost.Name = "txtTCost";
            this.txtTCost.ReadOnly = true;
            this.txtTCost.Size = new System.Drawing.Size(67, 25);
            this.txtTCost.TabIndex = 145;
            this.txtTCost.TabStop = false;

            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label5.Location = new System.Drawing.Point(277, 395);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 19);
            this.label5.TabIndex = 146;
            this.label5.Text = "التكلفة :";

            this.txtTDiscount.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTDiscount.Location = new System.Drawing.Point(203, 393);
            this.txtTDiscount.Name = "txtTDiscount";
            this.txtTDiscount.ReadOnly = true;
            this.txtTDiscount.Size = new System.Drawing.Size(66, 25);
            this.txtTDiscount.TabIndex = 143;
            this.txtTDiscount.TabStop = false;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.ClientSize = new System.Drawing.Size(707, 433);
            this.Controls.Add(this.txtTAmount);
            this.Controls.Add(this.txtTNet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTCost);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTDiscount);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.pnlSalesMan);
            this.Controls.Add(this.ckSalesMan);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.lblInvType);
            this.Controls.Add(this.cmbInvType);
            this.Controls.Add(this.btnSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmInvProf";
            this.Text = "ارباح الفواتير ";
            this.Load += new System.EventHandler(this.frmInvProf_Load);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.cmbInvType, 0);
            this.Controls.SetChildIndex(this.lblInvType, 0);
            this.Controls.SetChildIndex(this.lblFrom, 0);
            this.Controls.SetChildIndex(this.lblTo, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.ckSalesMan, 0);
            this.Controls.SetChildIndex(this.pnlSalesMan, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.dg, 0);
            this.Controls.SetChildIndex(this.txtTDiscount, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtTCost, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtTNet, 0);
            this.Controls.SetChildIndex(this.txtTAmount, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            this.pnlSalesMan.ResumeLayout(false);
            this.pnlSalesMan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox cmbInvType;
        private System.Windows.Forms.Label lblInvType;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.ComboBox cmbSalesMan;
        private System.Windows.Forms.CheckBox ckSalesMan;
        private System.Windows.Forms.FlowLayoutPanel pnlSalesMan;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private ZalveRix.CustomControl.DateControl dtTo;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.TextBox txtTAmount;
        private System.Windows.Forms.TextBox txtTNet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTCost;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTDiscount;
        private System.Windows.Forms.Label label1;
    }
}
