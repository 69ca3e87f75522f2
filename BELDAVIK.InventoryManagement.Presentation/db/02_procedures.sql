-- Stored procedures the code calls. Parameters carry the callers' names; inside a procedure a
-- parameter hides a column of the same name, so columns are always written with their table alias.
DELIMITER //

-- Dashboard.aspx gvlist: part requests per RequiredFor and PRStatus.
CREATE PROCEDURE Usp_PartRequest()
BEGIN
  SELECT IFNULL(pr.RequiredFor, '') AS RequiredFor, SUM(pr.PRStatus = 'Open') AS `Open`,
    SUM(pr.PRStatus = 'On-Hold') AS OnHold, SUM(pr.PRStatus = 'Closed') AS Closed, COUNT(*) AS Total
  FROM PartRequest pr GROUP BY IFNULL(pr.RequiredFor, '') ORDER BY 1;
END //

-- Part requests of one RequiredFor and status reason (id or name); '', '0' or 'All' is no filter.
CREATE PROCEDURE Usp_PartRequestDetails(IN RequiredFor VARCHAR(100), IN StatusReason VARCHAR(100))
BEGIN
  SELECT pr.PRID, pr.PRCode, pr.BELDAVIKTicketID, pr.RequiredFor, pr.PRStatus, pr.StatusReason, r.StatusReasonName,
    c.CatName, pr.Make, pr.Model, pr.Customer, pr.Client, pr.SiteIncharge, pr.SiteContactNo, pr.DispatchLocation,
    pr.CreatedOn, DATEDIFF(NOW(), pr.CreatedOn) AS AgeDays
  FROM PartRequest pr LEFT JOIN RequestStatusReasons r ON r.StatusReasonID = pr.StatusReason
    LEFT JOIN Product_Category c ON c.CatID = pr.Category
  WHERE (IFNULL(RequiredFor, '') IN ('', '0', 'All') OR pr.RequiredFor = RequiredFor)
    AND (IFNULL(StatusReason, '') IN ('', '0', 'All') OR r.StatusReasonName = StatusReason
      OR CAST(pr.StatusReason AS CHAR) = StatusReason)
  ORDER BY pr.CreatedOn DESC, pr.PRID DESC;
END //

-- PartAgeing.aspx GridView1: requests not closed, per RequiredFor, then the total as 'All'.
CREATE PROCEDURE usp_TestGetAgeingTickets()
BEGIN
  SELECT t.RequiredFor, COUNT(pr.PRID) AS Total
  FROM (SELECT 1 AS n, 'Stand By' AS RequiredFor UNION ALL SELECT 2, 'AMC' UNION ALL SELECT 3, 'On Call') t
    LEFT JOIN PartRequest pr ON pr.RequiredFor = t.RequiredFor AND IFNULL(pr.PRStatus, '') <> 'Closed'
  GROUP BY t.n, t.RequiredFor
  UNION ALL SELECT 'All', COUNT(*) FROM PartRequest pr WHERE IFNULL(pr.PRStatus, '') <> 'Closed';
END //

-- One ageing table: requests not closed of one RequiredFor ('All' for every one), per status reason,
-- counted by days since CreatedOn.
CREATE PROCEDURE usp_AgeingTicketsFor(IN RequiredFor VARCHAR(100))
BEGIN
  SELECT RequiredFor AS RequiredFor, IFNULL(r.StatusReasonName, '') AS StatusReason,
    SUM(a.d <= 2) AS Days0to2, SUM(a.d BETWEEN 3 AND 7) AS Days3to7, SUM(a.d BETWEEN 8 AND 15) AS Days8to15,
    SUM(a.d > 15) AS Above15Days, COUNT(*) AS Total
  FROM (SELECT pr.StatusReason, IFNULL(DATEDIFF(NOW(), pr.CreatedOn), 0) AS d FROM PartRequest pr
        WHERE IFNULL(pr.PRStatus, '') <> 'Closed' AND (RequiredFor = 'All' OR pr.RequiredFor = RequiredFor)) a
    LEFT JOIN RequestStatusReasons r ON r.StatusReasonID = a.StatusReason
  GROUP BY a.StatusReason, r.StatusReasonName ORDER BY a.StatusReason;
END //

-- PartAgeing.aspx: Tables[0] Stand By, [1] AMC, [2] On Call, [3] all.
CREATE PROCEDURE usp_GetAgeingTickets()
BEGIN
  CALL usp_AgeingTicketsFor('Stand By');
  CALL usp_AgeingTicketsFor('AMC');
  CALL usp_AgeingTicketsFor('On Call');
  CALL usp_AgeingTicketsFor('All');
END //

