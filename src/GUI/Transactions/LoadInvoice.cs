/*
 * Loads a stored invoice by year, movement code and number, shows its detail lines with an added
 * check column, and lets the user tick lines to hand back. After the form closes, the caller reads
 * SelectedItems, InvAcc, Cust, INVTYPE and Disc, the last computed over the ticked lines only. The
 * constructor maps the caller's movement code to the movement searched (2→1, 4→3, 20→7, 27→26),
 * and the cash/credit radio buttons can switch it afterwards. Find_Item and Select both read
 * InvDT, so an invoice must be loaded through GLoadInvoice first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Entity;
using System.Data;
using ZalveRix;
using DAL;
using Entity.Accounting;

namespace ZalveRix.GUI.Transactions
{
    public partial class LoadInvoice : ZalveRix.GUI.frmParent
    {
        /// <summary>
        /// Detail lines of the loaded invoice and the grid's data source, so list order and row
        /// order match.
        /// </summary>
        List<TransactionDT> InvDT;
        DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        DAL.TransactionsDT dtDAL = new DAL.TransactionsDT();
        public decimal Disc { get; set; }
        /// <summary>
        /// MOVMNT is the movement code passed to the header lookup; RMOVMNT keeps the caller's code
        /// so ChangeMovmnt knows which pair of movements the radio buttons toggle between.
        /// </summary>
        int MOVMNT = 3;
        int RMOVMNT = 0;
        public List<TransactionDT> SelectedItems { get; set; }
        public cAccounts InvAcc { get; set; }
        public Customer Cust { get; set; }
        public char INVTYPE { get; set; } = 'S';
        public LoadInvoice(int MOVMNT)
        {
            InitializeComponent();
            RMOVMNT = MOVMNT;
            // For example, LoadInvoice(20) searches movement 7, while any code outside the four
            // cases keeps the field's default of 3.
            switch (MOVMNT)
            {
                case 2:
                    this.MOVMNT = 1;
                    break;
                case 4:
                    this.MOVMNT = 3;
                    break;
                case 20:
                    this.MOVMNT = 7;
                    break;
                case 27:
                    this.MOVMNT = 26;
                    break;
                default:
                    break;
            }
        }
        void GLoadInvoice()
        {
            DAL.Accounting.Accounts acDAL = new DAL.Accounting.Accounts();
            int InvNo = 0;
            int YEAR = 0;
            // A failed parse leaves 0, so a blank or non-numeric invoice number loads nothing, and
            // the year goes to the lookup as 0.
            int.TryParse(txtInvoce.Text, out InvNo);
            int.TryParse(cmbYear.Text, out YEAR);
            if (InvNo > 0)
            {
                Entity.TransactionsHD hd = hdDAL.getHD(YEAR, MOVMNT, 1, InvNo);
                // A missing header makes the null-conditional yield null, which is not greater
                // than 0, so the grid and properties stay as they were.
                if (hd?.Transaction_ID > 0)
                {
                    InvDT = dtDAL.getTransactionDetails(hd.Transaction_ID);
                    // Operations 3 and 7 take the credit-side account, and 1 and 26 take the debit
                    // side; any other operation leaves InvAcc from an earlier load.
                    if (hd.Operation_ID == 3 || hd.Operation_ID == 7)
                        InvAcc = acDAL.getAccount(hd.Cr_Account_ID);
                    else if (hd.Operation_ID == 1 || hd.Operation_ID == 26)
                        InvAcc = acDAL.getAccount(hd.Dt_Account_ID);

                    // A Customer_ID of 0 means no customer, and Cust is reset so a previously
                    // loaded invoice's customer does not carry over.
                    if (hd.Customer_ID != 0)
                    {
                        Customer CustObj = new Customer();
                        CustObj.Customer_ID = hd.Customer_ID;
                        Cust = new DAL.cCuostomer().Find(CustObj);
                    }
                    else
                        Cust = null;
                    INVTYPE = hd.InvType;
                    dgDT.DataSource = InvDT;
                    // The unbound check column is added only once, so loading another invoice does
                    // not duplicate it.
                    if (dgDT.Columns["X"] == null)
                    {
                        DataGridViewCheckBoxColumn colCheckBox = new DataGridViewCheckBoxColumn();
                        colCheckBox.Name = "X";
                        colCheckBox.HeaderText = "X";
                        colCheckBox.Width = 50;
                        colCheckBox.ReadOnly = false;
                        colCheckBox.FillWeight = 10;
                        dgDT.Columns.Add(colCheckBox);
                    }
                    // Once shown, the item-code panel is never hidden again by this form.
                    if (InvDT != null && InvDT.Count > 0)
                    {
                        pnl.Visible = true;
                        txtItemCode.Focus();
                        txtItemCode.SelectAll();
                    }
                    Format_DG();
                }
            }
            txtInvoce.Select();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            GLoadInvoice();
        }
        void Find_Item()
        {
            if (txtItemCode.Text.Trim() != "")
            {
                // Only the first line whose code equals the trimmed input is ticked, and its InvDT
                // index is used as the grid row. Setting the cell raises CellValueChanged, which
                // refreshes the count.
                var im = InvDT.Find(x => x.Item_Code == txtItemCode.Text.Trim());
                if (im != null)
                    dgDT["X", InvDT.IndexOf(im)].Value = true;
                else
                    MessageBox.Show("الرجاء التأكد من الصنف");
                txtItemCode.SelectAll();
            }
        }
        void Format_DG()
        {
            // Column lookups by name below need the bound columns to exist, so formatting is
            // skipped when nothing is bound or there are no rows.
            if (dgDT.DataSource != null && dgDT.Rows.Count > 0)
            {
                dgDT.Columns["INVLN"].Visible = false;
                dgDT.Columns["ItemDescription_En"].Visible = false;
                dgDT.Columns["En_UnitName"].Visible = false;
                dgDT.Columns["Unit_Qty"].Visible = false;
                dgDT.Columns["Item_Note"].Visible = false;
                dgDT.Columns["Expired"].Visible = false;
                dgDT.Columns["WH_DESC"].Visible = false;
                

                dgDT.Columns["Item_Code"].HeaderText = "الكود";
                dgDT.Columns["Item_Code"].Width = 100;

                dgDT.Columns["ItemDescription"].HeaderText = "الوصف";
                dgDT.Columns["ItemDescription"].Width = 200;

                dgDT.Columns["UnitName"].HeaderText = "الوحدة";
                dgDT.Columns["UnitName"].Width = 65;

                dgDT.Columns["Item_qty"].HeaderText = "الكميه";
                dgDT.Columns["Item_qty"].Width = 65;

                dgDT.Columns["Item_Price"].HeaderText = "السعر";
                dgDT.Columns["Item_Price"].Width = 85;

                dgDT.Columns["VATAMT"].HeaderText = "الضريبة";
                dgDT.Columns["VATAMT"].Width = 85;

                dgDT.Columns["Item_Total"].HeaderText = "الإجمالي";
                dgDT.Columns["Item_Total"].Width = 85;



            }
        }
        private void txtInvoce_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                GLoadInvoice();
        }

        private void ckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Each assignment raises CellValueChanged, so lblCount follows the bulk tick or
            // untick.
            foreach (DataGridViewRow dr in dgDT.Rows)
                dr.Cells["X"].Value = ckAll.Checked;
        }
        void Select()
        {
            SelectedItems = new List<TransactionDT>();
            foreach (DataGridViewRow dr in dgDT.Rows)
            {
                bool Mark = false;
                // Cells never ticked hold null, so they count as unmarked.
                if (dr.Cells["X"].Value != null)
                    bool.TryParse(dr.Cells["X"].Value.ToString(), out Mark);
                if (Mark)
                {
                    // Lines are matched by INVLN instead of by row index.
                    SelectedItems.Add(InvDT.Find(w => w.INVLN == int.Parse(dr.Cells["INVLN"].Value.ToString())));

                }
            }
            // If nothing is ticked, Disc becomes 0 and the form stays open.
            Calcolate_Disc();
            if (SelectedItems.Count > 0)
                Close();
        }
        /// <summary>
        /// Item_Discount is per unit. For example, lines (qty 2, price 50, discount 5) and (qty 1,
        /// price 100, discount 10) give DiscSum 20 and Sum 200: Disc is 20 when DISCTYPE is '=',
        /// otherwise 10 (percent). A zero gross gives 0 instead of dividing by zero.
        /// </summary>
        void Calcolate_Disc()
        {
            decimal DiscSum = 0;
            decimal Sum = 0;
            foreach (TransactionDT r in SelectedItems)
            {
                DiscSum += r.Item_Discount * r.Item_qty;
                Sum += r.Item_qty * r.Item_Price;
            }
            if (DBL.AppSetting.DISCTYPE == '=')
                Disc = DiscSum;
            else
                Disc = Sum == 0 ? 0 : (DiscSum / Sum) * 100;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            Select();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both radio buttons share this handler, and CheckedChanged fires for the button losing
        /// its check as well, so it runs twice per switch with the same result.
        /// </summary>
        private void ChangeMovmnt(object sender, EventArgs e)
        {
            if (RMOVMNT == 4 || RMOVMNT == 20)
            {
                if (rdCash.Checked == true)
                    MOVMNT = 3;
                else if (rdCredit.Checked == true)
                    MOVMNT = 7;
            }
            else if (RMOVMNT == 2 || RMOVMNT == 27)
            {
                if (rdCash.Checked == true)
                    MOVMNT = 26;
                else if (rdCredit.Checked == true)
                    MOVMNT = 1;
            }
        }
        /// <summary>
        /// Unlike Select, this uses bool.Parse, which depends on the X cells holding only null or
        /// booleans.
        /// </summary>
        void Count_Selected()
        {
            int Count = 0;
            foreach (DataGridViewRow dr in dgDT.Rows)
            {
                var sel = dr.Cells["X"].Value;
                if (sel != null)
                    if (bool.Parse(sel.ToString())) Count++;
            }
            lblCount.Text = Count.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Find_Item();
        }

        private void dgDT_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgDT.Columns[e.ColumnIndex].Name == "X")
                Count_Selected();
        }

        private void txtItemCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Find_Item();
        }

        private void LoadInvoice_Load(object sender, EventArgs e)
        {
            // Fills the year list and preselects the year stored for the current session.
            cmbYear.DataSource = new cYear().lstAllYears();
            cmbYear.DisplayMember = "year";
            cmbYear.SelectedItem = ZalveRix.cUserCookie.Year.ToString();
        }

        private void cmbYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every keystroke is swallowed, so the year can only be chosen from the list, not
            // typed.
            e.Handled = true;
        }
    }
}
