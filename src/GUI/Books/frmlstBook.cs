/*
 * A search dialog built on frmSearchParent. On load it lists the books of operation MOVMNT,
 * filtered on their names, and sets the column headers. Choosing a row stores its ID in BOOKNO and
 * closes the dialog.
 */
using CGlobals;

namespace ZalveRix.GUI.Books
{
    /// <summary>The books of the operation MOVMNT whose name holds the keyword; choosing one sets BOOKNO.</summary>
    public partial class frmlstBook : frmSearchParent
    {
        public frmlstBook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the form loads, because the load handler runs the search with it.
        /// </summary>
        public int MOVMNT { get; set; }
        public int BOOKNO { get; set; }

        protected override void FSearch()
        {
            dgResults.DataSource = Matching(new cBooks().Get_First_Books(MOVMNT), "Book_Name");
        }

        protected override void FFormat()
        {
            dgResults.Columns["ID"].HeaderText = "الدفتر";
            dgResults.Columns["Book_Name"].HeaderText = "اسم الدفتر";
            dgResults.Columns["Book_Name"].Width = 250;
        }

        protected override void SelectObject()
        {
            if (dgResults.CurrentRow == null)
                return;
            // Without a chosen row, BOOKNO keeps its earlier value.
            BOOKNO = int.Parse(dgResults.CurrentRow.Cells["ID"].Value.ToString());
            Close();
        }

        private void frmlstBook_Load(object sender, System.EventArgs e)
        {
            FSearch();
            FFormat();
        }
    }
}
