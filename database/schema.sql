-- The program's database. Made with: sqlite3 <file> < database/schema.sql
-- It runs on the SQL Server stand-in (stubs/SqlClient), which hands every command on to SQLite.
-- Dates are int yyyymmdd, times text, money DECIMAL(18,3), flags BIT (0/1).

CREATE TABLE CompanyTable (ID INTEGER PRIMARY KEY AUTOINCREMENT, Company_No INT NOT NULL, Company_Name NVARCHAR(100));
CREATE TABLE UsersTable (ID INTEGER PRIMARY KEY AUTOINCREMENT, User_Name NVARCHAR(50), Full_Name NVARCHAR(100), Company_ID INT);
-- The operations a user may run on each form; a row a right (Operation: New, Save, Edit, Search, Print).
CREATE TABLE UserRights (User_ID INT NOT NULL, Form_Name NVARCHAR(100) NOT NULL, Operation NVARCHAR(20) NOT NULL, PRIMARY KEY (User_ID, Form_Name, Operation));
CREATE TABLE WherehousesTable (wh_no INTEGER PRIMARY KEY, wh_desc NVARCHAR(100));

CREATE TABLE UnitsTable (ID INTEGER PRIMARY KEY AUTOINCREMENT, UnitName NVARCHAR(50), En_UnitName NVARCHAR(50), SmallestUnit BIT DEFAULT 0);
CREATE TABLE ItemsGroupsTable (ID INTEGER PRIMARY KEY AUTOINCREMENT, ItemGroupName NVARCHAR(100), ItemGroupName_En NVARCHAR(100));
CREATE TABLE ItemsTable (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, ItemCode NVARCHAR(50) NOT NULL, GroupID INT DEFAULT 0, UnitID INT DEFAULT 0,
  QtyinUnite INT DEFAULT 1, ItemDescription NVARCHAR(200), ItemDescription_En NVARCHAR(200),
  PurchasePrice DECIMAL(18,3) DEFAULT 0, ItemPrice DECIMAL(18,3) DEFAULT 0, SalesPrice DECIMAL(18,3) DEFAULT 0,
  MinPrice DECIMAL(18,3) DEFAULT 0, ItemMinQty INT DEFAULT 0, UQtyAlarm BIT DEFAULT 0, ItemNote NVARCHAR(200),
  Sup_ID INT DEFAULT 0, HSPrice DECIMAL(18,3) DEFAULT 0, HMPrice DECIMAL(18,3) DEFAULT 0,
  ItemBPrice DECIMAL(18,3) DEFAULT 0, ItemLastCost DECIMAL(18,3) DEFAULT 0, DiscountPercents DECIMAL(18,3) DEFAULT 0,
  scale BIT DEFAULT 0, ISVAT BIT DEFAULT 1, isservice BIT DEFAULT 0, lk BIT DEFAULT 0, RegisterNO NVARCHAR(50), TAX1 DECIMAL(18,3) DEFAULT 0);
-- The barcodes of an item's other units, a row per item (ID) and unit number.
CREATE TABLE barcodesTable (
  ID INT NOT NULL, untno INT NOT NULL, untaname NVARCHAR(50), untename NVARCHAR(50), untrate DECIMAL(18,3),
  untspric DECIMAL(18,3), untmspric DECIMAL(18,3), untcprc DECIMAL(18,3), barcode NVARCHAR(50), PRIMARY KEY (ID, untno));
CREATE TABLE AdditionalCodesTable (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, ItemID INT NOT NULL, ItemCode NVARCHAR(50), UnitID INT, Qty INT,
  PurchasePrice DECIMAL(18,3), MinSalesPrice DECIMAL(18,3), SalesPrice DECIMAL(18,3));
CREATE TABLE stPricLogs (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, item_ID INT, itmcode NVARCHAR(50), oldpric NVARCHAR(20), newpric NVARCHAR(20),
  oldmpric NVARCHAR(20), newmprc NVARCHAR(20), usr_id INT, moddat INT, modtime NVARCHAR(10));
CREATE TABLE stDescLogs (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, item_ID INT, itmcode NVARCHAR(50), Old_Desc NVARCHAR(200), New_Desc NVARCHAR(200),
  usr_id INT, moddat INT, modtime NVARCHAR(10));
-- Stock per item, warehouse, year and expiry date, in base units; DBL.STSB recomputes it from the posted documents.
CREATE TABLE ItemsStock (Item_ID INT NOT NULL, WH_NO INT NOT NULL, ISSYEAR INT NOT NULL, Expired INT NOT NULL DEFAULT 0, stock DECIMAL(18,3) DEFAULT 0,
  PRIMARY KEY (Item_ID, WH_NO, ISSYEAR, Expired));

-- Accounts; Account_Type 1 is a supplier, 2 a customer. A supplier's VAT number and address are on its account.
CREATE TABLE AccountsTable (Account_ID INTEGER PRIMARY KEY AUTOINCREMENT, AccountNO NVARCHAR(20), Account_Name NVARCHAR(100),
  Account_Type INT DEFAULT 0, VATNO NVARCHAR(20), Address NVARCHAR(200));
