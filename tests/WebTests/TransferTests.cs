namespace WebTests;

public class TransferTests
{
    const string M = "ctl00$MainContent$", F = "Request/FinalTest.aspx";

    static string U() => Guid.NewGuid().ToString("N")[..8];

    // Every list as a browser posts it: its selected option, else its first; an empty list is not posted.
    static (string, string)[] Sel(Browser b, params (string, string)[] more) =>
        b.Page.QuerySelectorAll("select").Select(s => (s.GetAttribute("name"), (s.QuerySelector("option[selected]") ?? s.QuerySelector("option"))?.GetAttribute("value"))).Concat(more).ToArray();

    // A new user (the transfer lists show only the signed-in user's requests), signed in.
    static (Browser, string) User()
    {
        var l = "tt" + U();
        var id = Db.Insert("insert into SystemUsers (LoginID, Password, FullName, RoleID) values (@p0, @p0, @p0, 9)", l);
        return (Browser.SignIn(l, l), id.ToString());
    }

    static long Wh(string name) => Db.Insert("insert into WareHouse (WareHouseName, State, IsActive) values (@p0, 1, 1)", name);

    static long Product(string name) => Db.Insert("insert into Product_Master (ProductName, Category, IsActive) values (@p0, 1, 1)", name);

    static long Item(long pid, long wh, string asset, string status) =>
        Db.Insert("insert into Product_Items (ProductID, AssetCode, SerialNumber, Warehouse, ItemStatus) values (@p0, @p1, @p1, @p2, @p3)", pid, asset, wh, status);

    static void Line(string reid, string uid, string from, long pid, string reason, int approve, int rejected) =>
        Db.Insert("insert into Internal_transfer (ReID, Requisition_Decription, ProductID, ProductName, WareHouseName, ToWareHouseName, RequireQty, StatusName, StatusReasonName, UserID, IsActive, Approve, Courier, Rejected, CreatedOn) values (@p0, 'test', @p1, @p2, @p3, 'Target', '1', 'Open', @p4, @p5, 1, @p6, @p6, @p7, now())",
            reid, pid, "P" + pid, from, reason, uid, approve, rejected);

    static void Final(string reid, string uid, string from, long pid, long item, string reason) =>
        Db.Insert("insert into Final_transfer (ReID, Requisition_Decription, ProductID, ItemID, ProductName, FromWareHouseName, ToWareHouseName, AssetCode, SerialNumber, ItemStatus, StatusName, StatusReasonName, UserID, IsActive, Approve, Courier, Rejected, CreatedOn) values (@p0, 'test', @p1, @p2, 'x', @p3, 'Target', 'x', 'x', 'Transfer', 'Open', @p4, @p5, 1, 1, 1, 0, now())",
            reid, pid, item, from, reason, uid);

    // A new user's one-product request from a new warehouse that holds two items of that product.
    static (Browser b, string uid, string reid, string from, long pid, long[] items, string[] assets) Seed(string itemStatus, string reason, int approve, string final = null)
    {
        var (b, uid) = User();
        string u = U(), reid = "TR" + u, from = "WH" + u;
        var wh = Wh(from);
        var pid = Product("P" + u);
        string[] assets = { "A1" + u, "A2" + u };
        var items = assets.Select(a => Item(pid, wh, a, itemStatus)).ToArray();
        Line(reid, uid, from, pid, reason, approve, 0);
        if (final != null) Final(reid, uid, from, pid, items[0], final);
        return (b.Get(F), uid, reid, from, pid, items, assets);
    }

    static string Check(Browser b, string grid, string text, string box) =>
        b.Find(grid).QuerySelectorAll("tr").Last(r => r.TextContent.Contains(text)).QuerySelector($"input[name$='${box}']").GetAttribute("name");

    static string Val(Browser b, string id) => b.Find(id).GetAttribute("value");

    // Adds a log from a step's log panel and lists it there.
    static void Log(Browser b, string reid, string open, string submit, string type, string title, string text, string view, string grid)
    {
        var t = "log" + U();
        b.Click(open, Sel(b));
        b.Click(submit, Sel(b, (type, "Email"), (title, t), (text, "said")));
        Assert.Equal("Email", Db.Scalar("select Log_Type from TransferRequestLogs where ReID = @p0 and Log_Title = @p1", reid, t));
        b.Click(view, Sel(b));
        Assert.Contains(t, b.Text(grid));
    }

