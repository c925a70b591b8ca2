/*
 * Reads and writes item records, unit barcodes, extra codes, and the price and description change
 * logs in a SQL Server database through ADO.NET. Most methods follow one pattern. They call
 * Connect, build a new SqlCommand on the inherited con field (plus an SqlDataAdapter in adapt when
 * a table is wanted), run it, log any SqlException through ErrorLog.ErrLog, and run disConnect in
 * a finally block. Because cmd and adapt are shared instance fields, each call replaces whatever
 * command the previous call left there. Failures come back as defaults such as an empty table, 0,
 * false or an empty string, rather than as exceptions.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DBL;
using System.Linq;
using System.Collections.Generic;
namespace ZalveRix.DB
{
    /// <summary>
    /// getItemPrice is the one query method here that neither opens nor closes con, so it depends
    /// on a connection opened beforehand. Any other method called in the meantime runs disConnect
    /// when it finishes.
    /// </summary>
    class cDbItemsOperations : cDB
    {
        /// <summary>
        /// Opens the connection for callers that then use getItemPrice, which does not open one
        /// itself. Pair it with GDiconnect once those calls are done.
        /// </summary>
        public void GConnect()
        {
            this.Connect();
        }

        /// <summary>
        /// Closes the connection opened by GConnect. Every other method that calls Connect already
        /// closes it in its own finally block.
        /// </summary>
        public void GDiconnect()
        {
            this.disConnect();
        }

        /// <summary>
        /// Lang 'A' returns the UnitName column and 'E' returns En_UnitName. Any other character
        /// leaves the command text empty, so no query is built.
        /// </summary>
        public DataTable GetUnits(bool IsSmallestUnit, char Lang)
        {
            this.Connect();
            string SelectCommandText = "";

            DataTable ItemsTable = new DataTable();
            switch (Lang)
            {
                case 'A':
                    {
                        // The bool is formatted as True or False inside quotes. SQL Server
                        // converts that string when comparing it with a bit column, so true
                        // selects rows whose SmallestUnit is 1.
                        SelectCommandText = String.Format("Select ID,UnitName from UnitsTable where SmallestUnit= '{0}'", IsSmallestUnit);
                        break;
                    }
                case 'E':
                    {
                        SelectCommandText = String.Format("Select ID,En_UnitName from UnitsTable where SmallestUnit= '{0}'", IsSmallestUnit);
                        break;
                    }
            }
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                // If the fill throws an SqlException, the error is only logged. The caller still
                // gets ItemsTable, with no rows if the failure came before any row was read.
                adapt.Fill(ItemsTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
             
            return ItemsTable;
        }

        /// <summary>
        /// Counts the transaction detail rows that reference this item, which DeleteItem also does
        /// before deleting. Count never yields NULL, so an unused item gives 0, not an empty
        /// result.
        /// </summary>
        public int getItemOperationCount(int ID)
        {
            this.Connect();
            string SelectCommandText = "";
            SelectCommandText = "Select Count(ID) from TransactionsDetailsTable where Item_ID  =" + ID.ToString();
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            int result = 0;
            try
            {
                int.TryParse(cmd.ExecuteScalar().ToString(), out result);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return result;

        }

        /// <summary>
        /// Uses con without calling Connect or disConnect, so the caller must have the connection
        /// open, for example through GConnect. Only an SqlException is caught here.
        /// </summary>
        public decimal getItemPrice(string code)
        {
            string SelectCommandText = "";

            SelectCommandText = "Select SalesPrice from QItemsTable where ItemCode  = @code";
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            cmd.Parameters.AddWithValue("@code", code ?? "");
            decimal result = 0;
            try
            {
                 // If no item has this code, ExecuteScalar returns null, which reads as "" and
                 // leaves 0.
                 decimal.TryParse(Convert.ToString(cmd.ExecuteScalar()), out result);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());

            }

            return result;
        }

        /// <summary>
        /// Returns a default Entity.item, with ID 0 and null strings, when no row matches. When the
        /// code matches several rows, only the first is read.
        /// </summary>
        public Entity.item getItemInfo(string code)
        {
            Entity.item i = new Entity.item();
            // An item code, or a unit barcode, which gives its item with that unit's name and rate.
            // Its rows are taken ungrouped (GroupByExpire true), as only they carry the views' ItemPrice.
            DataTable dt = ItemAutoSearch(code, "", 0, 'A', true, 0, true);
            // Each column read here must hold a value. A NULL reads back as an empty string, which
            // int.Parse and decimal.Parse reject with an exception this method does not catch.
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                i.ID = int.Parse(r["ID"].ToString());
                i.ItemCode = r["ItemCode"].ToString();
                i.ItemDescription = r["ItemDescription"].ToString();
                i.UnitName = r["UnitName"].ToString();
                i.QtyinUnite = Convert.ToInt32(r["QtyinUnite"]);
                i.ItemBPrice = decimal.Parse(r["ItemBPrice"].ToString());
                i.ItemPrice = decimal.Parse(r["ItemPrice"].ToString());
            }
            return i;
        }

        /// <summary>
        /// Writes one row to stPricLogs. The ids and moddat are formatted into the text, while the
        /// code, the four price strings and the time go in as parameters. The prices are stored
        /// exactly as the strings passed in, so their format is whatever the caller chose.
        /// </summary>
        public int addPricLog(int item_ID, string itmcode, string oldpric, string newpric, string oldmpric, string newmprc, int usr_id, int moddat, string modtime)
        {
            this.Connect();
            // moddat is the same integer that getPricLog filters with between, so writers and
            // readers must encode dates the same way.
            string Query = String.Format("Insert into stPricLogs (item_ID ,itmcode ,oldpric ,newpric ,oldmpric ,newmprc ,usr_id  ,moddat,modtime ) values ({0},@itmcode,@oldpric,@newpric,@oldmpric,@newmprc,{1},{2},@modtime)",
                item_ID, usr_id, moddat);
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            cmd.Parameters.AddWithValue("@itmcode", itmcode ?? "");
            cmd.Parameters.AddWithValue("@oldpric", oldpric ?? "");
            cmd.Parameters.AddWithValue("@newpric", newpric ?? "");
            cmd.Parameters.AddWithValue("@oldmpric", oldmpric ?? "");
            cmd.Parameters.AddWithValue("@newmprc", newmprc ?? "");
            cmd.Parameters.AddWithValue("@modtime", modtime ?? "");
            int result = 0;
           
            try
            {
                cmd.ExecuteNonQuery();
               
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            catch 
            {
                result = 0;
            }
            finally
            {
                this.disConnect();
            }
            return result;
        }

        /// <summary>
        /// Same pattern as addPricLog, for description changes in stDescLogs. The old and new text
        /// travel as parameters, and moddat is the integer later matched by getDescLog.
        /// </summary>
        public int addDescLog(int item_ID, string itmcode, string Old_Desc, string NewDesc, int  usr_id, int moddat, string modtime)
        {
            this.Connect();
            string Query = String.Format("Insert into stDescLogs (item_ID ,itmcode ,Old_Desc,New_Desc,usr_id,moddat,modtime ) values ({0},@itmcode,@Old_Desc,@New_Desc,{1},{2},@modtime)",
                item_ID, usr_id, moddat);
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            cmd.Parameters.AddWithValue("@itmcode", itmcode ?? "");
            cmd.Parameters.AddWithValue("@Old_Desc", Old_Desc ?? "");
            cmd.Parameters.AddWithValue("@New_Desc", NewDesc ?? "");
            cmd.Parameters.AddWithValue("@modtime", modtime ?? "");
            int result = 0;
            
            try
            {
                cmd.ExecuteNonQuery();
               
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            catch 
            {
                result = 0;
            }
            finally
            {
                this.disConnect();
            }
            return result;
        }

        /// <summary>
        /// Reads the price log view for an inclusive moddat range, because between includes both
        /// ends. From 5 and To 5 returns the rows whose moddat is exactly 5. If From is greater
        /// than To, no rows are returned.
        /// </summary>
        public DataTable getPricLog(int From, int To)
        {
            this.Connect();
            string SelectCommandText = "";
            DataTable LogTable = new DataTable();
            SelectCommandText = String.Format("Select item_ID,itmcode,ItemDescription,oldpric,newpric,oldmpric,newmprc,Full_Name,moddat,modtime from QstPriceLogs where  moddat between  {0} and {1}", From, To);

            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(LogTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }

            return LogTable;
        }

        /// <summary>
        /// The description log counterpart of getPricLog. It uses the same inclusive moddat range,
        /// read from QstDescLogs.
        /// </summary>
        public DataTable getDescLog(int From, int To)
        {
            this.Connect();
            string SelectCommandText = "";
            DataTable LogTable = new DataTable();
            SelectCommandText = String.Format("Select item_ID,itmcode,Old_Desc,New_Desc,Full_Name,moddat,modtime from QstDescLogs  where moddat between {0} and {1}", From, To);
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(LogTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return LogTable;
        }

        /// <summary>
        /// Inserts an item and then looks its ID back up by ItemCode, returning 0 if the insert or
        /// the lookup fails. The lookup assumes ItemCode is unique. With duplicate codes,
        /// ExecuteScalar returns the ID from the first row the server returns.
        /// </summary>
        public int AddNewItem(string ItemCode, int GroupID, int UnitID, int QtyinUnite, string Description,
            string Description_En, decimal PurchasePrice, decimal ItemPrice, decimal SalesPrice, decimal MinPrice, 
            int MinQty, bool UQtyAlarm, string Note, int Sup_ID, decimal HSPrice, decimal HMPrice)
        {
            this.Connect();
            string InsertCommandText = "Insert into ItemsTable (ItemCode,GroupID,UnitID,QtyinUnite,ItemDescription,ItemDescription_En,PurchasePrice,ItemPrice,SalesPrice,MinPrice,ItemMinQty,UQtyAlarm,ItemNote,Sup_ID,HSPrice,HMPrice) values ";
            // Numbers are written straight into the statement with ToString. The four free-text
            // fields are parameters. UQtyAlarm goes in quoted as True or False, as in GetUnits.
            InsertCommandText += " (@ItemCode," + GroupID.ToString() + "," + UnitID.ToString() + "," + QtyinUnite.ToString() + ",@Description,@Description_En" +
                                "," + PurchasePrice.ToString() + "," + ItemPrice.ToString() + "," + SalesPrice.ToString() + "," + MinPrice.ToString() + "," + MinQty.ToString() +
                                ",'" + UQtyAlarm.ToString() + "',@Note," + Sup_ID.ToString() + "," + HSPrice.ToString() + "," + HMPrice.ToString() + ")";

            cmd = new System.Data.SqlClient.SqlCommand(InsertCommandText, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            cmd.Parameters.AddWithValue("@Description", Description ?? "");
            cmd.Parameters.AddWithValue("@Description_En", Description_En ?? "");
            cmd.Parameters.AddWithValue("@Note", Note ?? "");
            int LastInsertedID = 0;
            try
            {
                cmd.ExecuteNonQuery();
                // The lookup runs on the same open connection before the finally block closes it.
                // It reuses the @ItemCode value of the insert.
                InsertCommandText = "Select ID from ItemsTable where ItemCode = @ItemCode";
                cmd = new System.Data.SqlClient.SqlCommand(InsertCommandText, con);
                cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
                LastInsertedID = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            catch 
            {
                LastInsertedID = 0;
            }
            finally
            {
                this.disConnect();
            }
            return LastInsertedID;
        }

        /// <summary>
        /// Updates the row chosen by ItemID, so the item code itself can change here. QtyinUnite is
        /// not part of this update, unlike in AddNewItem.
        /// </summary>
        public void UpdateExistedItem(int ItemID, string ItemCode, int GroupID, int UnitID, string Description,
            string Description_En, decimal PurshasePrice, decimal SalesPrice, decimal MinPrice, int MinQty,
            bool UQtyAlarm, string Note, int Sup_ID, decimal HSPrice, decimal HMPrice)
        {
            this.Connect();
            // Both PurchasePrice and ItemPrice are set from the one PurshasePrice argument.
            // Changing either of them means editing this string.
            string UpdateCommandText = "update ItemsTable set ItemCode = @ItemCode,GroupID=" + GroupID.ToString() +",UnitID = " + UnitID.ToString() + ",ItemDescription=@Description, ItemDescription_En = @Description_En,PurchasePrice = " + PurshasePrice.ToString() + ",ItemPrice = " + PurshasePrice.ToString() + ",SalesPrice =" + SalesPrice.ToString() + ",MinPrice=" + MinPrice.ToString() + ",ItemMinQty=" + MinQty.ToString() + ", ItemNote=@Note,UQtyAlarm='" + UQtyAlarm.ToString() + "',Sup_ID = " + Sup_ID.ToString() + ",HSPrice = " + HSPrice.ToString() + " ,HMPrice =  " + HMPrice.ToString() + " where ID = " + ItemID.ToString();
            cmd = new System.Data.SqlClient.SqlCommand(UpdateCommandText, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            cmd.Parameters.AddWithValue("@Description", Description ?? "");
            cmd.Parameters.AddWithValue("@Description_En", Description_En ?? "");
            cmd.Parameters.AddWithValue("@Note", Note ?? "");
            try
            {
                cmd.ExecuteNonQuery();
               
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
        }

        /// <summary>
        /// Does a substring match on the code. An empty ItemCode makes the pattern %%, which
        /// matches every row with a non-null code. Any % or _ typed by the user also acts as a LIKE
        /// wildcard.
        /// </summary>
        public DataTable ItemSearch(string ItemCode)
        {
            this.Connect();
            string SelectCommandText = "";
            DataTable ItemsTable = new DataTable();
            
            SelectCommandText = "Select ID,ItemCode,ItemDescription,UnitName,QtyinUnite,SalesPrice,ItemPrice from QItemsTable where ItemCode like '%' + @ItemCode + '%'";
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(ItemsTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return ItemsTable;

        }

        /// <summary>
        /// Does an exact code match on the base table and returns all of its columns. ItemQuery
        /// does the same against the QItemsTable view.
        /// </summary>
        public DataTable ItemByCode(string ItemCode)
        {
            this.Connect();
            string SelectCommandText = "";
            DataTable ItemsTable = new DataTable();
            SelectCommandText = "Select * from ItemsTable where ItemCode = @ItemCode";
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try 
            {
                adapt.Fill(ItemsTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally 
            {
                this.disConnect();
            }
            return ItemsTable;
        }

        /// <summary>
        /// Does an exact code match on the QItemsTable view, whose columns include UnitName and
        /// SalesPrice as used by ItemSearch.
        /// </summary>
        public DataTable ItemQuery(string ItemCode)
        {
            this.Connect();
            string SelectCommandText = "";
            DataTable ItemsTable = new DataTable();
            SelectCommandText = "Select * from QItemsTable where ItemCode = @ItemCode";
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(ItemsTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return ItemsTable;
        }

        /// <summary>
        /// Lang is an int compared with char literals, so 'A' means 65 and 'E' means 69, and a char
        /// argument converts to int implicitly. Both branches filter on ItemDescription. Only the
        /// unit name column differs between them.
        /// </summary>
        public DataTable ItemSearchByDescription(string Keyword, int Lang)
        {
            this.Connect();
            string SelectCommandText = "";
            DataTable ItemsTable = new DataTable();
            switch (Lang)
            {
                case 'A':
                    {
                        SelectCommandText = "Select ID,ItemCode,ItemDescription,UnitName,QtyinUnite,SalesPrice,ItemPrice,ISVAT from QItemsTable where ItemDescription  like '%' + @Keyword + '%'";
                        break;
                    }
                case 'E':
                    {
                        SelectCommandText = "Select ID,ItemCode,ItemDescription,En_UnitName,QtyinUnite,SalesPrice,ItemPrice,ISVAT from QItemsTable where ItemDescription  like '%' + @Keyword + '%'";
                        break;
                    }
            }
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            cmd.Parameters.AddWithValue("@Keyword", Keyword ?? "");
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(ItemsTable);
             }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return ItemsTable;

        }

        /// <summary>
        /// Matches the keyword against the description or the code. Keyword must not be null
        /// because it is trimmed, so " abc " searches for abc.
        /// </summary>
        public DataTable ItemAutoSearch(string Keyword, int Lang)
        {
            this.Connect();
            string SelectCommandText = "";
            DataTable ItemsTable = new DataTable();
            switch (Lang)
            {
                case 'A':
                    {
                        SelectCommandText = "Select ID,ItemCode,ItemDescription,UnitName,QtyinUnite,SalesPrice,ItemPrice,ISVAT from QItemsTable where ItemDescription  like '%' + @Keyword + '%' or ItemCode like '%' + @Keyword + '%'";
                        break;
                    }
                case 'E':
                    {
                        SelectCommandText = "Select ID,ItemCode,ItemDescription,En_UnitName,QtyinUnite,SalesPrice,ItemPrice,ISVAT from QItemsTable where ItemDescription  like '%' + @Keyword + '%' or ItemCode like '%' + @Keyword + '%'";
                        break;
                    }
            }
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            cmd.Parameters.AddWithValue("@Keyword", Keyword.Trim());
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(ItemsTable);
        }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return ItemsTable;
        }

        /// <summary>
        /// Builds two WHERE clauses side by side: Condition for the VItems view and
        /// BarcodesCondition for the VBarcodes view. The two views are then combined with union
        /// all, so a match found in both views appears twice.
        /// </summary>
        public DataTable ItemAutoSearch(string Code, string ArName, decimal Price, int Lang, bool ExactCode, int GroupID,bool GroupByExpire,int WH_NO=0)
        {
            this.Connect();
            string SelectCommandText = "";
            string Condition = "";
            string BarcodesCondition = "";

            // An exact comparison happens only when a non-empty code is given and ExactCode is
            // true. Otherwise the LIKE form is used, and an empty Code matches every non-null code
            // or barcode.
            if (Code != "" & ExactCode)
            {
                Condition = "ItemCode = @Code";
                BarcodesCondition = "barcode = @Code";
            }
            else
            {
                Condition = "ItemCode like '%' + @Code + '%'";
                BarcodesCondition = "barcode like '%' + @Code + '%'";
            }
            // Both branches above set Condition, so it is never empty from here on. Each later
            // filter is therefore joined with " and ".
            string[] keywords = new string[0];
            if (ArName != "")
            {
                if (Condition != "")
                {
                    Condition += " and ";
                    BarcodesCondition += " and ";
                }

                // Each word of ArName becomes its own parameter, @w0, @w1 and so on, and all of
                // them must appear in the description. For example, "red tea" gives
                // (ItemDescription like '%' + @w0 + '%' and ItemDescription like '%' + @w1 + '%').
                // The loop near the end of the method supplies the matching values.
                keywords = ArName.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string nameConditions = string.Join(" and ", keywords.Select((w, n) => string.Format("ItemDescription like '%' + @w{0} + '%'", n)));
                
                Condition += "(" + nameConditions + ")";
                BarcodesCondition += "(" + nameConditions + ")";
            }

            if (Price > 0)
            {
                if (Condition != "")
                {
                    Condition += " and ";
                    BarcodesCondition += " and ";
                }
                // Items must match the price exactly, but barcode rows match untspric as text.
                // With Price 5, a barcode priced 15.00 or 2.50 also matches, because its text
                // contains 5.
                Condition +=   string.Format("SalesPrice = {0}", Price);
                BarcodesCondition += string.Format("untspric like '%{0}%'", Price);
            }
            // A GroupID or WH_NO of 0 means no filter on that column. The default WH_NO = 0
            // therefore searches all warehouses.
            if (GroupID > 0)
            {
                if (Condition != "")
                {
                    Condition += " and ";
                    BarcodesCondition += " and ";
                }
                Condition += string.Format("GroupID = {0}", GroupID);
                BarcodesCondition += string.Format("GroupID = {0}", GroupID);

            }
            if(WH_NO > 0)
            {
                if (Condition != "")
                {
                    Condition += " and ";
                    BarcodesCondition += " and ";
                }
                Condition += string.Format("WH_NO = {0}", WH_NO);
                BarcodesCondition += string.Format("WH_NO = {0}", WH_NO);
            }
            // Both views sum stock per item and warehouse. GroupColumns is the same column list
            // without the sum and serves as its GROUP BY list, so the two lists must change
            // together.
            string SelectColumns = "ID,ItemCode,GroupID,ItemDescription,ItemDescription_En,QtyInUnite,SalesPrice,MinPrice,ItemLastCost,UnitName,untename,ItemBPrice,isservice,isvat,sum(stock) as stock,wh_no,wh_desc,lk,RegisterNO,TAX1";
            string GroupColumns = "ID,ItemCode,GroupID,ItemDescription,ItemDescription_En,QtyInUnite,SalesPrice,MinPrice,ItemLastCost,UnitName,untename,ItemBPrice,isservice,isvat,wh_no,wh_desc,lk,RegisterNO,TAX1";



            DataTable ItemsTable = new DataTable();
            switch (Lang)
            {
                case 'A':
                case 'E':
                    {
                        // Without grouping, stock is summed per item, unit and warehouse in each
                        // half. With GroupByExpire true, both halves use select *, so the union
                        // depends on the two views having matching column lists. Only Lang 'A' or
                        // 'E' produces a query.
                        if(GroupByExpire==false)
                        SelectCommandText = "select " + SelectColumns + " from VBarcodes where " + BarcodesCondition + " group by " + GroupColumns + " union all select " + SelectColumns + " from VItems where " + Condition + " group by " + GroupColumns;
                        else
                        SelectCommandText = "select * from VBarcodes where " + BarcodesCondition + " union all select * from VItems where " + Condition;
                        break;
                    }
            }
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            // @Code is always added because both conditions reference it, even when Code is empty.
            cmd.Parameters.AddWithValue("@Code", Code ?? "");
            for (int k = 0; k < keywords.Length; k++)
                cmd.Parameters.AddWithValue("@w" + k, keywords[k]);
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;



            try
            {
                adapt.Fill(ItemsTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return ItemsTable;
        }


        /// <summary>
        /// Returns the full ItemsTable row for one ID. The table is empty if the ID does not exist.
        /// </summary>
        public DataTable GetItemInfo(int ItemID)
        {
            this.Connect();
            string SelectCommandText = "";
            DataTable ItemsTable = new DataTable();
            SelectCommandText = "Select * from ItemsTable where ID = " + ItemID.ToString();
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(ItemsTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return ItemsTable;

        }

        /// <summary>
        /// Gives 0 if no row exists or the discount is NULL.
        /// </summary>
        public decimal GetItemDiscount(int ItemID)
        {
            this.Connect();
            string SelectCommandText = "";
            decimal Disc = 0.00M;
            SelectCommandText = "Select DiscountPercents from ItemsTable where ID = " + ItemID.ToString();
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            try
            {

                // A missing row makes ExecuteScalar return null, and a NULL column returns DBNull.
                // Convert.ToString turns both into an empty string, which TryParse rejects, so
                // Disc stays 0.
                decimal.TryParse(Convert.ToString(cmd.ExecuteScalar()), out Disc);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return Disc;

        }

        /// <summary>
        /// Uses the same null-to-0 reading as GetItemDiscount. A missing item or a NULL MinPrice
        /// gives 0.
        /// </summary>
        public decimal GetMinPrice(int ItemID)
        {
            this.Connect();
            string SelectCommandText = "";
            decimal MinPrice = 0.00M;
            SelectCommandText = "Select MinPrice from ItemsTable where ID = " + ItemID.ToString();
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            try
            {

                decimal.TryParse(Convert.ToString(cmd.ExecuteScalar()), out MinPrice);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return MinPrice;
        }

        /// <summary>
        /// Returns true only when no transaction detail row references the item. In that case the
        /// item row and its barcodesTable rows are deleted. An item that has been used, or a failed
        /// query, gives false.
        /// </summary>
        public bool DeleteItem(int ItemID)
        {
            this.Connect();
            string Query = string.Format("Select count(id) from TransactionsDetailsTable where Item_ID = {0}", ItemID);
            int OpCount = 0;
            bool result = false;
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            try
            {
                OpCount = int.Parse(cmd.ExecuteScalar().ToString());
                if (OpCount == 0)
                {
                    Query = string.Format("delete from ItemsTable where ID = {0}", ItemID);
                    cmd = new System.Data.SqlClient.SqlCommand(Query, con);
                    cmd.ExecuteNonQuery();
                    // barcodesTable's ID column holds the item's ID, as ListITMBARCODE also
                    // assumes. This removes every unit barcode of the deleted item.
                    Query = string.Format("delete from barcodesTable where ID = {0}", ItemID);
                    cmd = new System.Data.SqlClient.SqlCommand(Query, con);
                    cmd.ExecuteNonQuery();
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return result;
        }

        /// <summary>
        /// Returns the Items_Price of operation 1 or 8 recorded at the latest Transaction_Dates for
        /// the item. If several rows share that date, ExecuteScalar takes the first one returned.
        /// </summary>
        public decimal LastPrice(int ItemID)
        {
            this.Connect();
            string Query = String.Format("select Items_Price from QItemQtyOperations where (Operation_ID = 1 or Operation_ID=8) and Item_ID = {0} and Transaction_Dates = (SELECT Max(QTransactionDetails.Transaction_Dates) AS MDate FROM QTransactionDetails WHERE ((((QTransactionDetails.Operation_ID)= 1) or (QTransactionDetails.Operation_ID)=8) AND ((QTransactionDetails.Item_ID)={0})))", ItemID);
            decimal LPrice = 0.00M;
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            try
            {
                // If there is no such operation, ExecuteScalar returns null. ToString then throws,
                // the bare catch absorbs the exception, and LPrice stays 0.
                LPrice = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            catch 
            {
                
            }
            finally
            {
                this.disConnect();
            }
            return LPrice;
        }
        /// <summary>
        /// The same lookup keyed by code. Note that the outer view's column is Item_Code while the
        /// inner view's column is ItemCode. A missing purchase again gives 0 through the bare
        /// catch.
        /// </summary>
        public decimal LastPrice(string ItemCode)
        {
            this.Connect();
            string Query = "select Items_Price as CostPrice from QItemQtyOperations where (Operation_ID = 1 or Operation_ID=8) and Item_Code = @ItemCode and Transaction_Dates = (SELECT Max(QTransactionDetails.Transaction_Dates) AS MDate FROM QTransactionDetails WHERE ((((QTransactionDetails.Operation_ID)= 1) or (QTransactionDetails.Operation_ID)=8) AND ((QTransactionDetails.ItemCode)=@ItemCode)))";
            decimal LPrice = 0.00M;
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            try
            {
                LPrice = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            catch
            {

            }
            finally
            {
                this.disConnect();
            }
            return LPrice;
        }



        /// <summary>
        /// Returns the ID of the item with this exact code, or 0 when none exists. This catch takes
        /// every exception, not just SqlException.
        /// </summary>
        public int CheckItemCode(string ItemCode)
        {
            this.Connect();
            string Query = "select ID from QItemsTable Where ItemCode = @ItemCode";

            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            cmd.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
            int Result = 0;
            try
            {
                object obj = cmd.ExecuteScalar();
                if (obj != null && obj.ToString() != "")
                    int.TryParse(obj.ToString(), out Result);
            }
            catch (Exception e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return Result;
        }

        /// <summary>
        /// Adds an extra code for an item with its own unit, quantity and prices. Only the code is
        /// a parameter, and the numbers are formatted into the text.
        /// </summary>
        public void AddAdditionalCode(int ItemID, string Code, int UnitID, int QtyInUnit, decimal PurchasePrice, decimal MinSalesPrice, decimal SalesPrice)
        {
            this.Connect();

            string Query = String.Format("insert into AdditionalCodesTable (ItemID,ItemCode,UnitID,Qty,PurchasePrice,MinSalesPrice,SalesPrice) values ({0},@Code,{1},{2},{3},{4},{5})", ItemID, UnitID, QtyInUnit, PurchasePrice, MinSalesPrice, SalesPrice);

            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            cmd.Parameters.AddWithValue("@Code", Code ?? "");
            try
            {

                cmd.ExecuteNonQuery();
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }

        }

        /// <summary>
        /// Updates every AdditionalCodesTable row carrying this code. The Format arguments follow
        /// the order UnitID, Qty, PurchasePrice, SalesPrice, MinSalesPrice, which differs from the
        /// method's parameter order. Keep the placeholders aligned with that argument order when
        /// editing.
        /// </summary>
        public void UpdateAdditionalCode(string Code, int UnitID, int QtyInUnit, decimal PurchasePrice, decimal MinSalesPrice, decimal SalesPrice)
        {
            this.Connect();

            string Query = String.Format("update AdditionalCodesTable set UnitID={0},Qty={1},PurchasePrice={2},SalesPrice={3},MinSalesPrice={4} where ItemCode = @Code", UnitID, QtyInUnit, PurchasePrice, SalesPrice, MinSalesPrice);

            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            cmd.Parameters.AddWithValue("@Code", Code ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
        }

        /// <summary>
        /// Filters the QAdditonalCodes view on its ID column. The overload below filters the same
        /// view by code.
        /// </summary>
        public DataTable getAdditionalCode(int ItemID)
        { 
            this.Connect();
            string SelectCommandText = "";
            DataTable ItemsTable = new DataTable();
            SelectCommandText = "Select * from QAdditonalCodes where ID = " + ItemID.ToString();
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(ItemsTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return ItemsTable;
        }

        public DataTable getAdditionalCode(string Code)
        {
            this.Connect();
            string SelectCommandText = "";
            DataTable ItemsTable = new DataTable();
            SelectCommandText = "Select * from QAdditonalCodes where ItemCode = @Code";
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            cmd.Parameters.AddWithValue("@Code", Code ?? "");
            adapt = new System.Data.SqlClient.SqlDataAdapter();
            adapt.SelectCommand = cmd;
            
            try
            {
                adapt.Fill(ItemsTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }

            return ItemsTable;
        }

        /// <summary>
        /// Returns the code of the row with the highest ID. On an empty table, Max gives NULL, no
        /// row matches, ExecuteScalar returns null and the result stays an empty string.
        /// </summary>
        public string LastItemCode()
        {
            this.Connect();
            string query = "select ItemCode from ItemsTable where ID = (Select Max(ID) from ItemsTable)";
            string Result = "";
            cmd = new System.Data.SqlClient.SqlCommand(query, con);
            try
            {

                object Obj = cmd.ExecuteScalar();
                if (Obj != null)
                    Result = Obj.ToString();
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            catch 
            {
                Result = "";
            }
            finally
            {
                this.disConnect();
            }
            return Result;

        }

        /// <summary>
        /// Op '+' finds the next higher ID, '-' the next lower, 'F' the smallest and 'L' the
        /// largest. With IDs 3, 7 and 9, INX 7 and '+' gives 9, while INX 9 and '+' finds no row
        /// and gives 0. Any other Op leaves the query empty.
        /// </summary>
        public int Navigate(int INX, char Op)
        {
            this.Connect();
            string Query = "";
            switch (Op)
            {
                case '+':
                    {
                        Query = "select TOP 1 ID from ItemsTable where ID > " + INX.ToString() + " order by ID";
                        break;
                    }
                case '-':
                    {
                        Query = "select TOP 1 ID from ItemsTable where ID < " + INX.ToString() + " order by ID Desc";
                        break;
                    }
                case 'F':
                    {
                        Query = "select Min(ID) from ItemsTable";
                        break;
                    }
                case 'L':
                    {
                        Query = "select Max(ID) from ItemsTable";
                        break;
                    }
            }
            int Result = 0;
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            try
            {
                object ObjectResult = cmd.ExecuteScalar();
                // Min and Max on an empty table return DBNull, whose text is empty, so 0 also
                // means there is no record to move to.
                if (ObjectResult != null && ObjectResult.ToString() != "")
                    Result = int.Parse(ObjectResult.ToString());
                else
                    Result = 0;
            }
            catch (SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            catch 
            {
                
                Result = 0;
            }
            finally
            {
                this.disConnect();
            }
            return Result;
        }

        /// <summary>
        /// Sets the stored ItemBPrice, which getItemInfo and GetBalancePrice read back. A missing
        /// ID changes no rows and raises no error.
        /// </summary>
        public void UpdateBalancePrice(int Item_ID, decimal Balance_Price)
        {

            this.Connect();
            string Query = String.Format("update ItemsTable set ItemBPrice={0} where ID = {1}", Balance_Price, Item_ID);
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
        }

        /// <summary>
        /// Sets ItemLastCost, one of the columns summarised by the ItemAutoSearch overload. A
        /// missing ID updates nothing.
        /// </summary>
        public void UpdateLastCost(int Item_ID, decimal CostPrice)
        {

            this.Connect();
            string Query = String.Format("update ItemsTable set ItemLastCost={0} where ID = {1}", CostPrice, Item_ID);
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
        }

        public decimal GetBalancePrice(int Item_ID)
        {
            this.Connect();
            string Query = String.Format("Select ItemBPrice from ItemsTable where ID = {0}",Item_ID);
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            decimal Result = 0;


            try
            {

                // A missing row makes ExecuteScalar return null, and ToString throws. A NULL price
                // gives an empty string, which decimal.Parse rejects. Both cases end in the bare
                // catch, which returns 0.
                Result = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            catch 
            {
                Result = 0;
            }
            finally
            {
                this.disConnect();
            }

            return Result;

        }

        public int GetItemMainID(int Sub_Item_ID)
        {
            this.Connect();
            string Query = String.Format("Select ItemBPrice from ItemsTable where ID = {0}", Sub_Item_ID);
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            decimal Result = 0;


            try
            {

                Result = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            catch
            {
                Result = 0;
            }
            finally
            {
                this.disConnect();
            }
            return 0;

        }

        /// <summary>
        /// Lists the item's unit barcodes ordered by untno. The table is empty when the item has
        /// none.
        /// </summary>
        public DataTable ListITMBARCODE(int ItemID)
        {
            this.Connect();
            string SelectCommandText = "select * from barcodesTable where id = " + ItemID.ToString()+" order by untno ";

            DataTable BarcodesTable = new DataTable();
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(BarcodesTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return BarcodesTable;
        }

        public DataTable ListItems(string Barcodes)
        {
            this.Connect();
            // The code list is split into separate values and each one becomes its own parameter.
            // For example, 'A1', B2 becomes in (@b0,@b1).
            List<string> codes = SplitCodeList(Barcodes ?? "");
            string inList = codes.Count > 0
                ? string.Join(",", codes.Select((c, n) => "@b" + n))
                : "NULL";
            string SelectCommandText = "select * from ItemsTable where ItemCode in (" + inList + ")";

            DataTable BarcodesTable = new DataTable();
            cmd = new System.Data.SqlClient.SqlCommand(SelectCommandText, con);
            for (int k = 0; k < codes.Count; k++)
                cmd.Parameters.AddWithValue("@b" + k, codes[k]);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(BarcodesTable);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return BarcodesTable;
        }



        /// <summary>
        /// Splits a comma-separated list in which single quotes group text. Quotes are dropped, ''
        /// inside quotes yields one literal quote, and commas inside quotes are kept. Each piece is
        /// trimmed and blank pieces are skipped. For example, 'O''Neil', 12 ,,'a,b' gives O'Neil,
        /// 12 and a,b.
        /// </summary>
        internal static List<string> SplitCodeList(string list)
        {
            List<string> items = new List<string>();
            System.Text.StringBuilder current = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < list.Length; i++)
            {
                char c = list[i];
                if (c == '\'')
                {
                    // The doubled-quote check applies only while inside quotes. Outside them, ''
                    // simply opens and closes quoting and adds nothing.
                    if (quoted && i + 1 < list.Length && list[i + 1] == '\'')
                    {
                        current.Append(c);
                        i++;
                    }
                    else
                        quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    // Trimming happens after the quotes are removed, so ' x ' yields x. An
                    // unclosed quote keeps every later comma inside the current piece.
                    if (current.ToString().Trim() != "")
                        items.Add(current.ToString().Trim());
                    current.Clear();
                }
                else
                    current.Append(c);
            }
            if (current.ToString().Trim() != "")
                items.Add(current.ToString().Trim());
            return items;
        }

        /// <summary>
        /// Sets the item's sup_id. An unknown Item_ID updates nothing and reports nothing.
        /// </summary>
        public void updateItemSup(int Item_ID, int Sup_ID)
        {

            this.Connect();
            string Query = String.Format("update ItemsTable set sup_id={0} where ID = {1}", Sup_ID, Item_ID);
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
        }

        /// <summary>
        /// Runs the PBarcodes stored procedure with the unit data and the barcode, then returns the
        /// procedure's RETURN value. The result is 0 when the call raises an SqlException.
        /// </summary>
        public int PBarcodes(int ID, int untno, string untaname, string untename, decimal untrate,decimal untspric, decimal untmspric, decimal untcprc,string PBarcodes)
        {
            this.Connect();
            cmd = new System.Data.SqlClient.SqlCommand("PBarcodes", con);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            SqlParameter parItemID = new SqlParameter("ID", SqlDbType.Int);
            parItemID.Value = ID;
            SqlParameter paruntno = new SqlParameter("untno", SqlDbType.Int);            
            paruntno.Value = untno;
            SqlParameter paruntaname = new SqlParameter("untaname", SqlDbType.NChar);
            paruntaname.Value = untaname;
            SqlParameter paruntename = new SqlParameter("untename", SqlDbType.Char);
            paruntename.Value = untename;
            SqlParameter paruntrate = new SqlParameter("untrate", SqlDbType.Decimal);            
            paruntrate.Value = untrate;
            SqlParameter paruntspric = new SqlParameter("untspric", SqlDbType.Decimal);
            paruntspric.Value = untspric;
            SqlParameter paruntmspric = new SqlParameter("untmspric", SqlDbType.Decimal);            
            paruntmspric.Value = untmspric;

            SqlParameter paruntcprc = new SqlParameter("untcprc", SqlDbType.Decimal);
            paruntcprc.Value = untcprc;

            SqlParameter parPBarcodes = new SqlParameter("barcode", SqlDbType.Char);
            parPBarcodes.Value = PBarcodes;
            SqlParameter parRetValue = new SqlParameter();
            parRetValue.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(parItemID);
            cmd.Parameters.Add(paruntno);
            cmd.Parameters.Add(paruntaname);
            cmd.Parameters.Add(paruntename);
            cmd.Parameters.Add(paruntrate);
            cmd.Parameters.Add(paruntspric);
            cmd.Parameters.Add(paruntmspric);
            cmd.Parameters.Add(paruntcprc);
            cmd.Parameters.Add(parPBarcodes);
            
            cmd.Parameters.Add(parRetValue);
            int Result = 0;
            try
            {
                cmd.ExecuteNonQuery();

                // The return-value parameter is filled only after ExecuteNonQuery completes, so it
                // can be read only at this point.
                int.TryParse(parRetValue.Value.ToString(), out Result);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return Result;

        }

        /// <summary>
        /// Returns one more than the largest code in the group among codes exactly
        /// AppSetting.AutoCodeLen characters long. Because those codes share one length, text order
        /// matches numeric order for digit-only codes. For example, 0099 sorts below 0100, and 0099
        /// gives 100, losing the leading zeros.
        /// </summary>
        public int getNewItemCode(int GroupID)
        {
            this.Connect();
            string Query = string.Format("select Max(ItemCode) from ItemsTable where GroupID =  {0} and len(ItemCode) = {1}",
                GroupID, AppSetting.AutoCodeLen);
            DataTable dt = new DataTable();
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            int Result = 0;
            try
            {
                adapt.Fill(dt);
                // When the group has no code of that length, Max gives NULL. That reads back as an
                // empty string, so Result stays 0 and the method returns 1; so does a code that is
                // not a number.
                if (dt.Rows.Count > 0 && dt.Rows[0][0].ToString() != "")
                    int.TryParse(dt.Rows[0][0].ToString(), out Result);
            }
            catch (SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return Result + 1;

        }

        /// <summary>
        /// The same rule as the overload above, but across all groups. With no code of that length,
        /// or a non-numeric maximum, it returns 1.
        /// </summary>
        public int getNewItemCode()
        {
            this.Connect();
            string Query = string.Format("select Max(ItemCode) from ItemsTable where len(ItemCode) = {0}",
                 AppSetting.AutoCodeLen);
            DataTable dt = new DataTable();
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            int Result = 0;
            try
            {
                adapt.Fill(dt);
                if(dt.Rows.Count>0 && dt.Rows[0][0].ToString() != "")
                int.TryParse(dt.Rows[0][0].ToString(), out Result);
            }
            catch(SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return Result + 1;

        }

        /// <summary>
        /// Returns one more than the largest scale-item code, or 1 when there is none.
        /// </summary>
        public int getNewScaleCode()
        {
            this.Connect();
            // Only items flagged as scale items count here, their codes compared as numbers, so
            // "10" is above "9". There is no length filter, so one long numeric scale code decides
            // every later value.
            string Query = "select Max(cast(ItemCode as int)) from ItemsTable where scale  = 'true'";
            DataTable dt = new DataTable();
            cmd = new System.Data.SqlClient.SqlCommand(Query, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            int Result = 0;
            try
            {
                // If any scale item's code cannot be cast to int, the server raises an
                // SqlException. It is logged, Result stays 0, and the method returns 1.
                adapt.Fill(dt);
                if (dt.Rows.Count > 0 && dt.Rows[0][0].ToString() != "")
                    Result = int.Parse(dt.Rows[0][0].ToString());
            }
            catch (SqlException e)
            {
                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                this.disConnect();
            }
            return Result + 1;

        }

    }
}
