/*
 * Tests the transfer-request pages, mostly FinalTest.aspx, by writing Internal_transfer and
 * Final_transfer rows with SQL and then walking a request through its sections as a fresh user:
 * pending approval, rejected, courier, received and all. Seed puts the rows in the state a section
 * expects. Its itemStatus, approve and final arguments decide which grid the request shows up in,
 * and each test then selects the row, clicks the section's buttons and checks the database. Check
 * and Prompts give the posted names of grid checkboxes and boxes and reproduce how a user steps
 * through the state lists. Grids page by 10, and several tests build 11 or 12 rows so that a
 * second page holds a single known row.
 */
namespace WebTests;

[Collection("MaxId")]
public class TransferTests
{
    /// <summary>
    /// The transfer page used by most tests here.
    /// </summary>
    const string F = "Request/FinalTest.aspx";

    // A new user (the transfer lists show only the signed-in user's requests), signed in.
    static (Browser, string) User()
    {
        var (l, id) = TestData.User(9);
        // The id is returned as text because the transfer tables' UserID and the compared columns
        // are read as strings.
        return (Browser.SignIn(l, l), id.ToString());
    }

    static void Line(string reid, string uid, string from, long pid, string reason, int approve, int rejected) =>
        Db.Insert("insert into Internal_transfer (ReID, Requisition_Decription, ProductID, ProductName, WareHouseName, ToWareHouseName, RequireQty, StatusName, StatusReasonName, UserID, IsActive, Approve, Courier, Rejected, CreatedOn) values (@p0, 'test', @p1, @p2, @p3, 'Target', '1', 'Open', @p4, @p5, 1, @p6, @p6, @p7, now())",
            reid, pid, "P" + pid, from, reason, uid, approve, rejected);

    /// <summary>
    /// One Final_transfer row for one item, already approved and marked for courier and not
    /// rejected; reason is the stage the test wants, such as "Pending Dispatch".
    /// </summary>
    static void Final(string reid, string uid, string from, long pid, long item, string reason) =>
        Db.Insert("insert into Final_transfer (ReID, Requisition_Decription, ProductID, ItemID, ProductName, FromWareHouseName, ToWareHouseName, AssetCode, SerialNumber, ItemStatus, StatusName, StatusReasonName, UserID, IsActive, Approve, Courier, Rejected, CreatedOn) values (@p0, 'test', @p1, @p2, 'x', @p3, 'Target', 'x', 'x', 'Transfer', 'Open', @p4, @p5, 1, 1, 1, 0, now())",
            reid, pid, item, from, reason, uid);

    // A new user's one-product request from a new warehouse that holds two items of that product.
    static (Browser b, string uid, string reid, string from, long pid, long[] items, string[] assets) Seed(string itemStatus, string reason, int approve, string final = null)
    {
        var (b, uid) = User();
        string u = Sfx(), reid = "TR" + u, from = "WH" + u;
        var wh = Wh(from);
        var pid = Prod("P" + u);
        string[] assets = { "A1" + u, "A2" + u };
        // Both items get the same status, but only items[0] can later get a Final_transfer row.
        var items = assets.Select(a => Item(pid, wh, a, a, itemStatus)).ToArray();
        Line(reid, uid, from, pid, reason, approve, 0);
        if (final != null) Final(reid, uid, from, pid, items[0], final);
        // The Browser is returned already on the transfer page, so callers can post back straight
        // away.
        return (b.Get(F), uid, reid, from, pid, items, assets);
    }

    /// <summary>
    /// Takes the last tr in document order whose text contains text, and returns the full posted
    /// name of its input whose name ends in $box, ready to be posted as ("name", "on") or a
    /// quantity.
    /// </summary>
    static string Check(Browser b, string grid, string text, string box) =>
        b.Find(grid).QuerySelectorAll("tr").Last(r => r.TextContent.Contains(text)).QuerySelector($"input[name$='${box}']").GetAttribute("name");

    // Picks a state, then the prompt again, in both state lists, as a user may.
    static Browser Prompts(Browser b) =>
        new[] { "ddlState1", "ddlState2" }.Aggregate(b, (x, list) => x.Change(list, "1").Change(list, x.Find(list).QuerySelector("option").GetAttribute("value")));