CREATE TABLE CustomersTable (Customer_ID INTEGER PRIMARY KEY AUTOINCREMENT, Customer_Name NVARCHAR(100));
CREATE TABLE SalesmenTable (SALCODE INTEGER PRIMARY KEY, SALNAME NVARCHAR(100));

-- Operations; StockSign is the direction a posted document moves stock (+1 in, -1 out, 0 none).
CREATE TABLE OperationsTable (Operation_ID INTEGER PRIMARY KEY, Operation_Ar_Name NVARCHAR(100), Operation_En_Name NVARCHAR(100), StockSign INT NOT NULL);
CREATE TABLE BooksTable (ID INT NOT NULL, Operation_ID INT NOT NULL, Book_Name NVARCHAR(100), PRIMARY KEY (Operation_ID, ID));

CREATE TABLE TransactionsTable (
  Transaction_ID INTEGER PRIMARY KEY AUTOINCREMENT, Transaction_No INT NOT NULL, Transaction_Dates INT, Tim NVARCHAR(10),
  Transaction_Amount DECIMAL(18,3) DEFAULT 0, Transaction_Title NVARCHAR(200), Tr_Note NVARCHAR(200), Book_ID INT DEFAULT 1,
  Operation_ID INT NOT NULL, issyear INT, Br_ID INT DEFAULT 0, IsPosted BIT DEFAULT 0, Company_No INT DEFAULT 1, User_ID INT,
  MCNO INT DEFAULT 0, Cr_Account_ID INT DEFAULT 0, Dt_Account_ID INT DEFAULT 0, Customer_ID INT DEFAULT 0, InvType NCHAR(1),
  SALCODE INT DEFAULT 0, TAX1AMT DECIMAL(18,3) DEFAULT 0, Car NVARCHAR(50), DriverName NVARCHAR(100));
CREATE TABLE TransactionsDetailsTable (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, Transaction_ID INT NOT NULL, Operation_ID INT, INVLN INT, Item_ID INT NOT NULL,
  Unit_Qty INT DEFAULT 1, Item_qty DECIMAL(18,3) DEFAULT 0, Item_Cost DECIMAL(18,3) DEFAULT 0, Item_Price DECIMAL(18,3) DEFAULT 0,
  Item_Discount DECIMAL(18,3) DEFAULT 0, Item_Total DECIMAL(18,3) DEFAULT 0, VATAMT DECIMAL(18,3) DEFAULT 0, Item_Note NVARCHAR(200),
  Expired INT DEFAULT 0, ISSYEAR INT, ISSDAT INT, INVNO INT, WH_NO INT DEFAULT 1);
-- Stock-taking records: the count of a warehouse opened on a date.
CREATE TABLE STBEG (INVNO INT NOT NULL, ISSYEAR INT NOT NULL, ISSDAT INT, WH_NO INT NOT NULL, FLAG BIT DEFAULT 0, PRIMARY KEY (ISSYEAR, WH_NO, INVNO));

