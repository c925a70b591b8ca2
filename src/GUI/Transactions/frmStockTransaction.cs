/*
 * Edits stock transaction documents for one movement type per form instance, where 18, 19 or 98
 * sets the title and whether cost can be typed. A document is a header with date, title and
 * warehouse, plus a grid of item lines. Items are looked up by code or GS1 barcode in findITM,
 * held in itm, and appended to SLST by Add, which recomputes totals and rebinds the grid. FSave
 * writes the header, then every line with the header's new ID, reloads the document and asks STSB
 * to update stock. HDObj, SLST and MaxMin are shared state: FClear resets the first two, and
 * Navigate moves between document numbers inside MaxMin.
 */
namespace ZalveRix.GUI.Transactions
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Drawing.Printing;
  using System.Windows.Forms;
  using DAL;
  using DBL;
  using DBL.Printing.Invoice;
  using DBL.Tools;
  using Entity;
  using ZalveRix.CustomControl;
  using ZalveRix.Items;
  using ZalveRix.Properties;
  using UI;

  /// <summary>
  /// Overrides FNew, FSave, FEdit and FPrint from frmParent; toolbar clicks and form key presses
  /// are passed on to the inherited Form_Operation and Form_KeyDown.
  /// </summary>
  public class frmStockTransaction : frmParent
  {
    /// <summary>
    /// Movement type. It is stamped as Operation_ID on the header and on every line, and is part of
    /// the key for numbering and for the MaxMin range.
    /// </summary>
    public int MOVMNT { get; set; }

    private Item ITMDAL = new Item();

    private DAL.TransactionsHD HDDAL = new DAL.TransactionsHD();

    private TransactionsDT DTDAL = new TransactionsDT();

    private item ITMOBJ = new item();

    /// <summary>
    /// Lines of the document on screen, in grid order. The grid binds to this list, so replacing it
    /// in FClear or Fill_DT needs RefresBinding before the new list shows.
    /// </summary>
    private List<TransactionDT> SLST = new List<TransactionDT>();

    private List<TransactionDT> DLST = new List<TransactionDT>();

    /// <summary>
    /// First and last document numbers for the session year, this movement, book 1, this machine
    /// and company; refreshed by PrePare and used as the bounds in Navigate.
    /// </summary>
    private MaxMin MaxMin;

    private int BOOKNO = 1;

    private cTools tooObj = new cTools();

    /// <summary>
    /// Line picked by double-clicking the grid, which btnSDelete acts on; null when no line is
    /// picked.
    /// </summary>
    private TransactionDT ActiveSITM;

    /// <summary>
    /// Item from the last lookup. AddItem adds nothing while it is null or has ID 0, and ClearITM
    /// resets it.
    /// </summary>
    private item itm = null;

    private int ISSYEAR = 0;

    #region Form Control

    /// <summary>
    /// Opens on an empty form; PrePare, run from Load, then shows the last document of this
    /// movement if one exists.
    /// </summary>
    public frmStockTransaction(int MOVMNT)
    {
      this.InitializeComponent();
      this.MOVMNT = MOVMNT;
      this.INIT();
    }

    /// <summary>
    /// Opens a given document. Fill_Transaction runs here, before Load, so HDObj already has an ID
    /// when PrePare runs and this document is kept rather than replaced by the last one.
    /// </summary>
    public frmStockTransaction(int ISSYEAR, int MOVMNT, int BOOK, int NO)
    {
      this.InitializeComponent();
      this.MOVMNT = MOVMNT;
      this.ISSYEAR = ISSYEAR;
      this.INIT();
      this.BOOKNO = BOOK;
      this.Fill_Transaction(NO);
    }

    /// <summary>
    /// The wh_no values bound here are what SelectedValue returns, and what FSave stores in Tr_Note
    /// and Fill_HD selects again.
    /// </summary>
    private void List_WH()
    {
      this.whLst = this.whDAL.getList();
      this.cmbWherehouse.DisplayMember = "wh_desc";
      this.cmbWherehouse.ValueMember = "wh_no";
      this.cmbWherehouse.DataSource = this.whLst;
    }

    /// <summary>
    /// Cost stays editable only for 18 and 19; for 98 it is read-only, and findITM sends focus
    /// straight to the quantity. Any other value keeps the designer's title and read-only cost box.
    /// </summary>
    private void INIT()
    {
      switch (this.MOVMNT)
      {
        case 18:
          this.lblTitle.Text = "سند إدخال مخزون";
          this.txtITMCST.ReadOnly = false;
          break;
        case 19:
          this.lblTitle.Text = "سند صرف  مخزون";
          this.txtITMCST.ReadOnly = false;
          break;

        case 98:
          this.lblTitle.Text = "محاضر الجرد اليدوية";
          this.txtITMCST.ReadOnly = true;
          break;
      }
      this.Text = this.lblTitle.Text;
    }

    /// <summary>
    /// Order matters here: the warehouse list is bound before PrePare may load a header whose
    /// warehouse Fill_HD selects, and the grid has a data source before FormatDG looks up its
    /// columns by name. Controls start disabled, so the form opens in view mode.
    /// </summary>
    private void frmStockTransaction_Load(object sender, EventArgs e)
    {
      this.FControl(false);
      this.dt.ChangeBackground(this.BackColor);
      this.dt.CalenderType = AppSetting.CALENDER;
      this.dt.setDateAdInt(cUserCookie.CurrDate);
      this.List_WH();
      this.PrePare();
      this.dgTransactionsDT.DataSource = this.SLST;
      this.FormatDG(this.dgTransactionsDT);
      this.Verify_Permission();
      this.txtExpired.Visible = AppSetting.Expired;
    }

    /// <summary>
    /// Columns are found by TransactionDT property names, so renaming a property breaks this
    /// method. The expiry column follows AppSetting.Expired, as the txtExpired box does.
    /// </summary>
    private void FormatDG(DataGridView dg)
    {
      dg.Columns["INVLN"].Visible = false;
      dg.Columns["ItemDescription_En"].Visible = false;
      dg.Columns["En_UnitName"].Visible = false;
      dg.Columns["VATAMT"].Visible = false;
      dg.Columns["Item_Note"].Visible = false;
      dg.Columns["WH_DESC"].Visible = false;

      dg.Columns["Item_Code"].HeaderText = "الكود";
      dg.Columns["Item_Code"].Width = 100;
      dg.Columns["ItemDescription"].HeaderText = "الوصف";
      dg.Columns["ItemDescription"].Width = 250;
      dg.Columns["UnitName"].HeaderText = "الوحدة";
      dg.Columns["UnitName"].Width = 55;
      dg.Columns["Unit_Qty"].HeaderText = "الشد";
      dg.Columns["Unit_Qty"].Width = 55;
      dg.Columns["Item_qty"].HeaderText = "الكمية";
      dg.Columns["Item_qty"].Width = 65;
      dg.Columns["Item_Price"].HeaderText = "التكلفة";
      dg.Columns["Item_Price"].Width = 65;
      dg.Columns["Item_Price"].DefaultCellStyle.Format = "n";
      dg.Columns["Item_Total"].HeaderText = "الإجمالي";
      dg.Columns["Item_Total"].Width = 85;
      dg.Columns["Item_Total"].DefaultCellStyle.Format = "n";

      dg.Columns["Expired"].HeaderText = "الإنتهاء";
      dg.Columns["Expired"].Width = 85;
      dg.Columns["Expired"].Visible = AppSetting.Expired;
    }

    /// <summary>
    /// Adds a line typed on screen. Cost comes from txtITMCST, while unit and expiry come from the
    /// field itm rather than from ITM; AddItem passes itm, so the two match. INVLN is the list
    /// count plus one, so a line added to 3 lines gets 4.
    /// </summary>
    private void Add(item ITM, decimal QTY)
    {
      TransactionDT AddDT = new TransactionDT();

      AddDT.Item_ID = ITM.ID;
      AddDT.Item_Code = ITM.ItemCode;
      AddDT.ItemDescription = ITM.ItemDescription;
      AddDT.Item_Cost = decimal.Parse(this.txtITMCST.Text);
      AddDT.Item_Price = decimal.Parse(this.txtITMCST.Text);
      AddDT.Item_qty = QTY;
      AddDT.UnitName = this.itm.UnitName;
      AddDT.Unit_Qty = this.itm.QtyinUnite;
      AddDT.Item_Total = QTY * AddDT.Item_Price;
      AddDT.Item_Note = "";
      AddDT.Expired = this.itm.Expired;
      AddDT.INVLN = this.SLST.Count + 1;
      AddDT.Operation_ID = this.MOVMNT;
      this.SLST.Add(AddDT);

      this.Cal_Cost();
      this.ClearITM();
      this.RefresBinding();
    }

    /// <summary>
    /// Adds a line built wholly from an imported item, using its own price, quantity, unit and
    /// expiry and none of the entry boxes.
    /// </summary>
    private void Add(item ITM)
    {
      TransactionDT AddDT = new TransactionDT();

      AddDT.Item_ID = ITM.ID;
      AddDT.Item_Code = ITM.ItemCode;
      AddDT.ItemDescription = ITM.ItemDescription;
      AddDT.Item_Cost = ITM.ItemPrice;
      AddDT.Item_Price = ITM.ItemPrice;
      AddDT.Item_qty = ITM.ITMQTY;
      AddDT.UnitName = ITM.UnitName;
      AddDT.Unit_Qty = ITM.QtyinUnite;
      AddDT.Item_Total = ITM.ITMQTY * AddDT.Item_Price;
      AddDT.Item_Note = "";
      AddDT.Expired = ITM.Expired;
      AddDT.INVLN = this.SLST.Count + 1;
      AddDT.Operation_ID = this.MOVMNT;
      this.SLST.Add(AddDT);

      this.Cal_Cost();
      this.ClearITM();
      this.RefresBinding();
    }

    /// <summary>
    /// Resets the entry row after each add or failed lookup and returns focus to the code box,
    /// ready for the next scan.
    /// </summary>
    private void ClearITM()
    {
      this.itm = null;
      this.txtITMDesc.Text = "";
      this.txtITMCST.Text = "0";
      this.txtITMQTY.Text = "0";
      this.txtITMCODE.Text = "";
      this.txtITMCODE.SelectAll();
      this.txtExpired.Text = "";
      this.txtITMCODE.Focus();
    }

    /// <summary>
    /// A new BindingSource each time makes the grid rebuild from SLST, since a plain List&lt;T&gt;
    /// raises no change events after Add or Remove.
    /// </summary>
    public void RefresBinding()
    {
      BindingSource bs = new BindingSource();
      bs.DataSource = this.SLST;
      this.dgTransactionsDT.DataSource = bs;
    }

    /// <summary>
    /// Loads the last document only while the header on screen has no ID, so a document that was
    /// opened or has just been saved is not replaced.
    /// </summary>
    private void PrePare()
    {
      this.MaxMin = this.HDDAL.getMaxMin(cUserCookie.Year, this.MOVMNT, 1, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);

      if (this.MaxMin.Max > 0 && this.HDObj?.Transaction_ID == 0)
        this.Fill_Transaction(this.MaxMin.Max);
    }

    /// <summary>
    /// Clears the form, then reads the header by year, movement, book 1 and number, and reads the
    /// lines by that header's ID. It ends with input disabled, so a loaded document stays read-only
    /// until FEdit.
    /// </summary>
    private void Fill_Transaction(int NO)
    {
      this.FClear();
      // ISSYEAR 0 means "use the session year". Once it is set, the value sticks for later
      // navigation on this form, until a save reads its document back from another year.
      if (this.ISSYEAR == 0)
        this.ISSYEAR = cUserCookie.Year;

      //get HD
      this.HDObj = this.HDDAL.getHD(this.ISSYEAR, this.MOVMNT, 1, NO);
      this.Fill_HD();
      //get DT
      List<TransactionDT> lst = this.DTDAL.getTransactionDetails(this.HDObj.Transaction_ID);
      this.Fill_DT(lst);
      this.FControl(false);
    }

    /// <summary>
    /// Header on screen. A Transaction_ID of 0 marks one not yet saved or loaded, which Fill_HD
    /// skips and PrePare may replace.
    /// </summary>
    private Entity.TransactionsHD HDObj = new Entity.TransactionsHD();

    /// <summary>
    /// Copies a header to the controls only when it has been saved (ID &gt; 0). Tr_Note holds the
    /// warehouse number as text; a non-numeric note selects the value 0.
    /// </summary>
    private void Fill_HD()
    {
      if (this.HDObj != null && this.HDObj.Transaction_ID > 0)
      {
        this.txtTransactionNo.Text = this.HDObj.Transaction_No.ToString();
        this.dt.setTime(this.HDObj.Tim);
        this.dt.setDateAdInt(this.HDObj.Transaction_Dates);
        this.txtTotal.Text = this.HDObj.Transaction_Amount.ToString("n");
        this.txtTitle.Text = this.HDObj.Transaction_Title;
        if (this.HDObj.Tr_Note.Trim() != "")
        {
          int whno = 0;
          int.TryParse(this.HDObj.Tr_Note, out whno);
          this.cmbWherehouse.SelectedValue = whno;
        }
      }
    }

    /// <summary>
    /// Adopts the loaded list as SLST and sums its quantities, so lines of 2 and 3.5 show 5.5. The
    /// amount box is not touched here; Fill_HD fills it from the header.
    /// </summary>
    private void Fill_DT(List<TransactionDT> lst)
    {
      this.SLST = lst;
      decimal qty = 0;
      foreach (TransactionDT T in lst)
        qty += T.Item_qty;
      this.lblQty.Text = qty.ToString();

      this.RefresBinding();
    }

    /// <summary>
    /// Single switch between view mode (false) and edit mode (true) for all header and line inputs.
    /// </summary>
    private void FControl(bool Status)
    {
      this.gbItems.Enabled = Status;
      this.cmbWherehouse.Enabled = Status;
      this.dgTransactionsDT.Enabled = Status;
      this.txtTitle.Enabled = Status;
      this.dt.Enabled = Status;
      this.txtTransactionNo.Enabled = Status;
    }

    /// <summary>
    /// For 98 the date comes from the last stock count rather than from today, and the date picker
    /// may be locked.
    /// </summary>
    public override void FNew()
    {
      this.FControl(true);
      this.FClear();
      this.txtTransactionNo.Text = this.HDDAL.getNewTransactionNO(new Entity.TransactionsHD() { issyear = cUserCookie.Year, Operation_ID = MOVMNT, Book_ID = 1, Company_No = cUserCookie.componyInfo.Company_No, MCNO = cUserCookie.MCNO }).ToString();
      this.btnFromFile.Visible = true;
      if (this.MOVMNT != 98)
      {
        this.dt.setDateAdInt(cUserCookie.CurrDate);
        this.dt.setTime(DateTime.Now.ToString(AppSetting.TimFT));
      }
      else
        this.PrepareInventoryStock();
    }

    /// <summary>
    /// Reads the latest stock count record for PrepareInventoryStock.
    /// </summary>
    private DAL.STBEG.STBEG stbegDAL = new DAL.STBEG.STBEG();

    private DAL.wherehouses whDAL = new DAL.wherehouses();

    /// <summary>
    /// For 98, ties the document to the latest stock count of the chosen warehouse by copying its
    /// date and locking the picker. ISSDAT is an eight-digit number that the format splits into 4,
    /// 2 and 2 digits with slashes. With no count found, the info box is hidden, a warning is shown
    /// and the date is left as it was.
    /// </summary>
    private void PrepareInventoryStock()
    {
      int whno = 0;
      int.TryParse(this.cmbWherehouse.SelectedValue.ToString(), out whno);
      Entity.STBEG.STBEG obj = this.stbegDAL.getLastInfo(cUserCookie.Year, false, whno);
      if (obj.INVNO > 0)
      {
        this.dt.setDateAdInt(obj.ISSDAT);
        this.dt.Enabled = false;
        this.txtInvINVNO.Text = obj.INVNO.ToString();
        this.txtInvDate.Text = obj.ISSDAT.ToString("####/##/##");
        this.dt.setTime(DateTime.Now.ToString(AppSetting.TimFT));
        this.txtWherehouse.Text = this.whLst.Find(x => x.wh_no == obj.WH_NO).wh_desc;
        this.gbInventoryInfo.Visible = true;
      }
      else
      {
        this.gbInventoryInfo.Visible = false;
        this.txtInvINVNO.Text = "";
        this.txtInvDate.Text = "";
        User_Message.Show("الرجاء إنشاء محضر جرد أولاً", null, ToastV2.ToastType.Warning);
      }
    }

    /// <summary>
    /// Nothing is written when FValidate fails. The header is saved first because the ID it returns
    /// becomes Transaction_ID on each line.
    /// </summary>
    public override void FSave()
    {
      if (this.FValidate())
      {
        this.HDObj.Book_ID = 1;
        this.HDObj.Operation_ID = this.MOVMNT;
        this.HDObj.Transaction_No = int.Parse(this.txtTransactionNo.Text);
        // A new document takes the session year; a loaded one keeps its own.
        if (this.HDObj.issyear == 0)
          this.HDObj.issyear = cUserCookie.Year;

        this.HDObj.Transaction_Dates = this.dt.getDateAsInt();
        this.HDObj.Tim = this.dt.getTimeByFormat(AppSetting.TimFT);
        this.HDObj.Br_ID = AppSetting.BR_ID;

        this.HDObj.Transaction_Title = this.txtTitle.Text;

        int whno = 0;
        int.TryParse(this.cmbWherehouse.SelectedValue.ToString(), out whno);
        Entity.wherehouses whObj = this.whLst.Find(x => x.wh_no == whno);
        // The warehouse is kept as its number in Tr_Note, the field Fill_HD reads back.
        this.HDObj.Tr_Note = whObj.wh_no.ToString();
        decimal total = 0;
        // The amount is read back from the formatted total text; decimal.TryParse accepts its
        // group separators, and unparsable text gives 0.
        decimal.TryParse(this.txtTotal.Text, out total);

        this.HDObj.Transaction_Amount = total;
        this.HDObj.IsPosted = true;
        this.HDObj.Company_No = cUserCookie.componyInfo.Company_No;
        this.HDObj.User_ID = cUserCookie.UserObj.ID;
        this.HDObj.MCNO = cUserCookie.MCNO;

        var HDID = this.HDDAL.Save(this.HDObj);

        // Each line takes the header's year, date, number and warehouse, then is saved on its own.
        foreach (TransactionDT T in this.SLST)
        {
          T.Transaction_ID = HDID;
          T.ISSYEAR = this.HDObj.issyear;
          T.ISSDAT = this.HDObj.Transaction_Dates;
          T.INVNO = this.HDObj.Transaction_No;
          T.WH_NO = whObj.wh_no;
          T.WH_DESC = whObj.wh_desc;
          this.DTDAL.Save(T);
        }

        // The document is reloaded before the stock update. Fill_Transaction calls FClear, which
        // replaces HDObj and SLST, so the STSB lines below read the reloaded header rather than
        // the object that was just filled in. It is read back from the year it was saved in.
        this.ISSYEAR = this.HDObj.issyear;
        this.Fill_Transaction(this.HDObj.Transaction_No);
        // The reloaded header has its ID, so PrePare only reads the first and last numbers anew.
        this.PrePare();
        User_Message.Show("تمت العملية بنجاح", null, ToastV2.ToastType.Success);

        STSB.INVNO = this.HDObj.Transaction_No;
        STSB.ISSYEAR = this.HDObj.issyear;
        STSB.MOVMNT = this.HDObj.Operation_ID;
        STSB.UpdateStock();

        // Returns to view mode after the save.
        this.FControl(false);
      }
    }

    /// <summary>
    /// Only re-enables input; the loaded HDObj and SLST are kept, so a later FSave sends them again
    /// with the header's existing ID.
    /// </summary>
    public override void FEdit()
    {
      this.FControl(true);
    }

    /// <summary>
    /// Replaces the header and both line lists with empty ones. Fill_HD skips the blank header, so
    /// the number box and date keep their old text.
    /// </summary>
    private void FClear()
    {
      this.HDObj = new Entity.TransactionsHD();
      this.SLST = new List<TransactionDT>();
      this.DLST = new List<TransactionDT>();
      this.btnSDelete.Visible = false;
      this.ActiveSITM = null;
      this.txtTitle.Text = "";
      this.lblQty.Text = "00.00";
      this.txtTotal.Text = "00";
      this.Fill_HD();
      this.RefresBinding();
    }

    /// <summary>
    /// Recomputes each line total from Item_Cost, not Item_Price: 3 at 2.50 gives 7.50. Quantity
    /// and amount sums go to the labels.
    /// </summary>
    private void Cal_Cost()
    {
      decimal TC = 0;
      decimal QTY = 0;
      foreach (TransactionDT T in this.SLST)
      {
        T.Item_Total = T.Item_qty * T.Item_Cost;
        TC += T.Item_Total;
        QTY += T.Item_qty;
      }
      this.lblQty.Text = QTY.ToString();
      this.txtTotal.Text = TC.ToString("n");
      this.RefresBinding();
    }

    /// <summary>
    /// In practice this passes only when SLST has at least one line.
    /// </summary>
    private bool FValidate()
    {
      int isValid = 0;

      if (this.DLST == null && this.DLST.Count == 0)
        isValid++;
      if (this.SLST == null || this.SLST.Count == 0)
        isValid++;

      if (isValid == 0)
        return true;
      return false;
    }

    /// <summary>
    /// Prints the header and lines currently held, unsaved edits included, on the default printer
    /// named by a fresh PrinterSettings.
    /// </summary>
    public override void FPrint()
    {
      PrinterSettings prnSet = new PrinterSettings();
      cPrintInvoice cp = new DBL.Printing.Invoice.StockTrans();
      cp.TrHD = this.HDObj;
      cp.PrinterName = prnSet.PrinterName;
      cp.TrDt = this.SLST;

      cp.Print(this.SLST);
    }

    /// <summary>
    /// The button Tag picks the move: "-" previous, "--" first, "+" next, "++" last. With Min 1 and
    /// Max 5, "+" at 5 does nothing and "-" at 3 loads 2; first and last load without a bound
    /// check.
    /// </summary>
    private void Navigate(object sender, EventArgs e)
    {
      // An empty number box, before any document exists, counts as 0.
      int CurNO = 0;
      int.TryParse(this.txtTransactionNo.Text, out CurNO);
      Button b = (Button)sender;
      string Dock = b.Tag.ToString().Trim();

      switch (Dock)
      {
        case "-":

          if (CurNO > this.MaxMin.Min)
            this.Fill_Transaction(CurNO - 1);
          break;

        case "--":

          this.Fill_Transaction(this.MaxMin.Min);
          break;

        case "+":

          if (CurNO < this.MaxMin.Max)
            this.Fill_Transaction(CurNO + 1);
          break;

        case "++":

          this.Fill_Transaction(this.MaxMin.Max);
          break;

        default:

          break;
      }
    }

    #endregion Form Control

    #region Item Code Handler

    /// <summary>
    /// Enter looks up the typed code. F5 opens the search dialog, which fills msg by reference;
    /// after a pick, the code and expiry are copied and a Tab is sent, so the code box loses focus
    /// and its Leave handler runs the lookup.
    /// </summary>
    private void FindItem(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
        this.findITM(sender);
      else if (e.KeyCode == Keys.F5)
      {
        cMessenger msg = new cMessenger();
        frmItemSearch items = new frmItemSearch(ref msg, 1);
        items.ShowDialog();
        items.Dispose();
        if (msg.Item_Code.Trim() != "")
        {
          this.txtITMCODE.Text = msg.Item_Code.Trim();
          this.txtExpired.Text = msg.Expiration.ToString();

          SendKeys.Send("{TAB}");
        }
      }
    }

    private void FindITEM()
    {
    }

    private TextBox txtWherehouse;

    /// <summary>
    /// The input is first parsed as GS1. If it yields a GTIN, that GTIN is looked up and its XD
    /// expiry is copied; otherwise the raw text is looked up as an item code.
    /// </summary>
    private void findITM(object sender)
    {
      TextBox search = (TextBox)sender;
      if (search.Text.Trim() != "")
      {

        RSDLib.Entity.GS1 gs1 = RSDLib.DBL.Tools.ParseGS1(search.Text.Trim());
        if (gs1 != null && !string.IsNullOrEmpty(gs1.GTIN))
        {
          this.itm = this.ITMDAL.ItemQuery(gs1.GTIN);
          this.txtExpired.Text = gs1.XD;
        }
        else
        {
          this.itm = this.ITMDAL.ItemQuery(search.Text.Trim());
        }


        if (this.itm != null && this.itm.ID > 0)
        {
          this.txtITMCODE.Text = this.itm.ItemCode.Trim();
          this.txtITMDesc.Text = this.itm.ItemDescription.Trim();
          this.txtUNT.Text = this.itm.UnitName;
          // The cost shown is ItemBPrice times QtyinUnite, so 1.25 with 12 per unit shows 15.00.
          this.txtITMCST.Text = (this.itm.ItemBPrice * this.itm.QtyinUnite).ToString("n");

          if (this.MOVMNT == 18 || this.MOVMNT == 19)
            this.txtITMCST.Focus();
          else
            this.txtITMQTY.Focus();

          // Expiry comes from the box text, filled by F5 or GS1; empty or non-numeric text gives
          // 0.
          int exp = 0;
          int.TryParse(this.txtExpired.Text, out exp);
          this.itm.Expired = exp;
        }
        else
        {
          this.ClearITM();
        }
      }
    }

    /// <summary>
    /// The lookup also runs whenever focus leaves the code box, so Enter followed by the focus move
    /// can look up the same code twice.
    /// </summary>
    private void txtSITMCODE_Leave(object sender, EventArgs e)
    {
      this.findITM(sender);
    }

    #endregion Item Code Handler

    #region Sales Header

    private void btnAdd_Click(object sender, EventArgs e)
    {
      this.AddItem();
    }

    private void AddItem()
    {
      if (this.itm != null && this.itm.ID > 0)
      {
        decimal QTY = 0, COST = 0;
        decimal.TryParse(this.txtITMQTY.Text, out QTY);
        // A quantity that is zero, negative or not numeric, or a cost that is not numeric, adds
        // nothing.
        if (QTY > 0 && decimal.TryParse(this.txtITMCST.Text, out COST))
          this.Add(this.itm, QTY);
      }
    }

    /// <summary>
    /// The row index is applied to SLST directly, which relies on grid rows staying in list order.
    /// Only saved lines (ID &gt; 0) are copied to the entry row; new lines clear it, yet the delete
    /// button shows and ActiveSITM stays set. Any exception, such as having no current cell, is
    /// swallowed.
    /// </summary>
    private void dgTransactionsDT_DoubleClick(object sender, EventArgs e)
    {
      try
      {
        this.btnSDelete.Visible = true;
        this.ActiveSITM = this.SLST[this.dgTransactionsDT.CurrentCell.RowIndex];
        if (this.ActiveSITM != null && this.ActiveSITM.ID > 0)
        {
          this.txtITMCODE.Text = this.ActiveSITM.Item_Code.Trim();
          this.txtITMDesc.Text = this.ActiveSITM.ItemDescription.Trim();
          this.txtUNT.Text = this.ActiveSITM.UnitName;
          this.txtITMCST.Text = this.ActiveSITM.Item_Cost.ToString("n");
          this.txtITMQTY.Text = this.ActiveSITM.Item_qty.ToString();
          this.txtExpired.Text = this.ActiveSITM.Expired.ToString(AppSetting.ExpFrmt);
        }
        else
        {
          this.ClearITM();
        }
      }
      catch { }
    }

    /// <summary>
    /// Saved lines are deleted from the database at once and that item's stock is recalculated,
    /// apart from FSave; unsaved lines only leave the list. Totals are then recomputed.
    /// </summary>
    private void btnSDelete_Click(object sender, EventArgs e)
    {
      if (this.ActiveSITM != null)
      {
        if (this.ActiveSITM.ID > 0)
        {
          this.DTDAL.Delete(this.ActiveSITM);
          STSB.UpdateItemStock(this.ActiveSITM.Item_ID);
        }

        this.SLST.Remove(this.ActiveSITM);
        this.ActiveSITM = null;
        this.RefresBinding();
        this.btnSDelete.Visible = false;
        this.ClearITM();
        this.Cal_Cost();
      }
    }

    #endregion Sales Header

    #region Cursoer Translation

    /// <summary>
    /// By tab order, Enter moves from cost to quantity, skipping the unit box, which has no tab
    /// stop.
    /// </summary>
    private void txtITMCST_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
        SendKeys.Send("{TAB}");
    }

    /// <summary>
    /// Enter in the quantity box adds the line, which completes the code, cost and quantity entry
    /// cycle.
    /// </summary>
    private void txtITMQTY_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
        this.AddItem();
    }

    #endregion Cursoer Translation

    private void Operation_Click(object sender, EventArgs e)
    {
      this.Form_Operation(sender, e);
    }

    private void frmStockTransaction_KeyDown(object sender, KeyEventArgs e)
    {
      this.Form_KeyDown(sender, e);
    }

    /// <summary>
    /// Each imported item goes through Add(item), so totals and the grid refresh once per item.
    /// </summary>
    private void btnFromFile_Click(object sender, EventArgs e)
    {
      frmLoadItems frm = new frmLoadItems();
      frm.ShowDialog();
      foreach (item item in frm.itms)
      {
        this.Add(item);
      }
    }

    /// <summary>
    /// Only the 98 flow depends on the warehouse, reloading the stock count information for the new
    /// choice.
    /// </summary>
    private void cmbWherehouse_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.MOVMNT == 98)
        this.PrepareInventoryStock();
    }

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The four navigation buttons share Navigate and differ only by Tag, and the
    /// toolbar buttons share Operation_Click with Tags New, Save, Edit, Search, Print and Exit.
    /// KeyPreview lets the form's KeyDown see keys before the focused control does.
    /// </summary>
    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.lblQty = new System.Windows.Forms.Label();
      this.txtTotal = new System.Windows.Forms.TextBox();
      this.txtTitle = new System.Windows.Forms.TextBox();
      this.pn2 = new System.Windows.Forms.FlowLayoutPanel();
      this.btnLastRecord = new System.Windows.Forms.Button();
      this.btnForward = new System.Windows.Forms.Button();
      this.pn1 = new System.Windows.Forms.FlowLayoutPanel();
      this.btnBackward = new System.Windows.Forms.Button();
      this.btnFirstRecord = new System.Windows.Forms.Button();
      this.txtTransactionNo = new System.Windows.Forms.TextBox();
      this.gbItems = new System.Windows.Forms.GroupBox();
      this.txtExpired = new System.Windows.Forms.TextBox();
      this.btnSDelete = new System.Windows.Forms.Button();
      this.txtUNT = new System.Windows.Forms.TextBox();
      this.btnAdd = new System.Windows.Forms.Button();
      this.txtITMQTY = new System.Windows.Forms.TextBox();
      this.txtITMCST = new System.Windows.Forms.TextBox();
      this.txtITMDesc = new System.Windows.Forms.TextBox();
      this.txtITMCODE = new System.Windows.Forms.TextBox();
      this.dgTransactionsDT = new System.Windows.Forms.DataGridView();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.btnNew = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.btnEdit = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnSearch = new System.Windows.Forms.Button();
      this.btnPrint = new System.Windows.Forms.Button();
      this.btnExit = new System.Windows.Forms.Button();
      this.lblTitle = new System.Windows.Forms.Label();
      this.dt = new ZalveRix.CustomControl.DateTimeControl();
      this.gbInventoryInfo = new System.Windows.Forms.GroupBox();
      this.txtWherehouse = new System.Windows.Forms.TextBox();
      this.txtInvDate = new System.Windows.Forms.TextBox();
      this.txtInvINVNO = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.btnFromFile = new System.Windows.Forms.Button();
      this.cmbWherehouse = new System.Windows.Forms.ComboBox();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.pn2.SuspendLayout();
      this.pn1.SuspendLayout();
      this.gbItems.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgTransactionsDT)).BeginInit();
      this.flowLayoutPanel1.SuspendLayout();
      this.gbInventoryInfo.SuspendLayout();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
      this.label1.ForeColor = System.Drawing.Color.Maroon;
      this.label1.Location = new System.Drawing.Point(511, 390);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(98, 19);
      this.label1.TabIndex = 129;
      this.label1.Text = "إجمالي الكمية :";
      // 
      // lblQty
      // 
      this.lblQty.AutoSize = true;
      this.lblQty.Location = new System.Drawing.Point(645, 391);
      this.lblQty.Name = "lblQty";
      this.lblQty.Size = new System.Drawing.Size(30, 13);
      this.lblQty.TabIndex = 128;
      this.lblQty.Text = "00.00";
      // 
      // txtTotal
      // 
      this.txtTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtTotal.Location = new System.Drawing.Point(740, 389);
      this.txtTotal.Name = "txtTotal";
      this.txtTotal.ReadOnly = true;
      this.txtTotal.Size = new System.Drawing.Size(89, 22);
      this.txtTotal.TabIndex = 122;
      this.txtTotal.TabStop = false;
      this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // txtTitle
      // 
      this.txtTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtTitle.Location = new System.Drawing.Point(103, 87);
      this.txtTitle.Name = "txtTitle";
      this.txtTitle.Size = new System.Drawing.Size(649, 22);
      this.txtTitle.TabIndex = 127;
      // 
      // pn2
      // 
      this.pn2.Controls.Add(this.btnLastRecord);
      this.pn2.Controls.Add(this.btnForward);
      this.pn2.Location = new System.Drawing.Point(733, 45);
      this.pn2.Name = "pn2";
      this.pn2.Size = new System.Drawing.Size(101, 37);
      this.pn2.TabIndex = 126;
      // 
      // btnLastRecord
      // 
      this.btnLastRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnLastRecord.Image = global::ZalveRix.Properties.Resources._2leftarrow;
      this.btnLastRecord.Location = new System.Drawing.Point(62, 3);
      this.btnLastRecord.Name = "btnLastRecord";
      this.btnLastRecord.Size = new System.Drawing.Size(36, 31);
      this.btnLastRecord.TabIndex = 18;
      this.btnLastRecord.TabStop = false;
      this.btnLastRecord.Tag = "++";
      this.btnLastRecord.UseVisualStyleBackColor = false;
      this.btnLastRecord.Click += new System.EventHandler(this.Navigate);
      // 
      // btnForward
      // 
      this.btnForward.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnForward.Image = global::ZalveRix.Properties.Resources._1leftarrow1;
      this.btnForward.Location = new System.Drawing.Point(20, 3);
      this.btnForward.Name = "btnForward";
      this.btnForward.Size = new System.Drawing.Size(36, 31);
      this.btnForward.TabIndex = 17;
      this.btnForward.TabStop = false;
      this.btnForward.Tag = "+";
      this.btnForward.UseVisualStyleBackColor = false;
      this.btnForward.Click += new System.EventHandler(this.Navigate);
      // 
      // pn1
      // 
      this.pn1.Controls.Add(this.btnBackward);
      this.pn1.Controls.Add(this.btnFirstRecord);
      this.pn1.Location = new System.Drawing.Point(9, 47);
      this.pn1.Name = "pn1";
      this.pn1.Size = new System.Drawing.Size(87, 37);
      this.pn1.TabIndex = 125;
      // 
      // btnBackward
      // 
      this.btnBackward.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnBackward.Image = global::ZalveRix.Properties.Resources._1rightarrow1;
      this.btnBackward.Location = new System.Drawing.Point(48, 3);
      this.btnBackward.Name = "btnBackward";
      this.btnBackward.Size = new System.Drawing.Size(36, 31);
      this.btnBackward.TabIndex = 16;
      this.btnBackward.TabStop = false;
      this.btnBackward.Tag = "-";
      this.btnBackward.UseVisualStyleBackColor = false;
      this.btnBackward.Click += new System.EventHandler(this.Navigate);
      // 
      // btnFirstRecord
      // 
      this.btnFirstRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnFirstRecord.Image = global::ZalveRix.Properties.Resources._2rightarrow;
      this.btnFirstRecord.Location = new System.Drawing.Point(7, 3);
      this.btnFirstRecord.Name = "btnFirstRecord";
      this.btnFirstRecord.Size = new System.Drawing.Size(35, 31);
      this.btnFirstRecord.TabIndex = 20;
      this.btnFirstRecord.TabStop = false;
      this.btnFirstRecord.Tag = "--";
      this.btnFirstRecord.UseVisualStyleBackColor = false;
      this.btnFirstRecord.Click += new System.EventHandler(this.Navigate);
      // 
      // txtTransactionNo
      // 
      this.txtTransactionNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtTransactionNo.Location = new System.Drawing.Point(10, 13);
      this.txtTransactionNo.Name = "txtTransactionNo";
      this.txtTransactionNo.ReadOnly = true;
      this.txtTransactionNo.Size = new System.Drawing.Size(57, 22);
      this.txtTransactionNo.TabIndex = 123;
      this.txtTransactionNo.TabStop = false;
      this.txtTransactionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // gbItems
      // 
      this.gbItems.Controls.Add(this.txtExpired);
      this.gbItems.Controls.Add(this.btnSDelete);
      this.gbItems.Controls.Add(this.txtUNT);
      this.gbItems.Controls.Add(this.btnAdd);
      this.gbItems.Controls.Add(this.txtITMQTY);
      this.gbItems.Controls.Add(this.txtITMCST);
      this.gbItems.Controls.Add(this.txtITMDesc);
      this.gbItems.Controls.Add(this.txtITMCODE);
      this.gbItems.Location = new System.Drawing.Point(10, 106);
      this.gbItems.Name = "gbItems";
      this.gbItems.Size = new System.Drawing.Size(819, 56);
      this.gbItems.TabIndex = 121;
      this.gbItems.TabStop = false;
      // 
      // txtExpired
      // 
      this.txtExpired.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtExpired.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtExpired.Location = new System.Drawing.Point(150, 21);
      this.txtExpired.Name = "txtExpired";
      this.txtExpired.Size = new System.Drawing.Size(65, 22);
      this.txtExpired.TabIndex = 38;
      // 
      // btnSDelete
      // 
      this.btnSDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnSDelete.ForeColor = System.Drawing.Color.Maroon;
      this.btnSDelete.Image = global::ZalveRix.Properties.Resources.delete16;
      this.btnSDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSDelete.Location = new System.Drawing.Point(81, 9);
      this.btnSDelete.Name = "btnSDelete";
      this.btnSDelete.Size = new System.Drawing.Size(65, 42);
      this.btnSDelete.TabIndex = 37;
      this.btnSDelete.TabStop = false;
      this.btnSDelete.Text = "حذف";
      this.btnSDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSDelete.UseVisualStyleBackColor = false;
      this.btnSDelete.Visible = false;
      this.btnSDelete.Click += new System.EventHandler(this.btnSDelete_Click);
      // 
      // txtUNT
      // 
      this.txtUNT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtUNT.Location = new System.Drawing.Point(287, 21);
      this.txtUNT.Name = "txtUNT";
      this.txtUNT.ReadOnly = true;
      this.txtUNT.Size = new System.Drawing.Size(73, 22);
      this.txtUNT.TabIndex = 3;
      this.txtUNT.TabStop = false;
      // 
      // btnAdd
      // 
      this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnAdd.ForeColor = System.Drawing.Color.Maroon;
      this.btnAdd.Image = global::ZalveRix.Properties.Resources.Edit32;
      this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnAdd.Location = new System.Drawing.Point(6, 10);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new System.Drawing.Size(72, 42);
      this.btnAdd.TabIndex = 35;
      this.btnAdd.TabStop = false;
      this.btnAdd.Text = "إضافة";
      this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnAdd.UseVisualStyleBackColor = false;
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // txtITMQTY
      // 
      this.txtITMQTY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtITMQTY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtITMQTY.Location = new System.Drawing.Point(218, 21);
      this.txtITMQTY.Name = "txtITMQTY";
      this.txtITMQTY.Size = new System.Drawing.Size(65, 22);
      this.txtITMQTY.TabIndex = 4;
      this.txtITMQTY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtITMQTY_KeyDown);
      // 
      // txtITMCST
      // 
      this.txtITMCST.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtITMCST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtITMCST.Location = new System.Drawing.Point(365, 21);
      this.txtITMCST.Name = "txtITMCST";
      this.txtITMCST.ReadOnly = true;
      this.txtITMCST.Size = new System.Drawing.Size(73, 22);
      this.txtITMCST.TabIndex = 2;
      this.txtITMCST.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtITMCST_KeyDown);
      // 
      // txtITMDesc
      // 
      this.txtITMDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtITMDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtITMDesc.Location = new System.Drawing.Point(440, 21);
      this.txtITMDesc.Name = "txtITMDesc";
      this.txtITMDesc.ReadOnly = true;
      this.txtITMDesc.Size = new System.Drawing.Size(250, 22);
      this.txtITMDesc.TabIndex = 1;
      this.txtITMDesc.TabStop = false;
      // 
      // txtITMCODE
      // 
      this.txtITMCODE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtITMCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtITMCODE.Location = new System.Drawing.Point(696, 21);
      this.txtITMCODE.Name = "txtITMCODE";
      this.txtITMCODE.Size = new System.Drawing.Size(116, 22);
      this.txtITMCODE.TabIndex = 0;
      this.txtITMCODE.Tag = "S";
      this.txtITMCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindItem);
      this.txtITMCODE.Leave += new System.EventHandler(this.txtSITMCODE_Leave);
      // 
      // dgTransactionsDT
      // 
      this.dgTransactionsDT.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.dgTransactionsDT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgTransactionsDT.Location = new System.Drawing.Point(9, 164);
      this.dgTransactionsDT.Name = "dgTransactionsDT";
      this.dgTransactionsDT.ReadOnly = true;
      this.dgTransactionsDT.RowHeadersVisible = false;
      this.dgTransactionsDT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgTransactionsDT.Size = new System.Drawing.Size(820, 220);
      this.dgTransactionsDT.TabIndex = 120;
      this.dgTransactionsDT.DoubleClick += new System.EventHandler(this.dgTransactionsDT_DoubleClick);
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.btnNew);
      this.flowLayoutPanel1.Controls.Add(this.btnSave);
      this.flowLayoutPanel1.Controls.Add(this.btnEdit);
      this.flowLayoutPanel1.Controls.Add(this.btnCancel);
      this.flowLayoutPanel1.Controls.Add(this.btnSearch);
      this.flowLayoutPanel1.Controls.Add(this.btnPrint);
      this.flowLayoutPanel1.Controls.Add(this.btnExit);
      this.flowLayoutPanel1.Location = new System.Drawing.Point(171, 414);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(511, 49);
      this.flowLayoutPanel1.TabIndex = 130;
      // 
      // btnNew
      // 
      this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnNew.ForeColor = System.Drawing.Color.Maroon;
      this.btnNew.Image = global::ZalveRix.Properties.Resources.new16;
      this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnNew.Location = new System.Drawing.Point(442, 3);
      this.btnNew.Name = "btnNew";
      this.btnNew.Size = new System.Drawing.Size(66, 44);
      this.btnNew.TabIndex = 0;
      this.btnNew.TabStop = false;
      this.btnNew.Tag = "New";
      this.btnNew.Text = "F1";
      this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnNew.UseVisualStyleBackColor = false;
      this.btnNew.Click += new System.EventHandler(this.Operation_Click);
      // 
      // btnSave
      // 
      this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnSave.ForeColor = System.Drawing.Color.Maroon;
      this.btnSave.Image = global::ZalveRix.Properties.Resources.Save16;
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.Location = new System.Drawing.Point(370, 3);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(66, 44);
      this.btnSave.TabIndex = 1;
      this.btnSave.TabStop = false;
      this.btnSave.Tag = "Save";
      this.btnSave.Text = "F2";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.UseVisualStyleBackColor = false;
      this.btnSave.Click += new System.EventHandler(this.Operation_Click);
      // 
      // btnEdit
      // 
      this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnEdit.ForeColor = System.Drawing.Color.Maroon;
      this.btnEdit.Image = global::ZalveRix.Properties.Resources.Edit24;
      this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnEdit.Location = new System.Drawing.Point(298, 3);
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new System.Drawing.Size(66, 44);
      this.btnEdit.TabIndex = 2;
      this.btnEdit.TabStop = false;
      this.btnEdit.Tag = "Edit";
      this.btnEdit.Text = "F3";
      this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnEdit.UseVisualStyleBackColor = false;
      this.btnEdit.Click += new System.EventHandler(this.Operation_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.ForeColor = System.Drawing.Color.Maroon;
      this.btnCancel.Image = global::ZalveRix.Properties.Resources.stop16;
      this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnCancel.Location = new System.Drawing.Point(226, 3);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(66, 44);
      this.btnCancel.TabIndex = 6;
      this.btnCancel.TabStop = false;
      this.btnCancel.Text = "F4";
      this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnCancel.UseVisualStyleBackColor = false;
      // 
      // btnSearch
      // 
      this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnSearch.ForeColor = System.Drawing.Color.Maroon;
      this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search161;
      this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSearch.Location = new System.Drawing.Point(154, 3);
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new System.Drawing.Size(66, 44);
      this.btnSearch.TabIndex = 4;
      this.btnSearch.TabStop = false;
      this.btnSearch.Tag = "Search";
      this.btnSearch.Text = "F7";
      this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSearch.UseVisualStyleBackColor = false;
      this.btnSearch.Click += new System.EventHandler(this.Operation_Click);
      // 
      // btnPrint
      // 
      this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnPrint.ForeColor = System.Drawing.Color.Maroon;
      this.btnPrint.Image = global::ZalveRix.Properties.Resources.print16;
      this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnPrint.Location = new System.Drawing.Point(82, 3);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(66, 44);
      this.btnPrint.TabIndex = 5;
      this.btnPrint.TabStop = false;
      this.btnPrint.Tag = "Print";
      this.btnPrint.Text = "F8";
      this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnPrint.UseVisualStyleBackColor = false;
      this.btnPrint.Click += new System.EventHandler(this.Operation_Click);
      // 
      // btnExit
      // 
      this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.ForeColor = System.Drawing.Color.Maroon;
      this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExit.Location = new System.Drawing.Point(10, 3);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(66, 44);
      this.btnExit.TabIndex = 65;
      this.btnExit.TabStop = false;
      this.btnExit.Tag = "Exit";
      this.btnExit.Text = "خروج";
      this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.UseVisualStyleBackColor = false;
      this.btnExit.Click += new System.EventHandler(this.Operation_Click);
      // 
      // lblTitle
      // 
      this.lblTitle.AutoSize = true;
      this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
      this.lblTitle.ForeColor = System.Drawing.Color.Maroon;
      this.lblTitle.Location = new System.Drawing.Point(341, 8);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(98, 19);
      this.lblTitle.TabIndex = 131;
      this.lblTitle.Text = "إجمالي الكمية :";
      // 
      // dt
      // 
      this.dt.CalenderType = ZalveRix.CustomControl.EnumCalenderType.AD;
      this.dt.Date = new System.DateTime(((long)(0)));
      this.dt.Location = new System.Drawing.Point(614, 7);
      this.dt.Name = "dt";
      this.dt.Size = new System.Drawing.Size(220, 29);
      this.dt.TabIndex = 132;
      this.dt.ValidateStatus = true;
      // 
      // gbInventoryInfo
      // 
      this.gbInventoryInfo.Controls.Add(this.txtWherehouse);
      this.gbInventoryInfo.Controls.Add(this.txtInvDate);
      this.gbInventoryInfo.Controls.Add(this.txtInvINVNO);
      this.gbInventoryInfo.Controls.Add(this.label3);
      this.gbInventoryInfo.Controls.Add(this.label2);
      this.gbInventoryInfo.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.gbInventoryInfo.Location = new System.Drawing.Point(360, 33);
      this.gbInventoryInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.gbInventoryInfo.Name = "gbInventoryInfo";
      this.gbInventoryInfo.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.gbInventoryInfo.Size = new System.Drawing.Size(364, 52);
      this.gbInventoryInfo.TabIndex = 133;
      this.gbInventoryInfo.TabStop = false;
      this.gbInventoryInfo.Text = "بيانات محضر الجرد";
      this.gbInventoryInfo.Visible = false;
      // 
      // txtWherehouse
      // 
      this.txtWherehouse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtWherehouse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtWherehouse.Location = new System.Drawing.Point(231, 21);
      this.txtWherehouse.Name = "txtWherehouse";
      this.txtWherehouse.ReadOnly = true;
      this.txtWherehouse.Size = new System.Drawing.Size(127, 25);
      this.txtWherehouse.TabIndex = 137;
      this.txtWherehouse.TabStop = false;
      this.txtWherehouse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // txtInvDate
      // 
      this.txtInvDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtInvDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtInvDate.Location = new System.Drawing.Point(7, 20);
      this.txtInvDate.Name = "txtInvDate";
      this.txtInvDate.ReadOnly = true;
      this.txtInvDate.Size = new System.Drawing.Size(81, 25);
      this.txtInvDate.TabIndex = 136;
      this.txtInvDate.TabStop = false;
      this.txtInvDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // txtInvINVNO
      // 
      this.txtInvINVNO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.txtInvINVNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtInvINVNO.Location = new System.Drawing.Point(143, 20);
      this.txtInvINVNO.Name = "txtInvINVNO";
      this.txtInvINVNO.ReadOnly = true;
      this.txtInvINVNO.Size = new System.Drawing.Size(33, 25);
      this.txtInvINVNO.TabIndex = 134;
      this.txtInvINVNO.TabStop = false;
      this.txtInvINVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
      this.label3.ForeColor = System.Drawing.Color.Maroon;
      this.label3.Location = new System.Drawing.Point(87, 24);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(46, 13);
      this.label3.TabIndex = 135;
      this.label3.Text = "التاريخ : ";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
      this.label2.ForeColor = System.Drawing.Color.Maroon;
      this.label2.Location = new System.Drawing.Point(184, 24);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(36, 13);
      this.label2.TabIndex = 134;
      this.label2.Text = "الرقم :";
      // 
      // btnFromFile
      // 
      this.btnFromFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
      this.btnFromFile.ForeColor = System.Drawing.Color.Maroon;
      this.btnFromFile.Image = global::ZalveRix.Properties.Resources.to16;
      this.btnFromFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnFromFile.Location = new System.Drawing.Point(9, 389);
      this.btnFromFile.Name = "btnFromFile";
      this.btnFromFile.Size = new System.Drawing.Size(131, 38);
      this.btnFromFile.TabIndex = 66;
      this.btnFromFile.TabStop = false;
      this.btnFromFile.Tag = "New";
      this.btnFromFile.Text = "إستيراد من ملف";
      this.btnFromFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnFromFile.UseVisualStyleBackColor = false;
      this.btnFromFile.Visible = false;
      this.btnFromFile.Click += new System.EventHandler(this.btnFromFile_Click);
      // 
      // cmbWherehouse
      // 
      this.cmbWherehouse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
      this.cmbWherehouse.FormattingEnabled = true;
      this.cmbWherehouse.Location = new System.Drawing.Point(178, 55);
      this.cmbWherehouse.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.cmbWherehouse.Name = "cmbWherehouse";
      this.cmbWherehouse.Size = new System.Drawing.Size(174, 21);
      this.cmbWherehouse.TabIndex = 138;
      this.cmbWherehouse.SelectedIndexChanged += new System.EventHandler(this.cmbWherehouse_SelectedIndexChanged);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
      this.label4.ForeColor = System.Drawing.Color.Maroon;
      this.label4.Location = new System.Drawing.Point(110, 60);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(57, 13);
      this.label4.TabIndex = 137;
      this.label4.Text = "المستودع :";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
      this.label5.ForeColor = System.Drawing.Color.Maroon;
      this.label5.Location = new System.Drawing.Point(44, 91);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(48, 13);
      this.label5.TabIndex = 139;
      this.label5.Text = "ملاحظات";
      // 
      // frmStockTransaction
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(836, 489);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.cmbWherehouse);
      this.Controls.Add(this.gbInventoryInfo);
      this.Controls.Add(this.dt);
      this.Controls.Add(this.lblTitle);
      this.Controls.Add(this.flowLayoutPanel1);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lblQty);
      this.Controls.Add(this.txtTotal);
      this.Controls.Add(this.btnFromFile);
      this.Controls.Add(this.txtTitle);
      this.Controls.Add(this.pn2);
      this.Controls.Add(this.pn1);
      this.Controls.Add(this.txtTransactionNo);
      this.Controls.Add(this.gbItems);
      this.Controls.Add(this.dgTransactionsDT);
      this.Controls.Add(this.label4);
      this.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(0, 0);
      this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.MinimumSize = new System.Drawing.Size(837, 482);
      this.Name = "frmStockTransaction";
      this.Text = "frmStockTransaction";
      this.Load += new System.EventHandler(this.frmStockTransaction_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStockTransaction_KeyDown);
      this.Controls.SetChildIndex(this.label4, 0);
      this.Controls.SetChildIndex(this.dgTransactionsDT, 0);
      this.Controls.SetChildIndex(this.gbItems, 0);
      this.Controls.SetChildIndex(this.txtTransactionNo, 0);
      this.Controls.SetChildIndex(this.pn1, 0);
      this.Controls.SetChildIndex(this.pn2, 0);
      this.Controls.SetChildIndex(this.txtTitle, 0);
      this.Controls.SetChildIndex(this.btnFromFile, 0);
      this.Controls.SetChildIndex(this.txtTotal, 0);
      this.Controls.SetChildIndex(this.lblQty, 0);
      this.Controls.SetChildIndex(this.label1, 0);
      this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
      this.Controls.SetChildIndex(this.lblTitle, 0);
      this.Controls.SetChildIndex(this.dt, 0);
      this.Controls.SetChildIndex(this.gbInventoryInfo, 0);
      this.Controls.SetChildIndex(this.cmbWherehouse, 0);
      this.Controls.SetChildIndex(this.label5, 0);
      this.pn2.ResumeLayout(false);
      this.pn1.ResumeLayout(false);
      this.gbItems.ResumeLayout(false);
      this.gbItems.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgTransactionsDT)).EndInit();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.gbInventoryInfo.ResumeLayout(false);
      this.gbInventoryInfo.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private Label label1;
    private Label lblQty;
    private TextBox txtTotal;
    private TextBox txtTitle;
    private FlowLayoutPanel pn2;
    private Button btnLastRecord;
    private Button btnForward;
    private FlowLayoutPanel pn1;
    private Button btnBackward;
    private Button btnFirstRecord;
    private TextBox txtTransactionNo;
    private GroupBox gbItems;
    private Button btnSDelete;
    private TextBox txtUNT;
    private Button btnAdd;
    private TextBox txtITMQTY;
    private TextBox txtITMCST;
    private TextBox txtITMDesc;
    private TextBox txtITMCODE;
    private DataGridView dgTransactionsDT;
    private FlowLayoutPanel flowLayoutPanel1;
    private Button btnNew;
    private Button btnSave;
    private Button btnEdit;
    private Button btnSearch;
    private Button btnPrint;
    private Button btnExit;
    private Label lblTitle;
    private CustomControl.DateTimeControl dt;
    private GroupBox gbInventoryInfo;
    private Label label2;
    private TextBox txtInvINVNO;
    private Label label3;
    private TextBox txtInvDate;
    private Button btnFromFile;
    private System.Windows.Forms.TextBox txtExpired;
    private Button btnCancel;
    private System.Windows.Forms.ComboBox cmbWherehouse;
    /// <summary>
    /// Warehouses bound to the combo, also searched by number in PrepareInventoryStock and FSave.
    /// </summary>
    private List<Entity.wherehouses> whLst;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
  }
}