    /// <summary>In chromium, through the UpdatePanels: in every section of a requisition Add log opens its form, and Submit
    /// and View logs store and list the log, All's View logs lists the logs of every section, an empty Submit is stopped
    /// by the validators and Reset empties the form; the dispatch shows its challan on the page.</summary>
    [Fact]
    public async Task LogsInEverySectionAndTheChallanOnThePage()
    {
        var (l, id) = TestData.User(9);
        string uid = id.ToString(), u = Sfx(), reid = "TR" + u, from = "WH" + u;
        var pid = Prod("P" + u);
        var item = Item(pid, Wh(from), "A" + u, "A" + u, "Transfer");
        Line(reid, uid, from, pid, "Pending Approval", 0, 0);
        // A second product on the same request is rejected, so the request also shows in the
        // rejected grid.
        Line(reid, uid, from, Prod("Q" + u), "Transfer Rejected", 0, 1);
        // The Final_transfer row lets the same request appear in the courier and received sections
        // too.
        Final(reid, uid, from, pid, item, "Transfer Material");
        using var ch = await Chromium.SignIn(l, l, F);
        var titles = new List<string>();
        // Button13 shows the rejected-request grid, the first section in the list below.
        await ch.Do("f('Button13').click()", "f('GridRejectRequest')");
        // Each tuple holds the section's grid, the requisition box filled by Select, the button
        // that opens the log form, the type, title and text fields, the submit button, its result
        // label, the view button and the log list.
        foreach (var (grid, box, open, type, title, text, submit, done, view, list) in new[] {
            ("GridRejectRequest", "txtrejRequisition", "Button20", "DdlviewLog_Type", "txtLog_Title", "txtViewDescription", "btnSubmit", "Label38", "Button21", "GridRequesViewLog"),
            ("GridViewPending", "txtRequisition", "Button10", "ddltype", "txtTitle", "txtLog_Description", "Button16", "LabelLogs", "Button9", "gvRemarks"),
            ("gvCourier", "txtCRequisition", "Button18", "DropDownList2", "txtclogtitle", "txtCDescription", "Button23", "Label42", "Button22", "GridViewCourier"),
            ("gvReceived", "txtReRequisition", "Button11", "DropDownList3", "txtRecTitle", "txtRecDescription", "Button25", "Label46", "Button12", "gridviewReceived"),
            ("GridViewAll", "txtviewRequisition", "Button27", "DropDownList4", "TextBox8", "TextBox9", "Button29", "Label50", "Button28", "gridview1") })
        {
            // Selects the request's row; the section is ready once its requisition box holds the
            // reid.
            await ch.Do($"[...f('{grid}').querySelectorAll('a')].find(a => a.textContent == 'Select').click()", $"f('{box}').value == '{reid}'");
            await ch.Do($"f('{open}').click()", $"f('{type}')");
            // A fresh title per section lets the later check tell each section's log apart.
            var t = "log" + Sfx();
            titles.Add(t);
            await ch.Do($"f('{type}').value = 'Email'; f('{title}').value = '{t}'; f('{text}').value = 'said'; f('{submit}').click()", $"f('{done}').textContent.includes('added')");
            // The log was stored under this request with the chosen type.
            Assert.Equal("Email", Db.Scalar("select Log_Type from TransferRequestLogs where ReID = @p0 and Log_Title = @p1", reid, t));
            await ch.Do($"f('{view}').click()", $"f('{list}').innerText.includes('{t}')");
            if (grid == "GridViewAll")
            {
                // The All section's list must include the titles logged in every earlier section.
                var listed = await ch.Eval($"f('{list}').innerText");
                Assert.All(titles, x => Assert.Contains(x, listed));
                await ch.Do($"f('{open}').click()", $"f('{submit}')");
                // Submitting the empty form must show all three required-field validators.
                await ch.Do($"f('{submit}').click()", "f('RequiredFieldValidator24').style.display != 'none' && f('RequiredFieldValidator25').style.display != 'none' && f('RequiredFieldValidator26').style.display != 'none'");
                // Button30 is the reset, and it must empty the type, title and text.
                await ch.Do($"f('{type}').value = 'Call'; f('{title}').value = 't'; f('{text}').value = 'd'; f('Button30').click()", $"(f('{type}').value + f('{title}').value + f('{text}').value).trim() == ''");
                // 5 is one log per section; the blocked submit and the reset added none.
                Assert.Equal(5L, Convert.ToInt64(Db.Scalar("select count(*) from TransferRequestLogs where ReID = @p0", reid)));
            }
            // Only the courier section goes on to dispatch the request.
            if (grid != "gvCourier") continue;
            // The dispatch must render the challan on the page, shown to hold the reid.
            await ch.Do("f('ddlDeliveryType').value = 'Courier'; f('ddlProofType').value = 'Gate Pass'; f('txtDeliveryBy').value = 'Ravi'; f('txtProofNo').value = 'GP'; " +
                "f('txtEndDate').value = '2024-06-01'; f('ddlETDTime').value = '14:00'; f('txtNote').value = 'n'; f('Button5').click()",
                $"f('crvTransferDeliveryChallan').innerText.includes('{reid}')");
            // The page is reloaded so that the next section, the received grid, is shown; the
            // dispatch has moved the request there.
            await ch.Do($"location.href = '{Browser.Root}{F}'", "f('gvReceived')");
        }
    }

