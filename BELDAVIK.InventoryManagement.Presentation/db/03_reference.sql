-- Reference rows a new install needs.
INSERT INTO States (StateID, StateName, Zone) VALUES (1, 'Maharashtra', 'West'), (2, 'Gujarat', 'West'),
  (3, 'Delhi', 'North'), (4, 'Uttar Pradesh', 'North'), (5, 'Karnataka', 'South'), (6, 'Tamil Nadu', 'South'),
  (7, 'Telangana', 'South'), (8, 'West Bengal', 'East');

-- Part request status reasons; RequestRepository.GetStatusReason moves 1 to 2 or 3, 2 to 1, 3 to 4,
-- 4 to 5 or 6, 5 to 1, 6 to 7, 7 to 8, 8 to 9 or 10, any other to 11. The details page sets PRStatus
-- On-Hold for 2 and Closed for 5, 9 and 10.
INSERT INTO RequestStatusReasons (StatusReasonID, StatusReasonName) VALUES (1, 'Request Raised'),
  (2, 'Pending Purchase'), (3, 'Part Allocated'), (4, 'Sent for Testing'), (5, 'Sent for Repair'), (6, 'Tested OK'),
  (7, 'Pending Dispatch'), (8, 'Dispatched'), (9, 'Faulty Part Collected'), (10, 'Delivered'), (11, 'Closed');
INSERT INTO RequestStatus (StatusID, StatusName) VALUES (1, 'Open'), (2, 'On-Hold'), (3, 'Closed');

-- Transfer status reasons and statuses as FinalTest.aspx writes them (matched by name).
INSERT INTO TransferRequestStatusReason (StatusReasonID, StatusReasonName) VALUES (1, 'Pending Approval'),
  (2, 'Transfer Rejected'), (3, 'Transfer Material'), (4, 'Pending Dispatch'), (5, 'Received');
INSERT INTO TransferRequestStatus (StatusID, StatusName) VALUES (1, 'Open'), (2, 'On Hold');

-- Roles as SiteMaster.Master shows their menus: 1-2 Requestor, 3-4 SCM, 5-6 Store, 7-8 TRC, 9 Admin.
INSERT INTO UserRoles (RoleID, RoleName) VALUES (1, 'Requestor'), (2, 'Requestor Manager'), (3, 'SCM'),
  (4, 'SCM Manager'), (5, 'Store'), (6, 'Store Manager'), (7, 'TRC'), (8, 'TRC Manager'), (9, 'Admin');

-- One login per role group (passwords are compared as plain text).
INSERT INTO SystemUsers (LoginID, Password, FullName, RoleID) VALUES ('requestor', 'requestor', 'Requestor', 1),
  ('scm', 'scm', 'SCM', 3), ('store', 'store', 'Store', 5), ('trc', 'trc', 'TRC', 7), ('admin', 'admin', 'Admin', 9);

-- No page adds categories; a new product needs one.
INSERT INTO Product_Category (CatID, CatName, IsActive, CreatedOn) VALUES (1, 'Desktop', 1, NOW(3)),
  (2, 'Laptop', 1, NOW(3)), (3, 'Printer', 1, NOW(3)), (4, 'Networking', 1, NOW(3)), (5, 'Server', 1, NOW(3)),
  (6, 'UPS', 1, NOW(3));

-- The first requisition id (FinalTest.aspx reads MAX(SerialNo)).
INSERT INTO Requisition_receipt (CreatedOn) VALUES (NOW(3));
