/*
 * A Windows Forms report screen where the user picks a salesman in a list dialog, sets a date
 * range and chooses summary or detail mode. Show then loads report rows from the data layer into
 * the grid and sums their three money fields into read-only text boxes. When at least one row
 * comes back, it also names and sizes the grid columns and fills the inherited print members. The
 * chosen salesman is kept in a field, and Show does nothing until one has been picked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalveRix.CustomControl;
using ZalveRix.GUI.SALESMAN;

namespace ZalveRix.GUI.SALESMAN
{
    public class frmReport : rptParent
    {

        /// <summary>
        /// Stays null until the list dialog returns a salesman with SALCODE above zero.
        /// </summary>
        Entity.SALESMAN SALESMANOBJ;
        private System.Windows.Forms.Button btnListSALESMAN;
        private System.Windows.Forms.TextBox txtSALNAME;
        private System.Windows.Forms.Label label2;
        private DateControl dtTo;
        private System.Windows.Forms.Label label4;
        private DateControl dtFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdSummary;
        private System.Windows.Forms.RadioButton rdDetails;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlTAX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTAX1;
        private System.Windows.Forms.Panel pnlVAT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtVAT;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTotal;
        DAL.SALCODE dal = new DAL.SALCODE();
        /// <summary>
        /// Rows from the last Show; they are bound to the grid and read again by CalcolateTotals.
        /// </summary>
        List<object> lst = null;
        decimal Total = 0m, VATLIN = 0m, TAX1AMT = 0m, Net = 0m;
        private System.ComponentModel.IContainer components = null;
        public frmReport()
        {
            InitializeComponent();

            // The base-class date members are pointed at the controls built by
            // InitializeComponent, so this must come after that call.
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;

        }

        private void btnListSALESMAN_Click(object sender, EventArgs e)
        {
            frmList frm = new frmList();
            frm.ShowDialog();
            // If the dialog is closed without a valid pick, the earlier salesman and name stay as
            // they were.
            if (frm.SALSMANOBJ != null && frm.SALSMANOBJ.SALCODE > 0)
            {
                SALESMANOBJ = frm.SALSMANOBJ;
                txtSALNAME.Text = frm.SALSMANOBJ.SALNAME.Trim();
            }
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (FValidate() && SALESMANOBJ != null && SALESMANOBJ.SALCODE > 0)
            {
                // rdSummary.Checked picks summary or detail rows, and both dates go to the query
                // as integers from getDateAsInt.
                lst = dal.getReport(rdSummary.Checked, SALESMANOBJ.SALCODE, dtFrom.getDateAsInt(), dtTo.getDateAsInt());
                dgResult.DataSource = lst;
                // The totals follow the grid, 0.00 for an empty result; the column setup and print
                // data are made only for rows.
                CalcolateTotals();
                if (lst?.Count > 0)
                {
                    Format_DG(rdSummary.Checked);

                    PrePrinting();
                }
            }
        }
        private void Format_DG(bool isSummary)
        {
            // Columns are looked up by name, so these names must match the row properties that
            // getReport returns; Columns[name] gives null for an unknown name, and the next
            // property access then throws.
            dgResult.Columns["MOVMNT"].HeaderText = "العملية";
            dgResult.Columns["MOVMNT"].Width = 100;

            if (!isSummary)
            {
                dgResult.Columns["INVNO"].HeaderText = "الرقم";
                dgResult.Columns["INVNO"].Width = 85;

                dgResult.Columns["ISSDAT"].HeaderText = "التاريخ";
                dgResult.Columns["ISSDAT"].Width = 85;
                // The digit mask turns an integer date into grouped text, e.g. 12345678 shows as
                // 1234/56/78.
                dgResult.Columns["ISSDAT"].DefaultCellStyle.Format = "####/##/##";
            }

            dgResult.Columns["Total"].HeaderText = "المبلغ";
            dgResult.Columns["Total"].Width = 85;
            dgResult.Columns["Total"].DefaultCellStyle.Format = "n";

            // The tax flags decide both whether these columns are visible and whether their lines
            // appear in PrePrinting.
            dgResult.Columns["TAX1AMT"].Visible = DBL.TAX.get().ISTAX;
            dgResult.Columns["TAX1AMT"].HeaderText = "ضريبة 1";
            dgResult.Columns["TAX1AMT"].Width = 85;
            dgResult.Columns["TAX1AMT"].DefaultCellStyle.Format = "n";

            dgResult.Columns["VATLIN"].Visible = DBL.VAT.VATOBJ.ISVAT;
            dgResult.Columns["VATLIN"].HeaderText = "ضريبة ق.م";
            dgResult.Columns["VATLIN"].Width = 85;
            dgResult.Columns["VATLIN"].DefaultCellStyle.Format = "n";
        }
        private void CalcolateTotals()
        {
            // Reset first, so a second Show does not add onto the sums of the run before.
            Total = 0m; VATLIN = 0m; TAX1AMT = 0m; Net = 0m;
            foreach (var item in lst)
            {
                // The properties are bound at run time, so a row type without Total, VATLIN or
                // TAX1AMT throws here. Rows (100, 14, 5) and (50, 7, 0) as Total, VATLIN, TAX1AMT
                // give 150, 21, 5 and a Net of 176.
                dynamic obj = DBL.ObjectTools.ToDynamic(item);
                Total += obj.Total;
                VATLIN += obj.VATLIN;
                TAX1AMT += obj.TAX1AMT;
            }
            // Net adds both taxes even when their columns and print lines are hidden.
            Net = Total + TAX1AMT + VATLIN;
            txtTotal.Text = Total.ToString("n");
            txtTAX1.Text = TAX1AMT.ToString("n");
            txtVAT.Text = VATLIN.ToString("n");
            txtNet.Text = Net.ToString("n");
        }

        private void PrePrinting()
        {
            // Fills inherited print members; the summary lines come out in the order total, tax 1
            // if enabled, VAT if enabled, then net.
            ReportTitle = "تقرير المندوب " + SALESMANOBJ.SALNAME;
            ReportPeriod = "خلال الفترة " + dtFrom.getDateAsInt().ToString("####/##/##") + " إلى " + dtTo.getDateAsInt().ToString("####/##/##");
            _dgResult = dgResult;
            SummLines = new List<DBL.Printing.TablePrinting.SummaryLine>();
            // A single bold font object is shared by every summary line.
            System.Drawing.Font fnt = new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold);
            SummLines.Add(new DBL.Printing.TablePrinting.SummaryLine() { Line = string.Format("المجموع : {0:n}", Total), fnt = fnt });
            if (DBL.TAX.get().ISTAX)
            {
                SummLines.Add(new DBL.Printing.TablePrinting.SummaryLine() { Line = string.Format("ضريبة 1 : {0:n}", TAX1AMT), fnt = fnt });
            }

            if (DBL.VAT.VATOBJ.ISVAT)
            {
                SummLines.Add(new DBL.Printing.TablePrinting.SummaryLine() { Line = string.Format("ضريبة ق.م : {0:n}", VATLIN), fnt = fnt });
            }
            SummLines.Add(new DBL.Printing.TablePrinting.SummaryLine() { Line = string.Format("الصافي : {0:n}", Net), fnt = fnt });
        }
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and the base form always gets
            // the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(…, 0) near the end brings its control to the front, so the control
        /// set last ends up on top of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            btnListSALESMAN = new System.Windows.Forms.Button();
            txtSALNAME = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            dtTo = new DateControl();
            label4 = new System.Windows.Forms.Label();
            dtFrom = new DateControl();
            label1 = new System.Windows.Forms.Label();
            dgResult = new System.Windows.Forms.DataGridView();
            label3 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            rdSummary = new System.Windows.Forms.RadioButton();
            rdDetails = new System.Windows.Forms.RadioButton();
            btnShow = new System.Windows.Forms.Button();
            groupBox2 = new System.Windows.Forms.GroupBox();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            pnlTAX = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            txtTAX1 = new System.Windows.Forms.TextBox();
            pnlVAT = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            txtVAT = new System.Windows.Forms.TextBox();
            pnlTotal = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            txtNet = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            txtTotal = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)ptrInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgResult).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            pnlTAX.SuspendLayout();
            pnlVAT.SuspendLayout();
            pnlTotal.SuspendLayout();
            SuspendLayout();
            // 
            // btnExport
            // 
            btnExport.Location = new System.Drawing.Point(580, 23);
            // 
            // btnExit
            // 
            btnExit.Location = new System.Drawing.Point(579, 429);
            // 
            // btnPrint
            // 
            btnPrint.Location = new System.Drawing.Point(482, 23);
            // 
            // ptrInfo
            // 
            ptrInfo.Location = new System.Drawing.Point(13, 440);
            // 
            // btnListSALESMAN
            // 
            btnListSALESMAN.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            btnListSALESMAN.Image = ZalveRix.Properties.Resources.Search161;
            btnListSALESMAN.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnListSALESMAN.Location = new System.Drawing.Point(241, 38);
            btnListSALESMAN.Margin = new Padding(3, 2, 3, 2);
            btnListSALESMAN.Name = "btnListSALESMAN";
            btnListSALESMAN.Size = new System.Drawing.Size(93, 26);
            btnListSALESMAN.TabIndex = 131;
            btnListSALESMAN.Text = "اختيار مندوب ";
            btnListSALESMAN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnListSALESMAN.UseVisualStyleBackColor = false;
            btnListSALESMAN.Click += btnListSALESMAN_Click;
            // 
            // txtSALNAME
            // 
            txtSALNAME.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            txtSALNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSALNAME.Location = new System.Drawing.Point(73, 42);
            txtSALNAME.Margin = new Padding(3, 2, 3, 2);
            txtSALNAME.Name = "txtSALNAME";
            txtSALNAME.ReadOnly = true;
            txtSALNAME.Size = new System.Drawing.Size(163, 20);
            txtSALNAME.TabIndex = 12;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label2.Location = new System.Drawing.Point(283, 76);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(31, 13);
            label2.TabIndex = 137;
            label2.Text = "إلى :";
            // 
            // dtTo
            // 
            dtTo.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dtTo.CalenderType = '\0';
            dtTo.Date = new System.DateTime(0L);
            dtTo.Location = new System.Drawing.Point(320, 72);
            dtTo.Margin = new Padding(3, 2, 3, 2);
            dtTo.Name = "dtTo";
            dtTo.Size = new System.Drawing.Size(111, 23);
            dtTo.TabIndex = 136;
            dtTo.ValidateStatus = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label4.Location = new System.Drawing.Point(10, 76);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(28, 13);
            label4.TabIndex = 135;
            label4.Text = "من :";
            // 
            // dtFrom
            // 
            dtFrom.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dtFrom.CalenderType = '\0';
            dtFrom.Date = new System.DateTime(0L);
            dtFrom.Location = new System.Drawing.Point(40, 74);
            dtFrom.Margin = new Padding(3, 2, 3, 2);
            dtFrom.Name = "dtFrom";
            dtFrom.Size = new System.Drawing.Size(111, 23);
            dtFrom.TabIndex = 134;
            dtFrom.ValidateStatus = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label1.Location = new System.Drawing.Point(14, 44);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 13);
            label1.TabIndex = 139;
            label1.Text = "المندوب :";
            // 
            // dgResult
            // 
            dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgResult.Location = new System.Drawing.Point(10, 139);
            dgResult.Margin = new Padding(3, 2, 3, 2);
            dgResult.Name = "dgResult";
            dgResult.Size = new System.Drawing.Size(661, 211);
            dgResult.TabIndex = 140;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label3.Location = new System.Drawing.Point(258, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(159, 17);
            label3.TabIndex = 143;
            label3.Text = "تقرير عمليات المندوبين ";
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            groupBox1.Controls.Add(rdSummary);
            groupBox1.Controls.Add(rdDetails);
            groupBox1.Location = new System.Drawing.Point(73, 97);
            groupBox1.Margin = new Padding(3, 2, 3, 2);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(3, 2, 3, 2);
            groupBox1.Size = new System.Drawing.Size(475, 37);
            groupBox1.TabIndex = 144;
            groupBox1.TabStop = false;
            // 
            // rdSummary
            // 
            rdSummary.AutoSize = true;
            rdSummary.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            rdSummary.ForeColor = System.Drawing.Color.Maroon;
            rdSummary.Location = new System.Drawing.Point(75, 11);
            rdSummary.Margin = new Padding(3, 2, 3, 2);
            rdSummary.Name = "rdSummary";
            rdSummary.Size = new System.Drawing.Size(94, 17);
            rdSummary.TabIndex = 146;
            rdSummary.Text = "تقرير إجمالي";
            rdSummary.UseVisualStyleBackColor = true;
            // 
            // rdDetails
            // 
            rdDetails.AutoSize = true;
            rdDetails.Checked = true;
            rdDetails.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            rdDetails.ForeColor = System.Drawing.Color.Maroon;
            rdDetails.Location = new System.Drawing.Point(267, 11);
            rdDetails.Margin = new Padding(3, 2, 3, 2);
            rdDetails.Name = "rdDetails";
            rdDetails.Size = new System.Drawing.Size(96, 17);
            rdDetails.TabIndex = 145;
            rdDetails.TabStop = true;
            rdDetails.Text = "تقرير تفصيلي";
            rdDetails.UseVisualStyleBackColor = true;
            // 
            // btnShow
            // 
            btnShow.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            btnShow.ForeColor = System.Drawing.Color.Maroon;
            btnShow.Image = Properties.Resources.start16;
            btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnShow.Location = new System.Drawing.Point(596, 104);
            btnShow.Margin = new Padding(3, 2, 3, 2);
            btnShow.Name = "btnShow";
            btnShow.Size = new System.Drawing.Size(75, 31);
            btnShow.TabIndex = 138;
            btnShow.Text = "تنفيذ";
            btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnShow.UseVisualStyleBackColor = false;
            btnShow.Click += btnShow_Click;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            groupBox2.Controls.Add(flowLayoutPanel1);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(txtTotal);
            groupBox2.Location = new System.Drawing.Point(10, 355);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(661, 54);
            groupBox2.TabIndex = 176;
            groupBox2.TabStop = false;
            groupBox2.Text = "الإجمـــــــالي";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            flowLayoutPanel1.Controls.Add(pnlTAX);
            flowLayoutPanel1.Controls.Add(pnlVAT);
            flowLayoutPanel1.Controls.Add(pnlTotal);
            flowLayoutPanel1.Location = new System.Drawing.Point(3, 12);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(471, 38);
            flowLayoutPanel1.TabIndex = 170;
            // 
            // pnlTAX
            // 
            pnlTAX.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            pnlTAX.Controls.Add(label5);
            pnlTAX.Controls.Add(txtTAX1);
            pnlTAX.Location = new System.Drawing.Point(324, 3);
            pnlTAX.Name = "pnlTAX";
            pnlTAX.Size = new System.Drawing.Size(144, 31);
            pnlTAX.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label5.Location = new System.Drawing.Point(86, 9);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(50, 13);
            label5.TabIndex = 173;
            label5.Text = "ضريبة 1 :";
            // 
            // txtTAX1
            // 
            txtTAX1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            txtTAX1.Location = new System.Drawing.Point(4, 5);
            txtTAX1.Name = "txtTAX1";
            txtTAX1.ReadOnly = true;
            txtTAX1.Size = new System.Drawing.Size(79, 20);
            txtTAX1.TabIndex = 172;
            txtTAX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlVAT
            // 
            pnlVAT.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            pnlVAT.Controls.Add(label6);
            pnlVAT.Controls.Add(txtVAT);
            pnlVAT.Location = new System.Drawing.Point(159, 3);
            pnlVAT.Name = "pnlVAT";
            pnlVAT.Size = new System.Drawing.Size(159, 31);
            pnlVAT.TabIndex = 1;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label6.Location = new System.Drawing.Point(87, 9);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(71, 13);
            label6.TabIndex = 170;
            label6.Text = "ضريبة ق . م :";
            // 
            // txtVAT
            // 
            txtVAT.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            txtVAT.Location = new System.Drawing.Point(5, 5);
            txtVAT.Name = "txtVAT";
            txtVAT.ReadOnly = true;
            txtVAT.Size = new System.Drawing.Size(79, 20);
            txtVAT.TabIndex = 167;
            txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlTotal
            // 
            pnlTotal.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            pnlTotal.Controls.Add(label7);
            pnlTotal.Controls.Add(txtNet);
            pnlTotal.Location = new System.Drawing.Point(3, 3);
            pnlTotal.Name = "pnlTotal";
            pnlTotal.Size = new System.Drawing.Size(150, 31);
            pnlTotal.TabIndex = 175;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label7.Location = new System.Drawing.Point(91, 9);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(48, 13);
            label7.TabIndex = 171;
            label7.Text = "الصافي :";
            // 
            // txtNet
            // 
            txtNet.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            txtNet.Location = new System.Drawing.Point(6, 6);
            txtNet.Name = "txtNet";
            txtNet.ReadOnly = true;
            txtNet.Size = new System.Drawing.Size(79, 20);
            txtNet.TabIndex = 166;
            txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label8.Location = new System.Drawing.Point(585, 23);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 13);
            label8.TabIndex = 169;
            label8.Text = "المجموع :";
            // 
            // txtTotal
            // 
            txtTotal.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            txtTotal.Location = new System.Drawing.Point(485, 21);
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new System.Drawing.Size(94, 20);
            txtTotal.TabIndex = 168;
            txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(686, 466);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(label3);
            Controls.Add(dgResult);
            Controls.Add(label1);
            Controls.Add(btnListSALESMAN);
            Controls.Add(btnShow);
            Controls.Add(txtSALNAME);
            Controls.Add(label2);
            Controls.Add(dtTo);
            Controls.Add(label4);
            Controls.Add(dtFrom);
            Margin = new Padding(3, 4, 3, 4);
            Name = "frmReport";
            Text = "تقرير مندوب";
            Controls.SetChildIndex(btnPrint, 0);
            Controls.SetChildIndex(btnExit, 0);
            Controls.SetChildIndex(btnExport, 0);
            Controls.SetChildIndex(ptrInfo, 0);
            Controls.SetChildIndex(dtFrom, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(dtTo, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(txtSALNAME, 0);
            Controls.SetChildIndex(btnShow, 0);
            Controls.SetChildIndex(btnListSALESMAN, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(dgResult, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(groupBox1, 0);
            Controls.SetChildIndex(groupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)ptrInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgResult).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            pnlTAX.ResumeLayout(false);
            pnlTAX.PerformLayout();
            pnlVAT.ResumeLayout(false);
            pnlVAT.PerformLayout();
            pnlTotal.ResumeLayout(false);
            pnlTotal.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