    [Fact]
    public void CreateSavesTickedProductsKeptAcrossGridPages()
    {
        var (b, uid) = User();
        var u = Sfx();
        var from = Wh("WH" + u);
        var to = Wh("TO" + u);
        // Range(10, 11) gives suffixes 10 to 20. Two digits keep name order equal to number order,
        // and 11 rows need two pages of 10.
        var pids = Enumerable.Range(10, 11).Select(i => Prod($"P{u}{i}")).ToArray();
        foreach (var p in pids) Item(p, from, "A" + p, "A" + p);
        b.Get(F).Change("txtStartDate", "2024-05-01");
        var reid = b.Val("txtRequisitionid");
        // The new requisition id is the current largest SerialNo of Requisition_receipt.
        Assert.Equal(Db.Scalar("select max(SerialNo) from Requisition_receipt").ToString(), reid);
        Prompts(b).Change("ddlState1", "1").Change("ddlWarehouse", from.ToString());
        var first = Check(b, "gvlist", $"P{u}10", "chkRow");
        // Saving with a product ticked but no target warehouse must fail with a message and store
        // nothing.
        b.Click("Button3", ("txtRequisition_Decription", "desc" + u), (first, "on"));
        Assert.Equal("Select the target warehouse", b.Text("LblResult"));
        Assert.Equal(0L, Db.Scalar("select count(*) from Internal_transfer where Requisition_Decription = @p0", "desc" + u));
        // Posting null for the first checkbox unticks it in the same postback that changes the
        // target state.
        b.Change("ddlState2", "1", (first, null));
        // P11 is ticked in the postback that moves to page 2, which holds P20.
        b.PostBack("gvlist", "Page$2", (Check(b, "gvlist", $"P{u}11", "chkRow"), "on"));
        Assert.Contains($"P{u}20", b.Text("gvlist"));
        b.PostBack("gvlist", "Page$1");
        // The tick on P11 survives paging away and back.
        Assert.True(b.Find(Check(b, "gvlist", $"P{u}11", "chkRow")).HasAttribute("checked"));
        b.Click("Button3", ("txtRequisition_Decription", "desc" + u), ("ddlWarehouse2", to.ToString()), (Check(b, "gvlist", $"P{u}11", "txtQty"), "2"));
        // Single proves that only P11 was saved: the first product's untick held and the tick was
        // kept across pages.
        var r = Db.Rows("select * from Internal_transfer where Requisition_Decription = @p0", "desc" + u).Single();
        // pids[1] is P11. The new line starts Open and pending approval, with Courier and Rejected
        // at 0.
        Assert.Equal((reid, pids[1].ToString(), "WH" + u, "TO" + u, to.ToString(), "2", "Open", "Pending Approval", uid, 0, 0),
            ((string)r["ReID"], (string)r["ProductID"], (string)r["WareHouseName"], (string)r["ToWareHouseName"], (string)r["ToWareHouseID"], (string)r["RequireQty"], (string)r["StatusName"], (string)r["StatusReasonName"], (string)r["UserID"], (int)r["Courier"], (int)r["Rejected"]));
        // The serial counter has moved past the id just used.
        Assert.True(Convert.ToInt32(Db.Scalar("select max(SerialNo) from Requisition_receipt")) > int.Parse(reid));
        Assert.Equal("Data is added Successfully", b.Text("LblResult"));
    }

