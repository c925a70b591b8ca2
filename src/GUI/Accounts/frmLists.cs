/*
 * A search dialog built on frmSearchParent. On load it fills the grid with the accounts of the
 * type passed to the constructor, filtered on the name column, then sets the headers and the
 * width. Choosing a row stores its Account_ID and closes the dialog.
 */
using ZalveRix.DB;

namespace ZalveRix.Accounts
{
    /// <summary>The accounts of one type (1 = suppliers) whose name holds the keyword; choosing one sets Acc_ID.</summary>
    public partial class frmLists : ZalveRix.GUI.frmSearchParent
    {
        private readonly int accountType;

        public frmLists(int accountType)
        {
            InitializeComponent();
            this.accountType = accountType;
        }

        public int Acc_ID { get; set; }

        protected override void FSearch()
        {
            dgResults.DataSource = Matching(new cAccounts().lstAccountByDesc(accountType), "Account_Name");
        }

        protected override void FFormat()
        {
            dgResults.Columns["Account_ID"].HeaderText = "الرقم";
            dgResults.Columns["Account_Name"].HeaderText = "اسم الحساب";
            dgResults.Columns["Account_Name"].Width = 250;
        }

        protected override void SelectObject()
        {
            if (dgResults.CurrentRow == null)
                return;
            // If the dialog closes without a choice, Acc_ID keeps its earlier value.
            Acc_ID = int.Parse(dgResults.CurrentRow.Cells["Account_ID"].Value.ToString());
            Close();
        }

        private void frmLists_Load(object sender, System.EventArgs e)
        {
            // Formatting has to run after the search, because the columns only exist once the data
            // source is set.
            FSearch();
            FFormat();
        }
    }
}
