-- Tables of the IMS database (MariaDB): the entity sets of IMSEntities, HelpDeskEntities and
-- SupplyChainEntities, plus the tables only the given SQL uses. Columns follow the entity classes.

-- IMSEntities
CREATE TABLE States (StateID INT NOT NULL PRIMARY KEY, StateName VARCHAR(100), Zone VARCHAR(50));
CREATE TABLE PartRequestLogDetails (PRLogID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY, PartRequestID BIGINT,
  LogType VARCHAR(100), LogTitle VARCHAR(256), LogDescription LONGTEXT, CreatedBy VARCHAR(100), CreatedOn DATETIME(3),
  NextStep VARCHAR(1000));
CREATE TABLE UserRoles (RoleID INT NOT NULL PRIMARY KEY, RoleName VARCHAR(100));
CREATE TABLE RepairRequests (RRID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE CollectionRequests (CRID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY, Status VARCHAR(50),
  AssetCode VARCHAR(100), PartNo VARCHAR(100), Customer VARCHAR(256), Client VARCHAR(256), Category VARCHAR(100),
  SubCategory VARCHAR(100), Make VARCHAR(100), Model VARCHAR(100), SiteIncharge VARCHAR(100), SiteContactNo VARCHAR(50),
  SiteAddress VARCHAR(500), State VARCHAR(100), CreatedOn DATETIME(3), PRID BIGINT);
CREATE TABLE Product_Category (CatID INT NOT NULL PRIMARY KEY, CatName VARCHAR(100), IsActive TINYINT(1),
  CreatedOn DATETIME(3));
CREATE TABLE Product_SubCategory (SubCatID INT NOT NULL PRIMARY KEY, SubCatName VARCHAR(100), CatID INT);
CREATE TABLE Product_Parameter (ParameterID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY, ProductID BIGINT,
  ParameterName VARCHAR(100), ParameterValue VARCHAR(256), CreatedBy INT, CreatedOn DATETIME(3), IsActive TINYINT(1));
CREATE TABLE Product_Master (ProductID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY, ProductName VARCHAR(256),
  Category INT, Make_Brand VARCHAR(100), Model_Type VARCHAR(100), PartNumber VARCHAR(100), ROL INT,
  Description VARCHAR(1000), CreatedBy INT, CreatedOn DATETIME(3), IsActive TINYINT(1));
CREATE TABLE RequestStatusReasons (StatusReasonID INT NOT NULL PRIMARY KEY, StatusReasonName VARCHAR(100));
CREATE TABLE Product_Items (ItemID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY, ProductID BIGINT, PONumber VARCHAR(100),
  AssetCode VARCHAR(100), SerialNumber VARCHAR(100), PartNumber VARCHAR(100), Warehouse INT, Supplier VARCHAR(256),
  PurchaseType VARCHAR(50), PurchaseDate DATETIME(3), WarantyInMonths VARCHAR(50), ExpiryDate DATETIME(3),
  CostPrice DECIMAL(18,2), SellingPrice DECIMAL(18,2), Created_On DATETIME(3), Created_By VARCHAR(100),
  ItemStatus VARCHAR(50));
CREATE TABLE SystemUsers (UserID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, LoginID VARCHAR(100), Password VARCHAR(100),
  FullName VARCHAR(256), RoleID INT);
CREATE TABLE PartRequest (PRID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY, PRCode VARCHAR(50), PRStatus VARCHAR(50),
  StatusReason INT, RequiredFor VARCHAR(50), DispatchLocation VARCHAR(256), BELDAVIKTicketID VARCHAR(50),
  Customer VARCHAR(256), Client VARCHAR(256), Category INT, SubCategory VARCHAR(100), Make VARCHAR(100),
  Model VARCHAR(100), SiteIncharge VARCHAR(100), SiteContactNo VARCHAR(50), SiteAddress VARCHAR(500), CreatedBy INT,
  CreatedOn DATETIME(3), State INT, AssetCode VARCHAR(100), ApprovedOn DATETIME(3), DispatchedOn DATETIME(3),
  DeliveredOn DATETIME(3), ClientCaseId VARCHAR(100), ProjectGroup VARCHAR(100), FaultyCollection TINYINT(1),
  SerialNo VARCHAR(100), DispatchAddress VARCHAR(500));
CREATE TABLE UserWarehouses (UWID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, UserID INT, WHID INT);
CREATE TABLE RequestStatus (StatusID INT NOT NULL PRIMARY KEY, StatusName VARCHAR(50));
CREATE TABLE sysdiagrams (diagram_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE DCreceipt (DcID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, IO_Against VARCHAR(100), PartRequestID BIGINT,
  IO_ID BIGINT, DcSerialNo VARCHAR(50), Serialno VARCHAR(100));
CREATE TABLE InOutRegister (IO_ID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY, IO_Code VARCHAR(50), IO_Date DATETIME(3),
  WH_ID INT, IO_Type VARCHAR(50), IO_ReasonType VARCHAR(100), IO_Against VARCHAR(100), Product_Category VARCHAR(100),
  Product_SubCategory VARCHAR(100), Product_Make VARCHAR(100), Product_Model VARCHAR(100),
  Product_SerialNo VARCHAR(100), Product_AssetCode VARCHAR(100), Delivery_Type VARCHAR(100), Delivery_By VARCHAR(256),
  Delivery_Proof_Type VARCHAR(100), Delivery_Proof_No VARCHAR(100), Proof_Scan_File VARCHAR(256),
  IO_Note VARCHAR(1000), CreatedBy BIGINT, CreatedDate DATETIME(3), PartRequestID BIGINT, Warehouse VARCHAR(256),
  Product_ItemCode VARCHAR(100), RecieverName VARCHAR(256), RecieverContact VARCHAR(50), DC_FileName VARCHAR(256),
  ETD DATETIME(3), ATD DATETIME(3));
-- Courier is not in the entity; the given SQL reads and writes it.
CREATE TABLE Internal_transfer (ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, ReID VARCHAR(50),
  Requisition_Decription VARCHAR(1000), ProductID VARCHAR(50), ProductName VARCHAR(256), WareHouseID VARCHAR(50),
  WareHouseName VARCHAR(256), ToWareHouseName VARCHAR(256), ToWareHouseID VARCHAR(50), ItemStatus VARCHAR(50),
  TotalQuantity VARCHAR(50), AvailableQuantity VARCHAR(50), RequireQty VARCHAR(50), StatusName VARCHAR(50),
  StatusReasonName VARCHAR(100), UserID VARCHAR(50), IsActive INT, Approve INT, Rejected INT, CreatedOn DATETIME(3),
  CreatedBy VARCHAR(50), Courier INT);
-- usp_Create_Requisition_Ticket adds a row; the largest SerialNo is the next requisition id.
CREATE TABLE Requisition_receipt (SerialNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY, CreatedOn DATETIME(3));
CREATE TABLE TransferRequestStatus (StatusID INT NOT NULL PRIMARY KEY, StatusName VARCHAR(50));
CREATE TABLE TransferRequestStatusReason (StatusReasonID INT NOT NULL PRIMARY KEY, StatusReasonName VARCHAR(100));
CREATE TABLE WareHouse (WareHouseID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, WareHouseName VARCHAR(256),
  InchargeName VARCHAR(100), InchargeContact VARCHAR(50), SCMCoordinatorName VARCHAR(100),
  SCMCoordinatorContact VARCHAR(50), Address VARCHAR(500), Area VARCHAR(100), Pincode VARCHAR(20), City VARCHAR(100),
  State INT, Region VARCHAR(50), AreaManager TINYINT(1), Remarks VARCHAR(1000), CreatedBy INT, CreatedOn DATETIME(3),
  IsActive TINYINT(1));

-- Tables only the given SQL uses (Request/FinalTest.aspx.cs)
CREATE TABLE Final_transfer (ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, ReID VARCHAR(50),
  Requisition_Decription VARCHAR(1000), ProductID VARCHAR(50), ItemID VARCHAR(50), ProductName VARCHAR(256),
  FromWareHouseName VARCHAR(256), ToWareHouseName VARCHAR(256), AssetCode VARCHAR(100), SerialNumber VARCHAR(100),
  ItemStatus VARCHAR(50), StatusName VARCHAR(50), StatusReasonName VARCHAR(100), UserID VARCHAR(50), IsActive INT,
  Approve INT, Courier INT, Rejected INT, CreatedOn DATETIME(3));
CREATE TABLE TransferRequestLogs (ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, ReID VARCHAR(50), Log_Type VARCHAR(100),
  Log_Title VARCHAR(256), Log_Description LONGTEXT, Created_on DATETIME(3), Isactive INT);
CREATE TABLE TransferDCreceipt (ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, REID VARCHAR(50), Delivery_Type VARCHAR(100),
  ddlProofType VARCHAR(100), Delivery_By VARCHAR(256), Delivery_Proof_No VARCHAR(100), ETD_Date VARCHAR(50),
  ETD VARCHAR(50));
CREATE TABLE TransferReceipt (ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, REID VARCHAR(50), Receiver_Name VARCHAR(256),
  Receiver_Contact VARCHAR(50), Received_Date VARCHAR(50), Received_Time VARCHAR(50));

-- ASP.NET membership tables (IMSEntities)
CREATE TABLE aspnet_Applications (ApplicationName VARCHAR(256) NOT NULL, LoweredApplicationName VARCHAR(256) NOT NULL,
  ApplicationId UUID NOT NULL PRIMARY KEY, Description VARCHAR(256));
CREATE TABLE aspnet_Membership (ApplicationId UUID NOT NULL, UserId UUID NOT NULL PRIMARY KEY,
  Password VARCHAR(128) NOT NULL, PasswordFormat INT NOT NULL, PasswordSalt VARCHAR(128) NOT NULL, MobilePIN VARCHAR(16),
  Email VARCHAR(256), LoweredEmail VARCHAR(256), PasswordQuestion VARCHAR(256), PasswordAnswer VARCHAR(128),
  IsApproved TINYINT(1) NOT NULL, IsLockedOut TINYINT(1) NOT NULL, CreateDate DATETIME(3) NOT NULL,
  LastLoginDate DATETIME(3) NOT NULL, LastPasswordChangedDate DATETIME(3) NOT NULL, LastLockoutDate DATETIME(3) NOT NULL,
  FailedPasswordAttemptCount INT NOT NULL, FailedPasswordAttemptWindowStart DATETIME(3) NOT NULL,
  FailedPasswordAnswerAttemptCount INT NOT NULL, FailedPasswordAnswerAttemptWindowStart DATETIME(3) NOT NULL,
  Comment LONGTEXT);
CREATE TABLE aspnet_Paths (ApplicationId UUID NOT NULL, PathId UUID NOT NULL PRIMARY KEY, Path VARCHAR(256) NOT NULL,
  LoweredPath VARCHAR(256) NOT NULL);
CREATE TABLE aspnet_PersonalizationAllUsers (PathId UUID NOT NULL PRIMARY KEY, PageSettings LONGBLOB NOT NULL,
  LastUpdatedDate DATETIME(3) NOT NULL);
CREATE TABLE aspnet_PersonalizationPerUser (Id UUID NOT NULL PRIMARY KEY, PathId UUID, UserId UUID,
  PageSettings LONGBLOB NOT NULL, LastUpdatedDate DATETIME(3) NOT NULL);
CREATE TABLE aspnet_Profile (UserId UUID NOT NULL PRIMARY KEY, PropertyNames LONGTEXT NOT NULL,
  PropertyValuesString LONGTEXT NOT NULL, PropertyValuesBinary LONGBLOB NOT NULL, LastUpdatedDate DATETIME(3) NOT NULL);
CREATE TABLE aspnet_Roles (ApplicationId UUID NOT NULL, RoleId UUID NOT NULL PRIMARY KEY,
  RoleName VARCHAR(256) NOT NULL, LoweredRoleName VARCHAR(256) NOT NULL, Description VARCHAR(256));
CREATE TABLE aspnet_SchemaVersions (Feature VARCHAR(128) NOT NULL, CompatibleSchemaVersion VARCHAR(128) NOT NULL,
  IsCurrentVersion TINYINT(1) NOT NULL, PRIMARY KEY (Feature, CompatibleSchemaVersion));
CREATE TABLE aspnet_Users (ApplicationId UUID NOT NULL, UserId UUID NOT NULL PRIMARY KEY, UserName VARCHAR(256) NOT NULL,
  LoweredUserName VARCHAR(256) NOT NULL, MobileAlias VARCHAR(16), IsAnonymous TINYINT(1) NOT NULL,
  LastActivityDate DATETIME(3) NOT NULL);
CREATE TABLE aspnet_UsersInRoles (UserId UUID NOT NULL, RoleId UUID NOT NULL, PRIMARY KEY (UserId, RoleId));
CREATE TABLE aspnet_WebEvent_Events (EventId VARCHAR(32) NOT NULL PRIMARY KEY, EventTimeUtc DATETIME(3) NOT NULL,
  EventTime DATETIME(3) NOT NULL, EventType VARCHAR(256) NOT NULL, EventSequence DECIMAL(18,2) NOT NULL,
  EventOccurrence DECIMAL(18,2) NOT NULL, EventCode INT NOT NULL, EventDetailCode INT NOT NULL, Message VARCHAR(1024),
  ApplicationPath VARCHAR(256), ApplicationVirtualPath VARCHAR(256), MachineName VARCHAR(256) NOT NULL,
  RequestUrl VARCHAR(1024), ExceptionType VARCHAR(256), Details LONGTEXT);

-- HelpDeskEntities
CREATE TABLE AreaManagers (AMID INT NOT NULL PRIMARY KEY, AMName VARCHAR(100), CityID INT, RMID INT, IsActive TINYINT(1));
CREATE TABLE Categories (CatID INT NOT NULL PRIMARY KEY, CatName VARCHAR(100), IsActive TINYINT(1),
  ProjectGroup VARCHAR(100));
CREATE TABLE Cities (CityID INT NOT NULL PRIMARY KEY, CityName VARCHAR(100), StateID INT, IsActive TINYINT(1), AMID INT);
CREATE TABLE CoreCompanies (CompanyID INT NOT NULL PRIMARY KEY, CompanyName VARCHAR(256));
CREATE TABLE Makes (MakeID INT NOT NULL PRIMARY KEY);
CREATE TABLE Models (ModelID INT NOT NULL PRIMARY KEY);
CREATE TABLE ProblemCategories (ProblemCategoryID INT NOT NULL PRIMARY KEY);
CREATE TABLE ProjectManagers (ProjectManagerID INT NOT NULL PRIMARY KEY);
CREATE TABLE Projects (ProjectID INT NOT NULL PRIMARY KEY, ProjectName VARCHAR(256));
CREATE TABLE RegionalManagers (RMID INT NOT NULL PRIMARY KEY);
CREATE TABLE RemoteSupportEnggs (RSEID INT NOT NULL PRIMARY KEY);
CREATE TABLE Roles (RoleID INT NOT NULL PRIMARY KEY);
CREATE TABLE ServiceTickets (TicketID BIGINT NOT NULL PRIMARY KEY, GroupType VARCHAR(100), StatusID INT, SubStatusID INT,
  CallType VARCHAR(50), Category VARCHAR(50), SubCategory VARCHAR(50), Make VARCHAR(100), Model VARCHAR(100),
  AssetSerialNo VARCHAR(100), ProjectID INT, ProjectManagerID INT, ClientCaseID VARCHAR(100),
  ComplaintDateTime DATETIME(3), ProblemType VARCHAR(100), Aend VARCHAR(256), Bend VARCHAR(256),
  SiteAddress VARCHAR(500), SiteIncharge VARCHAR(100), SiteContact VARCHAR(50), StateID INT, City VARCHAR(100),
  Zone VARCHAR(50), Hub VARCHAR(100), AreaManagerID INT, RegionalManagerID INT, CreatedBy INT, CreatedDate DATETIME(3),
  ModifiedDate DATETIME(3), ModifiedBy INT, IsDeleted TINYINT(1), StandByProvided VARCHAR(50), CoreCompany VARCHAR(50),
  SiteName VARCHAR(256), SiteCode VARCHAR(100), ProblemDesc LONGTEXT, BELDAVIKTicketID VARCHAR(50),
  AssignedEngineerID BIGINT, AgentRemarkID BIGINT, AssetCode VARCHAR(100), ReasonForOutrage VARCHAR(1000),
  PartDetailsID INT, StandbyDetailsID INT, HistoryID BIGINT, AgentRemarks LONGTEXT, AssignedEngineer VARCHAR(100),
  CallAttended VARCHAR(50), FirstAttendedOn DATETIME(3), AssignedRemoteSuppID BIGINT);
CREATE TABLE Status (StatusID INT NOT NULL PRIMARY KEY);
CREATE TABLE SubCategories (SubCatID INT NOT NULL PRIMARY KEY, SubCatName VARCHAR(100), CatID INT);
CREATE TABLE SubStatus (SubStatusID INT NOT NULL PRIMARY KEY);
CREATE TABLE TicketEngineers (EngineerID BIGINT NOT NULL PRIMARY KEY);
CREATE TABLE TicketHistories (HistoryID BIGINT NOT NULL PRIMARY KEY);
CREATE TABLE TicketPartRequireds (TPRID INT NOT NULL PRIMARY KEY, TicketID INT, Make VARCHAR(100), Model VARCHAR(100),
  AssetSerialNo VARCHAR(100), AssetCode VARCHAR(100), ResolutionType VARCHAR(100), PartProvidedBy VARCHAR(100),
  CreatedBy INT, CreatedDate DATETIME(3), IsDeleted TINYINT(1), CourierComp VARCHAR(100), DocketNo VARCHAR(100),
  DispatchedOn DATETIME(3), ETD DATETIME(3), RevisedETD DATETIME(3), DeliveredOn DATETIME(3), ReceiverName VARCHAR(100),
  ReceiverContact VARCHAR(50), PartDeliveredUpdateBy INT, PartDeliveredUpdateOn DATETIME(3),
  DispatchLocation VARCHAR(256));
CREATE TABLE TicketRemarks (TRID INT NOT NULL PRIMARY KEY, TicketID INT, Remarks LONGTEXT, CreatedBy INT,
  CreatedDate DATETIME(3), IsDeleted TINYINT(1));
CREATE TABLE TicketRemoteSupports (TRSID BIGINT NOT NULL PRIMARY KEY, TicketID BIGINT, RSEID INT, CreatedBy INT,
  CreatedOn DATETIME(3), IsDeleted TINYINT(1));
CREATE TABLE TicketStandbyProvideds (TSPID INT NOT NULL PRIMARY KEY, TicketID INT, Make VARCHAR(100), Model VARCHAR(100),
  AssetSerialNo VARCHAR(100), AssetCode VARCHAR(100), StandbyProvidedDate VARCHAR(50), CreatedBy INT,
  CreatedDate DATETIME(3), IsDeleted TINYINT(1));

-- SupplyChainEntities
CREATE TABLE Stocks (Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Stock_Id VARCHAR(50) NOT NULL, Stock_Title VARCHAR(256) NOT NULL,
  Stock_EntryDate DATETIME(3) NOT NULL, Stock_Category VARCHAR(100) NOT NULL, Stock_SubCategory VARCHAR(100) NOT NULL,
  Stock_Model VARCHAR(100) NOT NULL, Stock_Manufacturer VARCHAR(100) NOT NULL, Stock_ROL INT NOT NULL,
  Stock_QOH INT NOT NULL, Stock_PartNo VARCHAR(100) NOT NULL, Stock_Notes VARCHAR(1000) NOT NULL,
  Stock_Active VARCHAR(50) NOT NULL);

-- Tables the person forms keep (PersonManagement/); Name is the form's name field, searched by FrmSearch
CREATE TABLE Clients (ClientID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, ClientCode VARCHAR(50), Name VARCHAR(256),
  AddrCategory VARCHAR(50), Addr VARCHAR(500), Area VARCHAR(100), City VARCHAR(100), Pincode VARCHAR(20),
  State VARCHAR(100), EmailID VARCHAR(256), TelNo VARCHAR(50), CellNo VARCHAR(50), CreatedOn DATETIME(3) DEFAULT NOW(3));
CREATE TABLE Customers (CustomerID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, CustCode VARCHAR(50), Name VARCHAR(256),
  SONo VARCHAR(50), ClientName VARCHAR(256), Project VARCHAR(256), AddrCategory VARCHAR(50), Addr VARCHAR(500),
  Area VARCHAR(100), City VARCHAR(100), Pincode VARCHAR(20), State VARCHAR(100), EmailID VARCHAR(256),
  MobileNo VARCHAR(50), TelephoneNo VARCHAR(50), FaxNo VARCHAR(50), CreatedOn DATETIME(3) DEFAULT NOW(3));
CREATE TABLE Employees (EmployeeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, EmpCode VARCHAR(50), Name VARCHAR(256),
  Picture VARCHAR(500), BU VARCHAR(100), Dept VARCHAR(100), RptMgr VARCHAR(256), EmailID VARCHAR(256), TelNo VARCHAR(50),
  CellNo VARCHAR(50), Site VARCHAR(100), SiteAddr VARCHAR(500), Area VARCHAR(100), City VARCHAR(100),
  Pincode VARCHAR(20), State VARCHAR(100), CreatedOn DATETIME(3) DEFAULT NOW(3));
CREATE TABLE Vendors (VendorID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, VendorType VARCHAR(50), VendorCode VARCHAR(50),
  Name VARCHAR(256), BusType VARCHAR(100), Contact VARCHAR(256), AddrCategory VARCHAR(50), Address VARCHAR(500),
  Area VARCHAR(100), City VARCHAR(100), Pincode VARCHAR(20), State VARCHAR(100), TelNo VARCHAR(50), Email VARCHAR(256),
  CellNo VARCHAR(50), Fax VARCHAR(50), PanNo VARCHAR(50), SrvTaxRgNo VARCHAR(50), VatTinNo VARCHAR(50),
  CSTTINNO VARCHAR(50), IECNo VARCHAR(50), Remark VARCHAR(1000), ProposedBy VARCHAR(256), ProjectName VARCHAR(256),
  ApprovedBy VARCHAR(256), CrDays INT, CreatedOn DATETIME(3) DEFAULT NOW(3));