    [Fact]
    public void ManagerApprovesTickedItemsIntoFinalTransfer()
    {
        var (b, _, reid, from, pid, items, assets) = Seed("Available", "Pending Approval", 0);
        b.PostBack("GridViewPending", "Select$0");
        Assert.Equal((reid, from), (b.Val("txtRequisition"), b.Val("txtFromWareHouseName")));
        // Button15 opens the request's full item list.
        b.Click("Button15");
        // Only the first asset is ticked before approving.
        b.Click("Button1", (Check(b, "Pending_Full_Request", assets[0], "CheckBox2"), "on"));
        var f = Db.Rows("select * from Final_transfer where ReID = @p0", reid).Single();
        Assert.Equal((pid.ToString(), items[0].ToString(), assets[0], from, "Transfer Material"),
            ((string)f["ProductID"], (string)f["ItemID"], (string)f["AssetCode"], (string)f["FromWareHouseName"], (string)f["StatusReasonName"]));
        // Only the ticked item becomes Transfer; the second stays Available.
        Assert.Equal(new object[] { "Transfer", "Available" }, Db.Rows("select ItemStatus from Product_Items where ProductID = @p0 order by ItemID", pid).Select(x => x["ItemStatus"]));
        Assert.Equal((1, 1), Db.Rows("select Approve, Courier from Internal_transfer where ReID = @p0", reid).Select(x => ((int)x["Approve"], (int)x["Courier"])).Single());
        // The approved request leaves the pending section and shows in the courier grid.
        Assert.DoesNotContain(reid, b.Get(F).Text("Div1"));
        Assert.Contains(reid, b.Text("gvCourier"));
    }

    [Fact]
    public void ManagerRejectsTickedProductWhichRequestorSeesAsRejected()
    {
        var (b, uid, reid, from, pid, _, _) = Seed("Available", "Pending Approval", 0);
        var other = Prod("Q" + Sfx());
        Line(reid, uid, from, other, "Pending Approval", 0, 0);
        b.Get(F).PostBack("GridViewPending", "Select$0");
        b.Click("Button15");
        // The row whose cell 4 is the product id is ticked, so only that product of the two is
        // rejected.
        b.Click("Button2", (b.Find("Pending_Full_Request").QuerySelectorAll("tr").First(r => r.Children.Length > 4 && r.Children[4].TextContent.Trim() == pid.ToString()).QuerySelector("input[name$='$CheckBox1']").GetAttribute("name"), "on"));
        // The rejected line goes On Hold with reason "Transfer Rejected" and Rejected 1, while the
        // other line of the same request is unchanged.
        Assert.Equal(new object[] { $"{pid} On Hold Transfer Rejected 1", $"{other} Open Pending Approval 0" },
            Db.Rows("select concat_ws(' ', ProductID, StatusName, StatusReasonName, Rejected) s from Internal_transfer where ReID = @p0 order by ID", reid).Select(x => x["s"]));
        b.Get(F).Click("Button13");
        b.PostBack("GridRejectRequest", "Select$0");
        // The requestor finds the request in the rejected section, with its source warehouse and
        // reason.
        Assert.Equal((reid, from, "Transfer Rejected"), (b.Val("txtrejRequisition"), b.Val("txtRejFrom"), b.Val("txtrejStatusReason")));
    }