-- Test5.aspx: items per warehouse and product, a 'ZZZZ' product row per warehouse (its total) and a
-- 'ZZZZ' warehouse row (the grand total). An id that is not a number above 0 ("All", "0") is no filter.
CREATE PROCEDURE proc_Testing(IN WareHouseID VARCHAR(50), IN ProductID VARCHAR(50))
BEGIN
  WITH d AS (SELECT w.WareHouseID, w.WareHouseName, m.ProductID, m.ProductName, COUNT(*) AS TotalQuantity,
      SUM(i.ItemStatus = 'Available') AS AvailableQuantity
    FROM Product_Items i JOIN Product_Master m ON m.ProductID = i.ProductID JOIN WareHouse w ON w.WareHouseID = i.Warehouse
    WHERE (IFNULL(WareHouseID, '') NOT REGEXP '^[1-9][0-9]*$' OR CAST(w.WareHouseID AS CHAR) = WareHouseID)
      AND (IFNULL(ProductID, '') NOT REGEXP '^[1-9][0-9]*$' OR CAST(m.ProductID AS CHAR) = ProductID)
    GROUP BY w.WareHouseID, w.WareHouseName, m.ProductID, m.ProductName)
  SELECT t.WareHouseID, t.WareHouseName, t.ProductName, t.ProductID, t.TotalQuantity, t.AvailableQuantity
  FROM (SELECT d.*, 0 AS k FROM d
    UNION ALL SELECT d.WareHouseID, d.WareHouseName, 0, 'ZZZZ', SUM(d.TotalQuantity), SUM(d.AvailableQuantity), 1
      FROM d GROUP BY d.WareHouseID, d.WareHouseName
    UNION ALL SELECT 0, 'ZZZZ', 0, 'ZZZZ', SUM(d.TotalQuantity), SUM(d.AvailableQuantity), 2 FROM d HAVING COUNT(*) > 0) t
  ORDER BY t.k = 2, t.WareHouseName, t.WareHouseID, t.k, t.ProductName;
END //

-- SerialWiseProduct.aspx: items whose serial number contains the text; 'ALL' lists every item.
CREATE PROCEDURE usp_ProductSerialwise(IN SerialNumber VARCHAR(100))
BEGIN
  SELECT i.ProductID, i.Warehouse AS WareHouseID, i.ItemID, m.ProductName, w.WareHouseName, i.SerialNumber,
    i.AssetCode, i.PartNumber, i.ItemStatus
  FROM Product_Items i LEFT JOIN Product_Master m ON m.ProductID = i.ProductID
    LEFT JOIN WareHouse w ON w.WareHouseID = i.Warehouse
  WHERE IFNULL(SerialNumber, '') IN ('', 'ALL') OR i.SerialNumber LIKE CONCAT('%', SerialNumber, '%')
  ORDER BY m.ProductName, i.SerialNumber;
END //

-- FinalTest.aspx gvlist: the products held in one warehouse with their item counts. Test.aspx keys its
-- rows on SNo and copies a row as SNo and the seven columns after it.
CREATE PROCEDURE Warehouse_to_Warehouse(IN WareHouseID VARCHAR(50))
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY m.ProductName, m.ProductID) AS SNo, m.ProductID, m.ProductName, w.WareHouseID, w.WareHouseName,
    IF(SUM(i.ItemStatus = 'Available') > 0, 'Available', 'Not Available') AS ItemStatus,
    COUNT(*) AS TotalQuantity, SUM(i.ItemStatus = 'Available') AS AvailableQuantity
  FROM Product_Items i JOIN Product_Master m ON m.ProductID = i.ProductID JOIN WareHouse w ON w.WareHouseID = i.Warehouse
  WHERE CAST(w.WareHouseID AS CHAR) = WareHouseID
  GROUP BY m.ProductID, m.ProductName, w.WareHouseID, w.WareHouseName ORDER BY m.ProductName;
END //

-- Dashboard/Stock.aspx: stock per product category; the key CatID goes to StockDashboard.
CREATE PROCEDURE Usp_Stock_Dashboard()
BEGIN
  SELECT c.CatID, c.CatName, COUNT(DISTINCT m.ProductID) AS Products, COUNT(i.ItemID) AS TotalItems,
    IFNULL(SUM(i.ItemStatus = 'Available'), 0) AS AvailableItems
  FROM Product_Category c LEFT JOIN Product_Master m ON m.Category = c.CatID
    LEFT JOIN Product_Items i ON i.ProductID = m.ProductID
  GROUP BY c.CatID, c.CatName ORDER BY c.CatName;
END //