    [Fact]
    public void CreateSavesTickedProductsKeptAcrossGridPages()
    {
        var (b, uid) = User();
        var u = U();
        var from = Wh("WH" + u);
        var to = Wh("TO" + u);
        var pids = Enumerable.Range(10, 11).Select(i => Product($"P{u}{i}")).ToArray();
        foreach (var p in pids) Item(p, from, "A" + p, "Available");
        b.Get(F).Change("txtStartDate", "2024-05-01", Sel(b));
        var reid = Val(b, "txtRequisitionid");
        Assert.Equal(Db.Scalar("select max(SerialNo) from Requisition_receipt").ToString(), reid);
        b.Change("ddlState1", "1", Sel(b)).Change("ddlWarehouse", from.ToString(), Sel(b)).Change("ddlState2", "1", Sel(b));
        b.PostBack(M + "gvlist", "Page$2", Sel(b, (Check(b, "gvlist", $"P{u}11", "chkRow"), "on")));
        Assert.Contains($"P{u}20", b.Text("gvlist"));
        b.PostBack(M + "gvlist", "Page$1", Sel(b));
        Assert.True(b.Find(Check(b, "gvlist", $"P{u}11", "chkRow")).HasAttribute("checked"));
        // The restored tick is posted as a browser does (Browser.Fields leaves out boxes rendered checked).
        b.Click("Button3", Sel(b, (Check(b, "gvlist", $"P{u}11", "chkRow"), "on"), ("txtRequisition_Decription", "desc" + u), ("ddlWarehouse2", to.ToString()), (Check(b, "gvlist", $"P{u}11", "txtQty"), "2")));
        var r = Db.Rows("select * from Internal_transfer where Requisition_Decription = @p0", "desc" + u).Single();
        Assert.Equal((reid, pids[1].ToString(), "WH" + u, "TO" + u, to.ToString(), "2", "Open", "Pending Approval", uid, 0, 0),
            ((string)r["ReID"], (string)r["ProductID"], (string)r["WareHouseName"], (string)r["ToWareHouseName"], (string)r["ToWareHouseID"], (string)r["RequireQty"], (string)r["StatusName"], (string)r["StatusReasonName"], (string)r["UserID"], (int)r["Courier"], (int)r["Rejected"]));
        Assert.True(Convert.ToInt32(Db.Scalar("select max(SerialNo) from Requisition_receipt")) > int.Parse(reid));
        Assert.Equal("Data is added Successfully", b.Text("LblResult"));
    }

    [Fact]
    public void ManagerApprovesTickedItemsIntoFinalTransferWithLog()
    {
        var (b, _, reid, from, pid, items, assets) = Seed("Available", "Pending Approval", 0);
        b.PostBack(M + "GridViewPending", "Select$0", Sel(b));
        Assert.Equal((reid, from), (Val(b, "txtRequisition"), Val(b, "txtFromWareHouseName")));
        Log(b, reid, "Button10", "Button16", "ddltype", "txtTitle", "txtLog_Description", "Button9", "gvRemarks");
        b.Click("Button15", Sel(b));
        b.Click("Button1", Sel(b, (Check(b, "Pending_Full_Request", assets[0], "CheckBox2"), "on")));
        var f = Db.Rows("select * from Final_transfer where ReID = @p0", reid).Single();
        Assert.Equal((pid.ToString(), items[0].ToString(), assets[0], from, "Transfer Material"),
            ((string)f["ProductID"], (string)f["ItemID"], (string)f["AssetCode"], (string)f["FromWareHouseName"], (string)f["StatusReasonName"]));
        Assert.Equal(new object[] { "Transfer", "Available" }, Db.Rows("select ItemStatus from Product_Items where ProductID = @p0 order by ItemID", pid).Select(x => x["ItemStatus"]));
        Assert.Equal((1, 1), Db.Rows("select Approve, Courier from Internal_transfer where ReID = @p0", reid).Select(x => ((int)x["Approve"], (int)x["Courier"])).Single());
        Assert.DoesNotContain(reid, b.Get(F).Text("Div1"));
        Assert.Contains(reid, b.Text("gvCourier"));
    }