    [Fact]
    public void CourierDispatchRecordsReceiptAndWritesChallan()
    {
        var (b, _, reid, from, _, _, assets) = Seed("Transfer", "Pending Approval", 1, "Transfer Material");
        b.PostBack("gvCourier", "Select$0");
        Assert.Equal((reid, from), (b.Val("txtCRequisition"), b.Val("txtCFromWareHouseName")));
        // The courier grid lists the second asset as well, though only the first has a
        // Final_transfer row.
        Assert.Contains(assets[1], b.Text("GridCourier"));
        b.Click("Button5", ("ddlDeliveryType", "Courier"), ("ddlProofType", "Gate Pass"), ("txtDeliveryBy", "Ravi"), ("txtProofNo", "GP" + reid), ("txtEndDate", "2024-06-01"), ("ddlETDTime", "14:00"), ("txtNote", "n"));
        Assert.Equal("Transaction is Ready For Dispatch", b.Text("LabelCourier"));
        // Dispatch moves the Final_transfer reason on to "Pending Dispatch".
        Assert.Equal("Pending Dispatch", Db.Scalar("select StatusReasonName from Final_transfer where ReID = @p0", reid));
        // The receipt row is looked up by its proof number, which carries the reid.
        Assert.Equal("Courier Gate Pass Ravi 2024-06-01 14:00", Db.Scalar("select concat_ws(' ', Delivery_Type, ddlProofType, Delivery_By, ETD_Date, ETD) from TransferDCreceipt where REID = @p0 and Delivery_Proof_No = @p1", reid, "GP" + reid));
        // The delivery challan is written as a PDF named after the reid.
        var pdf = b.Get($"IMSPDF/TC/{reid}.pdf").Pdf;
        Assert.StartsWith("%PDF", pdf);
        Assert.Contains("GP" + reid, pdf);
        // The dispatched request is now listed for receiving.
        Assert.Contains(reid, b.Get(F).Text("gvReceived"));
    }

    [Fact]
    public void ReceiverTakesTheDispatchedItemsIntoTheTargetWarehouse()
    {
        var (b, _, reid, from, pid, _, _) = Seed("Transfer", "Pending Approval", 1, "Pending Dispatch");
        var to = Wh("TO" + reid);
        // Receiving moves items into ToWareHouseID, which the seeded line leaves unset, so the
        // test fills it in here.
        Db.Insert("update Internal_transfer set ToWareHouseID = @p0 where ReID = @p1", to, reid);
        b.PostBack("gvReceived", "Select$0");
        Assert.Equal((reid, from, "Target"), (b.Val("txtReRequisition"), b.Val("txtReFromWareHouseName"), b.Val("txtReToWareHouseName")));
        Assert.Contains(reid, b.Text("GridReceived"));
        // Button8 leaves without saving, and the receiver form is no longer on the page.
        Assert.False(b.Click("Button8", ("txtReceiverName", "x")).Has("txtReceiverName"));
        // The request is selected again to reopen the receiver form.
        b.PostBack("gvReceived", "Select$0");
        b.Click("Button7", ("txtReceiverName", "Asha"), ("txtReceiverContact", "99"), ("txtActualDate", "2024-06-02"), ("DropDownList1", "10:00"));
        // The first item, the one with a Final_transfer row, is now in the target and Available;
        // the second remains in the source as Transfer.
        Assert.Equal(new object[] { $"{to} Available", $"{Db.Scalar("select WareHouseID from WareHouse where WareHouseName = @p0", from)} Transfer" },
            Db.Rows("select concat_ws(' ', Warehouse, ItemStatus) s from Product_Items where ProductID = @p0 order by ItemID", pid).Select(x => x["s"]));
        Assert.Equal("Asha 99 2024-06-02 10:00", Db.Scalar("select concat_ws(' ', Receiver_Name, Receiver_Contact, Received_Date, Received_Time) from TransferReceipt where REID = @p0", reid));
        Assert.Equal("Received", Db.Scalar("select StatusReasonName from Final_transfer where ReID = @p0", reid));
        // The grid may be missing altogether once nothing is left to receive, so a missing grid
        // counts as empty.
        Assert.DoesNotContain(reid, b.Get(F).Find("gvReceived", true)?.TextContent ?? "");
    }

    [Fact]
    public void AllRequestsShowsSelectedRequestWithItsStatus()
    {
        var (b, _, reid, from, _, _, _) = Seed("Transfer", "Pending Approval", 1, "Transfer Material");
        b.PostBack("GridViewAll", "Select$0");
        Assert.Equal((reid, from, "Target", "Open", "Pending Approval"),
            (b.Val("txtviewRequisition"), b.Val("txtViewFrom"), b.Val("txtViewTO"), b.Val("txtviewStatus"), b.Val("txtviewStatusReason")));
    }

