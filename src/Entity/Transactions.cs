/*
 * Plain data holders with no behaviour, filled and saved by the TransactionsHD, TransactionsDT,
 * cCuostomer and Accounts data classes.
 */
namespace Entity
{
    /// <summary>A document's header (TransactionsTable).</summary>
    public class TransactionsHD
    {
        /// <summary>
        /// 0 means a header that is new or was not found, as getHD returns it.
        /// </summary>
        public int Transaction_ID { get; set; }
        public int Transaction_No { get; set; }
        /// <summary>
        /// An eight-digit integer date; the reports compare it with between, and printing inserts
        /// slashes.
        /// </summary>
        public int Transaction_Dates { get; set; }
        public string Tim { get; set; }
        public decimal Transaction_Amount { get; set; }
        public string Transaction_Title { get; set; }
        /// <summary>
        /// StockTrans reads the warehouse number out of this text.
        /// </summary>
        public string Tr_Note { get; set; }
        public int Book_ID { get; set; }
        public int Operation_ID { get; set; }
        public int issyear { get; set; }
        public int Br_ID { get; set; }
        public bool IsPosted { get; set; }
        public int Company_No { get; set; }
        public int User_ID { get; set; }
        public int MCNO { get; set; }
        public int Cr_Account_ID { get; set; }
        public int Dt_Account_ID { get; set; }
        public int Customer_ID { get; set; }
        /// <summary>
        /// '\0' stands for no type; it is saved as an empty string.
        /// </summary>
        public char InvType { get; set; }
    }

    /// <summary>A document's line (TransactionsDetailsTable), with its item's code, names and unit names.</summary>
    public class TransactionDT
    {
        public int ID { get; set; }
        public int Transaction_ID { get; set; }
        public int Operation_ID { get; set; }
        /// <summary>
        /// The line number that getTransactionDetails orders by.
        /// </summary>
        public int INVLN { get; set; }
        public int Item_ID { get; set; }
        public string Item_Code { get; set; }
        public string ItemDescription { get; set; }
        public string ItemDescription_En { get; set; }
        public string UnitName { get; set; }
        public string En_UnitName { get; set; }
        /// <summary>
        /// The rate of the unit the line was entered in, compared against the item's QtyinUnite and
        /// the barcode rates.
        /// </summary>
        public int Unit_Qty { get; set; }
        public decimal Item_qty { get; set; }
        public decimal Item_Cost { get; set; }
        public decimal Item_Price { get; set; }
        public decimal Item_Discount { get; set; }
        /// <summary>
        /// StockTrans sums this across all lines for the printed total.
        /// </summary>
        public decimal Item_Total { get; set; }
        public decimal VATAMT { get; set; }
        public string Item_Note { get; set; }
        public int Expired { get; set; }
        public int ISSYEAR { get; set; }
        public int ISSDAT { get; set; }
        public int INVNO { get; set; }
        public int WH_NO { get; set; }
        public string WH_DESC { get; set; }
    }

    /// <summary>The lowest and highest numbers of a kind of document.</summary>
    public class MaxMin
    {
        /// <summary>
        /// Both values are 0 when no document matches.
        /// </summary>
        public int Max { get; set; }
        public int Min { get; set; }
    }

    /// <summary>A customer (CustomersTable).</summary>
    public class Customer
    {
        public int Customer_ID { get; set; }
        public string Customer_Name { get; set; }
    }
}

namespace Entity.Accounting
{
    /// <summary>An account record.</summary>
    public class cAccounts
    {
        public int Account_ID { get; set; }
        public string Account_Name { get; set; }
    }
}

namespace Entity.STBEG
{
    /// <summary>A stock-taking record: the count of a warehouse opened on a date.</summary>
    public class STBEG
    {
        public int INVNO { get; set; }
        public int ISSDAT { get; set; }
        public int WH_NO { get; set; }
    }
}