-- Stored procedures: SQLite has none, so each body is kept here and run by the stand-in with its @parameters.
CREATE TABLE procedures (name NVARCHAR(100) PRIMARY KEY, body TEXT NOT NULL);
INSERT INTO procedures VALUES ('PBarcodes',
 'insert or replace into barcodesTable (ID, untno, untaname, untename, untrate, untspric, untmspric, untcprc, barcode)
  values (@ID, @untno, @untaname, @untename, @untrate, @untspric, @untmspric, @untcprc, @barcode);
  select 1');

CREATE VIEW QItemsTable AS
 SELECT i.*, u.UnitName, u.En_UnitName, g.ItemGroupName,
  (SELECT IFNULL(SUM(s.stock), 0) FROM ItemsStock s WHERE s.Item_ID = i.ID) AS stock
 FROM ItemsTable i LEFT JOIN UnitsTable u ON u.ID = i.UnitID LEFT JOIN ItemsGroupsTable g ON g.ID = i.GroupID;
-- VItems and VBarcodes share one column list: an item's own unit, and the units of its barcodes (stock in base units);
-- barcode and untspric, which the item search filters VBarcodes by, are the item's own code and price in VItems.
CREATE VIEW VItems AS
 SELECT i.ID, i.ItemCode, i.GroupID, i.ItemDescription, i.ItemDescription_En, i.QtyinUnite AS QtyInUnite, i.SalesPrice, i.MinPrice,
  i.ItemLastCost, u.UnitName, u.En_UnitName AS untename, i.ItemBPrice, i.ItemPrice, i.isservice, i.ISVAT AS isvat, IFNULL(s.stock, 0) AS stock,
  s.WH_NO AS wh_no, w.wh_desc, i.lk, i.RegisterNO, i.TAX1, IFNULL(s.Expired, 0) AS Expired, i.ItemCode AS barcode, i.SalesPrice AS untspric
 FROM ItemsTable i LEFT JOIN UnitsTable u ON u.ID = i.UnitID LEFT JOIN ItemsStock s ON s.Item_ID = i.ID
  LEFT JOIN WherehousesTable w ON w.wh_no = s.WH_NO;
CREATE VIEW VBarcodes AS
 SELECT i.ID, b.barcode AS ItemCode, i.GroupID, i.ItemDescription, i.ItemDescription_En, b.untrate AS QtyInUnite, b.untspric AS SalesPrice,
  b.untmspric AS MinPrice, i.ItemLastCost, b.untaname AS UnitName, b.untename, i.ItemBPrice, IFNULL(b.untcprc, 0) AS ItemPrice,
  i.isservice, i.ISVAT AS isvat,
  IFNULL(s.stock, 0) AS stock, s.WH_NO AS wh_no, w.wh_desc, i.lk, i.RegisterNO, i.TAX1, IFNULL(s.Expired, 0) AS Expired, b.barcode, b.untspric
 FROM barcodesTable b JOIN ItemsTable i ON i.ID = b.ID LEFT JOIN ItemsStock s ON s.Item_ID = i.ID
  LEFT JOIN WherehousesTable w ON w.wh_no = s.WH_NO;
CREATE VIEW QstPriceLogs AS
 SELECT l.*, i.ItemDescription, u.Full_Name FROM stPricLogs l LEFT JOIN ItemsTable i ON i.ID = l.item_ID LEFT JOIN UsersTable u ON u.ID = l.usr_id;
CREATE VIEW QstDescLogs AS
 SELECT l.*, u.Full_Name FROM stDescLogs l LEFT JOIN UsersTable u ON u.ID = l.usr_id;
CREATE VIEW QAdditonalCodes AS
 SELECT a.ItemID AS ID, a.ItemCode, a.UnitID, u.UnitName, a.Qty, a.PurchasePrice, a.MinSalesPrice, a.SalesPrice, i.ItemDescription
 FROM AdditionalCodesTable a LEFT JOIN UnitsTable u ON u.ID = a.UnitID LEFT JOIN ItemsTable i ON i.ID = a.ItemID;
CREATE VIEW QTransactionDetails AS
 SELECT d.*, i.ItemCode, h.Transaction_No, h.Transaction_Dates, h.IsPosted, h.Company_No
 FROM TransactionsDetailsTable d JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID JOIN ItemsTable i ON i.ID = d.Item_ID;
CREATE VIEW QItemQtyOperations AS
 SELECT d.Item_ID, i.ItemCode AS Item_Code, d.Operation_ID, d.Item_Price AS Items_Price, d.Item_qty, d.Unit_Qty, d.WH_NO, h.Transaction_Dates, h.issyear
 FROM TransactionsDetailsTable d JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID JOIN ItemsTable i ON i.ID = d.Item_ID;

-- Reference rows a new installation needs.
INSERT INTO CompanyTable (ID, Company_No, Company_Name) VALUES (1, 1, 'الشركة');
INSERT INTO UsersTable (ID, User_Name, Full_Name, Company_ID) VALUES (1, 'admin', 'مدير النظام', 1);
INSERT INTO UserRights (User_ID, Form_Name, Operation) SELECT 1, '*', o FROM (SELECT 'New' AS o UNION SELECT 'Save' UNION SELECT 'Edit' UNION SELECT 'Search' UNION SELECT 'Print');
INSERT INTO WherehousesTable (wh_no, wh_desc) VALUES (1, 'المستودع الرئيسي');
INSERT INTO OperationsTable (Operation_ID, Operation_Ar_Name, Operation_En_Name, StockSign) VALUES
 (1, 'مشتريات آجلة', 'Credit purchase', 1), (26, 'مشتريات نقدية', 'Cash purchase', 1), (8, 'بضاعة أول المدة', 'Opening stock', 1),
 (2, 'مرتجع مشتريات آجلة', 'Credit purchase return', -1), (27, 'مرتجع مشتريات نقدية', 'Cash purchase return', -1),
 (3, 'مبيعات نقدية', 'Cash sale', -1), (7, 'مبيعات آجلة', 'Credit sale', -1),
 (4, 'مرتجع مبيعات نقدية', 'Cash sale return', 1), (20, 'مرتجع مبيعات آجلة', 'Credit sale return', 1),
 (21, 'تحويل للفروع', 'Transfer to branches', -1), (18, 'سند استلام مخزني', 'Stock receipt', 1), (19, 'سند صرف مخزني', 'Stock issue', -1),
 (98, 'أوراق الجرد اليدوي', 'Manual count sheet', 0);
INSERT INTO BooksTable (ID, Operation_ID, Book_Name) SELECT 1, Operation_ID, 'الدفتر 1' FROM OperationsTable;