    [Fact]
    public void ListsPageOverTheirOwnRows()
    {
        var (b, uid) = User();
        var u = Sfx();
        var reids = Enumerable.Range(10, 11).Select(i => $"TR{u}{i}").ToArray();
        foreach (var r in reids)
        {
            var p = Prod("P" + r);
            // Two lines and one final row per request check that each list shows a request once
            // and not once per line.
            Line(r, uid, "WH" + u, p, "Transfer Rejected", 0, 1);
            Line(r, uid, "WH" + u, Prod("Q" + r), "Transfer Rejected", 0, 1);
            Final(r, uid, "WH" + u, p, 1, "Pending Dispatch");
        }
        foreach (var g in new[] { "GridRejectRequest", "gvCourier", "gvReceived", "GridViewAll" })
        {
            b.Get(F);
            if (g == "GridRejectRequest") b.Click("Button13");
            // Cell 1 of the first 10 data rows holds the reid.
            var first = b.Grid(g).Skip(1).Take(10).Select(r => r[1]).ToList();
            b.PostBack(g, "Page$2");
            var rows = b.Grid(g).Skip(1).Where(r => r.Count > 2).ToList();
            // With 11 requests and 10 a page, page 2 must hold just the one request that page 1
            // left out.
            Assert.Equal(reids.Except(first), rows.Select(r => r[1]));
        }
    }

    [Fact]
    public void InternalTransferCreateSavesTickedProductWithTargetWarehouse()
    {
        var (b, uid) = User();
        var u = Sfx();
        var from = Wh("WH" + u);
        var to = Wh("TO" + u);
        var pid = Prod("P" + u);
        Item(pid, from, "A" + u, "A" + u);
        b.Get("Request/InternalTransfer.aspx").Change("txtStartDate", "2024-05-01");
        var reid = b.Val("txtRequisitionid");
        b.Change("ddlState1", "1").Change("ddlWarehouse", from.ToString());
        var chk = Check(b, "gvlist", "P" + u, "chkSelect");
        // The tick is posted as the checkbox's own postback, carrying its checked value.
        b.PostBack(chk, "", (chk, "on"));
        // The missing target is reported in an alert script in the returned HTML, and nothing is
        // saved.
        Assert.Contains("alert('Select the target warehouse')", b.Click("Button3", ("txtRequisition_Decription", "desc" + u)).Html);
        Assert.Equal(0L, Db.Scalar("select count(*) from Internal_transfer where Requisition_Decription = @p0", "desc" + u));
        b.Change("ddlState2", "1");
        b.Click("Button3", ("txtRequisition_Decription", "desc" + u), ("ddlWarehouse2", to.ToString()), (Check(b, "gvlist", "P" + u, "txtQty"), "1"));
        // The saved line holds the request, product, both warehouses, quantity 1 and the user, and
        // it is active and not yet approved.
        Assert.Equal($"{reid} {pid} WH{u} {to} TO{u} 1 {uid} 1 0", Db.Scalar("select concat_ws(' ', ReID, ProductID, WareHouseName, ToWareHouseID, ToWareHouseName, RequireQty, UserID, IsActive, Approve) from Internal_transfer where Requisition_Decription = @p0", "desc" + u));
    }

    [Fact]
    public void InternalTransferApproveCountsTickedPendingRequests()
    {
        var (b, uid) = User();
        var reid = "TR" + Sfx();
        Line(reid, uid, "WH", Prod("P" + reid), "Pending Approval", 0, 0);
        b.Get("Request/InternalTransfer.aspx");
        Assert.Contains(reid, b.Text("GridViewPending"));
        b.Click("Button1");
        // Approving with nothing ticked gives this message, spelled as the page writes it.
        Assert.Contains("Please check alleast one checkbox records", b.Html);
        b.Click("Button1", (Check(b, "GridViewPending", reid, "chb1"), "on"));
        // The success text comes before the page markup, so the response body starts with it.
        Assert.StartsWith("Record inserted successfully", b.Html);
    }