-- Transfer challan (TransferChallan.rpt): the items of a transfer with its latest delivery receipt.
CREATE PROCEDURE Usp_Transfer_Final(IN ReID VARCHAR(50))
BEGIN
  SELECT f.ReID, f.Requisition_Decription, f.ProductID, f.ItemID, f.ProductName, f.FromWareHouseName,
    f.ToWareHouseName, f.AssetCode, f.SerialNumber, f.ItemStatus, f.StatusName, f.StatusReasonName, f.CreatedOn,
    d.Delivery_Type, d.ddlProofType, d.Delivery_By, d.Delivery_Proof_No, d.ETD_Date, d.ETD
  FROM Final_transfer f
    LEFT JOIN TransferDCreceipt d ON d.ID = (SELECT MAX(x.ID) FROM TransferDCreceipt x WHERE x.REID = f.ReID)
  WHERE f.ReID = ReID ORDER BY f.ID;
END //

-- Starts the next requisition: its SerialNo becomes MAX(SerialNo) of Requisition_receipt.
CREATE PROCEDURE usp_Create_Requisition_Ticket(IN `Date` DATETIME(3))
BEGIN
  INSERT INTO Requisition_receipt (CreatedOn) VALUES (IFNULL(`Date`, NOW(3)));
END //

-- Records the delivery challan of an outward register entry. Without IO_ID (or 0) it takes the
-- latest entry of the ticket and part request.
CREATE PROCEDURE usp_CreateTicket(IN IO_Against VARCHAR(100), IN PartRequestID BIGINT, IN IO_ID BIGINT)
BEGIN
  IF IFNULL(IO_ID, 0) = 0 THEN
    SET IO_ID = (SELECT MAX(r.IO_ID) FROM InOutRegister r
      WHERE r.IO_Against = IO_Against AND r.PartRequestID = PartRequestID);
  END IF;
  INSERT INTO DCreceipt (IO_Against, PartRequestID, IO_ID, Serialno)
    VALUES (IO_Against, PartRequestID, IO_ID, (SELECT r.Product_SerialNo FROM InOutRegister r WHERE r.IO_ID = IO_ID));
  UPDATE DCreceipt d SET d.DcSerialNo = CONCAT('DC', LPAD(d.DcID, 6, '0')) WHERE d.DcID = LAST_INSERT_ID();
END //

-- Function imports (IMSModel): the result columns are the members of the complex types in IMS.FunctionResults.cs.
-- Counts are cast to INT (Int32 members); CAST of a BIGINT would stay BIGINT.
CREATE PROCEDURE usp_GetProducts(IN category INT, IN model VARCHAR(100), IN parameter VARCHAR(100),
  IN value VARCHAR(256))
BEGIN
  SELECT m.ProductID, m.ProductName, c.CatName, m.PartNumber, m.Make_Brand, m.Model_Type, m.ROL, m.Description,
    CAST(LEFT(COUNT(i.ItemID), 9) AS INT) AS ProductCount
  FROM Product_Master m LEFT JOIN Product_Category c ON c.CatID = m.Category
    LEFT JOIN Product_Items i ON i.ProductID = m.ProductID
  WHERE (IFNULL(category, 0) = 0 OR m.Category = category)
    AND (IFNULL(model, '0') IN ('0', '') OR m.Model_Type = model)
    AND ((IFNULL(parameter, '0') IN ('0', '') AND IFNULL(value, '0') IN ('0', ''))
      OR EXISTS (SELECT 1 FROM Product_Parameter p WHERE p.ProductID = m.ProductID
        AND (IFNULL(parameter, '0') IN ('0', '') OR p.ParameterName = parameter)
        AND (IFNULL(value, '0') IN ('0', '') OR p.ParameterValue = value)))
  GROUP BY m.ProductID, m.ProductName, c.CatName, m.PartNumber, m.Make_Brand, m.Model_Type, m.ROL, m.Description
  ORDER BY m.ProductName;
END //

CREATE PROCEDURE getwarehouses()
BEGIN
  SELECT w.* FROM WareHouse w ORDER BY w.WareHouseName;
END //

-- Available items of a make and model in the warehouses of a state (0 or NULL: every state).
CREATE PROCEDURE usp_GetItemsByStateMakeModel(IN stateid INT, IN make VARCHAR(100), IN model VARCHAR(100))
BEGIN
  SELECT w.WareHouseName AS Warehouse_Name, m.ProductName AS Product_Name, i.PurchaseType AS Purchase_Type,
    CAST(LEFT(COUNT(*), 9) AS INT) AS Available_Stock
  FROM Product_Items i JOIN Product_Master m ON m.ProductID = i.ProductID JOIN WareHouse w ON w.WareHouseID = i.Warehouse
  WHERE i.ItemStatus = 'Available' AND (IFNULL(stateid, 0) = 0 OR w.State = stateid)
    AND (IFNULL(make, '') IN ('', '0') OR m.Make_Brand = make) AND (IFNULL(model, '') IN ('', '0') OR m.Model_Type = model)
  GROUP BY w.WareHouseName, m.ProductName, i.PurchaseType ORDER BY w.WareHouseName, m.ProductName;
END //

DELIMITER ;