    [Fact]
    public void ManagerRejectsTickedProductWhichRequestorSeesAsRejectedWithLog()
    {
        var (b, uid, reid, from, pid, _, _) = Seed("Available", "Pending Approval", 0);
        var other = Product("Q" + U());
        Line(reid, uid, from, other, "Pending Approval", 0, 0);
        b.Get(F).PostBack(M + "GridViewPending", "Select$0", Sel(b));
        b.Click("Button15", Sel(b));
        b.Click("Button2", Sel(b, (b.Find("Pending_Full_Request").QuerySelectorAll("tr").First(r => r.Children.Length > 4 && r.Children[4].TextContent.Trim() == pid.ToString()).QuerySelector("input[name$='$CheckBox1']").GetAttribute("name"), "on")));
        Assert.Equal(new object[] { $"{pid} On Hold Transfer Rejected 1", $"{other} Open Pending Approval 0" },
            Db.Rows("select concat_ws(' ', ProductID, StatusName, StatusReasonName, Rejected) s from Internal_transfer where ReID = @p0 order by ID", reid).Select(x => x["s"]));
        b.Get(F).Click("Button13", Sel(b));
        b.PostBack(M + "GridRejectRequest", "Select$0", Sel(b));
        Assert.Equal((reid, from, "Transfer Rejected"), (Val(b, "txtrejRequisition"), Val(b, "txtRejFrom"), Val(b, "txtrejStatusReason")));
        Log(b, reid, "Button20", "btnSubmit", "DdlviewLog_Type", "txtLog_Title", "txtViewDescription", "Button21", "GridRequesViewLog");
    }

    [Fact]
    public void CourierDispatchRecordsReceiptAndWritesChallanWithLog()
    {
        var (b, _, reid, from, _, _, assets) = Seed("Transfer", "Pending Approval", 1, "Transfer Material");
        b.PostBack(M + "gvCourier", "Select$0", Sel(b));
        Assert.Equal((reid, from), (Val(b, "txtCRequisition"), Val(b, "txtCFromWareHouseName")));
        Assert.Contains(assets[1], b.Text("GridCourier"));
        Log(b, reid, "Button18", "Button23", "DropDownList2", "txtclogtitle", "txtCDescription", "Button22", "GridViewCourier");
        b.Click("Button5", Sel(b, ("ddlDeliveryType", "Courier"), ("ddlProofType", "Gate Pass"), ("txtDeliveryBy", "Ravi"), ("txtProofNo", "GP" + reid), ("txtEndDate", "2024-06-01"), ("ddlETDTime", "14:00"), ("txtNote", "n")));
        Assert.Equal("Transaction is Ready For Dispatch", b.Text("LabelCourier"));
        Assert.Equal("Pending Dispatch", Db.Scalar("select StatusReasonName from Final_transfer where ReID = @p0", reid));
        Assert.Equal("Courier Gate Pass Ravi 2024-06-01 14:00", Db.Scalar("select concat_ws(' ', Delivery_Type, ddlProofType, Delivery_By, ETD_Date, ETD) from TransferDCreceipt where REID = @p0 and Delivery_Proof_No = @p1", reid, "GP" + reid));
        var pdf = System.Text.Encoding.Latin1.GetString(b.Get($"IMSPDF/TC/{reid}.pdf").Body);
        Assert.StartsWith("%PDF", pdf);
        Assert.Contains("GP" + reid, pdf);
        Assert.Contains(reid, b.Get(F).Text("gvReceived"));
    }

    [Fact]
    public void ReceiverOpensDispatchedRequestWithLog()
    {
        var (b, _, reid, from, _, _, _) = Seed("Transfer", "Pending Approval", 1, "Pending Dispatch");
        b.PostBack(M + "gvReceived", "Select$0", Sel(b));
        Assert.Equal((reid, from, "Target"), (Val(b, "txtReRequisition"), Val(b, "txtReFromWareHouseName"), Val(b, "txtReToWareHouseName")));
        Assert.Contains(reid, b.Text("GridReceived"));
        Log(b, reid, "Button11", "Button25", "DropDownList3", "txtRecTitle", "txtRecDescription", "Button12", "gridviewReceived");
    }

    [Fact]
    public void AllRequestsShowsSelectedRequestWithItsStatus()
    {
        var (b, _, reid, from, _, _, _) = Seed("Transfer", "Pending Approval", 1, "Transfer Material");
        b.PostBack(M + "GridViewAll", "Select$0", Sel(b));
        Assert.Equal((reid, from, "Target", "Open", "Pending Approval"),
            (Val(b, "txtviewRequisition"), Val(b, "txtViewFrom"), Val(b, "txtViewTO"), Val(b, "txtviewStatus"), Val(b, "txtviewStatusReason")));
    }