    [Fact]
    public void TestMovesTickedRowsDownAndBackUp()
    {
        var b = Browser.SignIn("admin", "admin");
        var u = Sfx();
        var wh = Wh("WH" + u);
        var pids = new[] { "a", "b", "c" }.Select(n => Prod($"P{u}{n}")).ToArray();
        foreach (var p in pids) Item(p, wh, "A" + p, "A" + p);
        b.Get("Request/Test.aspx").Change("ddlState1", "1").Change("ddlWarehouse", wh.ToString());
        // Moving a and c down leaves b alone in the upper grid.
        b.Click("btnMoveDown", (Check(b, "gvlist", $"P{u}a", "chk"), "on"), (Check(b, "gvlist", $"P{u}c", "chk"), "on"));
        Assert.Equal(new[] { $"P{u}b" }, b.Grid("gvlist").Skip(1).Select(r => r[2]));
        // Cell 1 of a moved row is the product id and cell 2 its name.
        Assert.Equal(new[] { $"{pids[0]} P{u}a", $"{pids[2]} P{u}c" }, b.Grid("gvTranferRows").Skip(1).Select(r => r[1] + " " + r[2]));
        b.Click("btnMoveUp", (Check(b, "gvTranferRows", $"P{u}c", "chk"), "on"));
        Assert.Equal(new[] { $"P{u}a" }, b.Grid("gvTranferRows").Skip(1).Select(r => r[2]));
        // The rows moved back up reappear with every column: product, warehouse, status and the
        // two trailing 1s.
        Assert.Equal(new[] { $"{pids[1]}|P{u}b|{wh}|WH{u}|Available|1|1", $"{pids[2]}|P{u}c|{wh}|WH{u}|Available|1|1" },
            b.Grid("gvlist").Skip(1).Select(r => string.Join("|", r.Skip(1))));
    }

    /// <summary>Test.aspx: the prompts of the state lists, Move down from the second page, and each grid paging over its own rows.</summary>
    [Fact]
    public void TestPagesBothGridsOverTheirOwnRows()
    {
        var b = Browser.SignIn("admin", "admin");
        var u = Sfx();
        var wh = Wh("WH" + u);
        // Twelve products, a to l: the upper grid shows a to j on page 1 and l alone on page 2.
        var names = "abcdefghijkl".Select(n => $"P{u}{n}").ToArray();
        foreach (var n in names) Item(Prod(n), wh, "A" + n, "A" + n);
        Prompts(b.Get("Request/Test.aspx")).Change("ddlState1", "1").Change("ddlWarehouse", wh.ToString());
        b.PostBack("gvlist", "Page$2").Click("btnMoveDown", (Check(b, "gvlist", names[11], "chk"), "on"));
        // l, moved down from page 2, is the only moved row.
        Assert.Equal(new[] { names[11] }, b.Grid("gvTranferRows").Skip(1).Select(r => r[2]));
        b.PostBack("gvlist", "Page$1").PostBack("gvlist", "Page$2");
        // Eleven rows remain, so page 2 now holds just k.
        Assert.Equal(new[] { names[10] }, b.Grid("gvlist").Skip(1).Where(r => r.Count > 2).Select(r => r[2]));
        // Back on page 1, a to j are all moved down in one click.
        b.PostBack("gvlist", "Page$1").Click("btnMoveDown", names.Take(10).Select(n => (Check(b, "gvlist", n, "chk"), "on")).ToArray());
        // Only k is left in the upper grid, now on a single page.
        Assert.Equal(new[] { names[10] }, b.Grid("gvlist").Skip(1).Select(r => r[2]));
        b.PostBack("gvTranferRows", "Page$2");
        // Eleven rows have been moved, l first and then a to j, so j is alone on page 2.
        Assert.Equal(new[] { names[9] }, b.Grid("gvTranferRows").Skip(1).Where(r => r.Count > 2).Select(r => r[2]));
        Assert.Equal(new[] { names[10] }, b.Grid("gvlist").Skip(1).Select(r => r[2]));
        b.Click("btnMoveUp", (Check(b, "gvTranferRows", names[9], "chk"), "on"));
        // j moved back up is listed after k.
        Assert.Equal(new[] { names[10], names[9] }, b.Grid("gvlist").Skip(1).Select(r => r[2]));
    }
}