    [Fact]
    public void ListsPageOverTheirOwnRows()
    {
        var (b, uid) = User();
        var u = U();
        var reids = Enumerable.Range(10, 11).Select(i => $"TR{u}{i}").ToArray();
        foreach (var r in reids)
        {
            var p = Product("P" + r);
            Line(r, uid, "WH" + u, p, "Transfer Rejected", 0, 1);
            Line(r, uid, "WH" + u, Product("Q" + r), "Transfer Rejected", 0, 1);
            Final(r, uid, "WH" + u, p, 1, "Pending Dispatch");
        }
        foreach (var g in new[] { "GridRejectRequest", "gvCourier", "gvReceived", "GridViewAll" })
        {
            b.Get(F);
            if (g == "GridRejectRequest") b.Click("Button13", Sel(b));
            var first = b.Grid(g).Skip(1).Take(10).Select(r => r[1]).ToList();
            b.PostBack(M + g, "Page$2", Sel(b));
            var rows = b.Grid(g).Skip(1).Where(r => r.Count > 2).ToList();
            Assert.Equal(reids.Except(first), rows.Select(r => r[1]));
        }
    }

    [Fact]
    public void InternalTransferCreateSavesTickedProductWithTargetWarehouse()
    {
        var (b, uid) = User();
        var u = U();
        var from = Wh("WH" + u);
        var to = Wh("TO" + u);
        var pid = Product("P" + u);
        Item(pid, from, "A" + u, "Available");
        b.Get("Request/InternalTransfer.aspx").Change("txtStartDate", "2024-05-01", Sel(b));
        var reid = Val(b, "txtRequisitionid");
        b.Change("ddlState1", "1", Sel(b)).Change("ddlWarehouse", from.ToString(), Sel(b)).Change("ddlState2", "1", Sel(b));
        var chk = Check(b, "gvlist", "P" + u, "chkSelect");
        b.PostBack(chk, "", Sel(b, (chk, "on")));
        b.Click("Button3", Sel(b, (chk, "on"), ("txtRequisition_Decription", "desc" + u), ("ddlWarehouse2", to.ToString()), (Check(b, "gvlist", "P" + u, "txtQty"), "1")));
        Assert.Equal($"{reid} {pid} WH{u} {to} TO{u} 1 {uid} 1 0", Db.Scalar("select concat_ws(' ', ReID, ProductID, WareHouseName, ToWareHouseID, ToWareHouseName, RequireQty, UserID, IsActive, Approve) from Internal_transfer where Requisition_Decription = @p0", "desc" + u));
    }

    [Fact]
    public void InternalTransferApproveCountsTickedPendingRequests()
    {
        var (b, uid) = User();
        var reid = "TR" + U();
        Line(reid, uid, "WH", Product("P" + reid), "Pending Approval", 0, 0);
        b.Get("Request/InternalTransfer.aspx");
        Assert.Contains(reid, b.Text("GridViewPending"));
        b.Click("Button1", Sel(b));
        Assert.Contains("Please check alleast one checkbox records", b.Html);
        b.Click("Button1", Sel(b, (Check(b, "GridViewPending", reid, "chb1"), "on")));
        Assert.StartsWith("Record inserted successfully", b.Html);
    }

    [Fact]
    public void TestMovesTickedRowsDown()
    {
        var b = Browser.SignIn("admin", "admin");
        var u = U();
        var wh = Wh("WH" + u);
        var pids = new[] { "a", "b", "c" }.Select(n => Product($"P{u}{n}")).ToArray();
        foreach (var p in pids) Item(p, wh, "A" + p, "Available");
        b.Get("Request/Test.aspx").Change("ddlState1", "1", Sel(b)).Change("ddlWarehouse", wh.ToString(), Sel(b));
        b.Click("btnMoveDown", Sel(b, (Check(b, "gvlist", $"P{u}a", "chk"), "on"), (Check(b, "gvlist", $"P{u}c", "chk"), "on")));
        Assert.Equal(new[] { $"P{u}b" }, b.Grid("gvlist").Skip(1).Select(r => r[2]));
        Assert.Equal(new[] { $"{pids[0]} P{u}a", $"{pids[2]} P{u}c" }, b.Grid("gvTranferRows").Skip(1).Select(r => r[1] + " " + r[2]));
    }
}
