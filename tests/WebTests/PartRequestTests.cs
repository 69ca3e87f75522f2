/*
 * Follows part requests from their creation on a help-desk ticket through search, details, case
 * logs and every status move. Each check covers the page, the PartRequest row, the item's status
 * and the in-out and collection rows that a move writes. Ticket and Stock build the data a request
 * needs, and Open reloads a request's details through the search page. Step performs one move:
 * Update unlocks the reason list, the offered reasons are checked, one is chosen and saved, and
 * the request is reopened for the next move. St reads the request's status and reason with the
 * item's status, so each move is checked on all three.
 */
namespace WebTests;

[Collection("MaxId")]
public class PartRequestTests
{
    // A help-desk ticket (state 2, Gujarat) with its category, sub-category, project and company; gives its number.
    static string Ticket(int statusId = 1)
    {
        // All names share one suffix, so t[1..] in the tests gives back the names used here.
        string s = Sfx(); int p = Id(), cc = Id();
        var (c, sc) = HdCat("Cat", null, "Sub " + s);
        Db.Insert("INSERT INTO Projects (ProjectID, ProjectName) VALUES (@p0, @p1)", p, "Prj " + s);
        Db.Insert("INSERT INTO CoreCompanies (CompanyID, CompanyName) VALUES (@p0, @p1)", cc, "Co " + s);
        // The category and company ids are stored as strings. The state is fixed at 2, which the
        // pages show as Gujarat.
        Db.Insert("INSERT INTO ServiceTickets (TicketID, BELDAVIKTicketID, Category, SubCategory, ProjectID, CoreCompany, StateID, SiteAddress, StatusID) " +
            "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 2, @p6, @p7)", Id(), "T" + s, c.ToString(), sc.ToString(), p, cc.ToString(), "Addr " + s, statusId);
        return "T" + s;
    }

    // A new part category with one product (unique make and model) and n available items in a warehouse of state 2.
    static (int cat, string make, string model, string[] assets, long pid, long wh) Stock(int n)
    {
        string s = Sfx(); int cat = Cat("PCat");
        // The warehouse is in state 2, the same as the ticket's, so its items count as available
        // for it.
        long wh = Wh("WH " + s, 2), p = Prod("Prod " + s, cat, "Mk" + s, "Md" + s);
        // Asset codes are A0, A1 and so on plus the suffix, and each item's serial is S plus its
        // asset code.
        var assets = Enumerable.Range(0, n).Select(i => $"A{i}{s}").ToArray();
        foreach (var a in assets) Item(p, wh, "S" + a, a);
        return (cat, "Mk" + s, "Md" + s, assets, p, wh);
    }

    // Opens a request's details through the search page.
    static Browser Open(Browser b, string ticket) =>
        b.Get("Request/FrmPartRequestSearch.aspx").Click("BtnSearch", ("TxtSRNO", ticket)).PostBack("gvlist", "Select$0");

    /// <summary>
    /// Single throws unless exactly one request has the ticket number.
    /// </summary>
    static Dictionary<string, object> Row(string ticket) => Db.Rows("SELECT * FROM PartRequest WHERE BELDAVIKTicketID = @p0", ticket).Single();
    /// <summary>
    /// One tuple covers the status, the reason and the status of the item with that asset code,
    /// which are the three things a move changes.
    /// </summary>
    static (string, int, string) St(string ticket, string asset) =>
        ((string)Row(ticket)["PRStatus"], (int)Row(ticket)["StatusReason"], (string)Db.Scalar("SELECT ItemStatus FROM Product_Items WHERE AssetCode = @p0", asset));
    /// <summary>
    /// Reads option values rather than texts, so reasons compare by number.
    /// </summary>
    static List<string> Options(Browser b, string id) => b.Find(id).QuerySelectorAll("option").Select(o => o.GetAttribute("value")).ToList();
    static List<string> Ids(Browser b) => b.Grid("gvlist").Skip(1).Select(r => r[1]).Order().ToList();
    /// <summary>
    /// Sorts the expected ids as strings, the same way Ids sorts the grid, so row order does not
    /// matter.
    /// </summary>
    static List<string> S(params long[] ids) => ids.Select(i => i.ToString()).Order().ToList();
    static long Collections(long prid) => Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM CollectionRequests WHERE PRID = @p0", prid));

    // Update, check the offered next reasons, pick one, then Save with the fields; reopens the request.
    static Browser Step(Browser b, string ticket, string next, string reason, Func<Browser, Browser> pick = null, params (string, string)[] fields)
    {
        Assert.True(b.Find("ddlStatusReason").HasAttribute("disabled"));
        Assert.False(b.Click("btnUpdate").Find("ddlStatusReason").HasAttribute("disabled"));
        // Skip(1) drops the prompt option; next is a comma list, such as "2,3" for an Open request
        // at reason 1.
        Assert.Equal(next, string.Join(",", Options(b, "ddlStatusReason").Skip(1)));
        b.Change("ddlStatusReason", reason);
        (pick?.Invoke(b) ?? b).Click("btnSave", fields);
        // Reopening gives the next Step a freshly loaded page, with the list disabled again.
        return Open(b, ticket);
    }

    /// <summary>
    /// These are the delivery details for a move to reason 7. The ETD date and time are stored as
    /// one value, 2 January 2030 10:00.
    /// </summary>
    static readonly (string, string)[] Dispatch = { ("ddlDeliveryType", "Courier"), ("txtDeliveryBy", "Blue Dart"), ("ddlProofType", "Docket No"),
        ("txtProofNo", "D123"), ("txtETDDate", "2030-01-02"), ("ddlETDTime", "10:00"), ("txtNote", "fragile") };

    [Fact]
    public void CreateRequestFromTicket()
    {
        string t = Ticket();
        var st = Stock(2);
        // Not counted: an assigned item, and an available one in a warehouse of another state.
        Item(st.pid, st.wh, null, null, "Assigned");
        Item(st.pid, Wh("Other", 3), null);
        var b = Browser.SignIn("requestor", "requestor").Get("Request/FrmPartRequest.aspx");
        b.Change("txtDSMID", "nope" + Sfx());
        Assert.Equal("Ticket is not present.", b.Text("lblMessage"));
        b.Change("txtDSMID", t);
        // t[1..] strips the T, leaving the suffix used in the company, project and address names.
        Assert.Equal(("", "Co " + t[1..], "Prj " + t[1..], "Gujarat", "Addr " + t[1..]), (b.Text("lblMessage"), b.Val("txtClient"), b.Val("txtCustomer"), b.Val("txtState"), b.Val("TxtSiteAddr")));
        // An unknown ticket after a known one keeps none of the known ticket's details.
        b.Change("txtDSMID", "nope" + Sfx());
        Assert.Equal("", string.Concat(b.Val("txtPrjGrp"), b.Val("txtClientCaseID"), b.Val("txtState"), b.Text("txtDispatchAddress")));
        b.Change("txtDSMID", t);
        b.Change("ddlProductCategory", st.cat.ToString());
        // Each choice narrows the next list. After the 0 prompt, the category offers only this
        // make and the make offers only this model.
        Assert.Equal(new[] { "0", st.make }, Options(b, "ddlProductMake"));
        b.Change("ddlProductMake", st.make);
        Assert.Equal(new[] { "0", st.model }, Options(b, "ddlProductModel"));
        b.Change("ddlProductModel", st.model);
        // The availability row shows the warehouse, the product, the condition and a count of 2,
        // the two Available items from Stock.
        Assert.Equal(new[] { "WH " + st.make[2..], "Prod " + st.make[2..], "New", "2" }, b.Grid("gvlist").Skip(1).Single());
        b.Click("BtnSubmit", ("ddlReqFor", "AMC"));
        Assert.EndsWith("/Request/FrmPartRequestSearch.aspx", b.Url.AbsolutePath);
        var r = Row(t);
        // The new request is Open at reason 1, carries the chosen part and state 2, has CreatedBy
        // 1, and is for AMC.
        Assert.Equal(("Open", 1, st.cat, st.make, st.model, 2, 1, "AMC"), ((string)r["PRStatus"], (int)r["StatusReason"], (int)r["Category"], (string)r["Make"], (string)r["Model"], (int)r["State"], (int)r["CreatedBy"], (string)r["RequiredFor"]));
    }

    [Fact]
    public void SearchRequestsAndOpenOne()
    {
        string s = Sfx(), t = "T" + s;
        var (login, uid) = User(1);
        // a, c and d belong to the new user. other shares a's ticket number but has a different
        // creator.
        long a = Pr(t, "Open", 1, createdBy: uid), c = Pr(t, "Closed", 10, createdBy: uid), d = Pr("U" + s, "Open", 1, createdBy: uid), other = Pr(t, "Open", 1, createdBy: 5);
        // A requestor sees only the requests he created; other roles see all.
        var b = Browser.SignIn(login, login).Get("Request/FrmPartRequestSearch.aspx");
        Assert.Equal(S(a, c, d), Ids(b));
        // The filters combine. Status alone gives a and d, the ticket alone gives a and c (an
        // empty status means any), and both together give c.
        Assert.Equal(S(a, d), Ids(b.Click("BtnSearch", ("ddlReqStatus", "Open"))));
        Assert.Equal(S(a, c), Ids(b.Click("BtnSearch", ("TxtSRNO", t), ("ddlReqStatus", ""))));
        Assert.Equal(S(c), Ids(b.Click("BtnSearch", ("TxtSRNO", t), ("ddlReqStatus", "Closed"))));
        // Admin, with the same ticket, also sees other.
        Assert.Equal(S(a, c, other), Ids(Browser.SignIn("admin", "admin").Get("Request/FrmPartRequestSearch.aspx").Click("BtnSearch", ("TxtSRNO", t))));
        b.PostBack("gvlist", "Select$0");
        // The last search left only c, so Select$0 opens it, and a Closed request offers no
        // Update.
        Assert.Equal((c.ToString(), t, "Closed"), (b.Val("txtPRID"), b.Val("txtDSMID"), b.Val("txtStatus")));
        Assert.False(b.Has("btnUpdate"));
    }

    [Fact]
    public void DetailsShowRequestAndCaseLogs()
    {
        string t = "T" + Sfx();
        long id = Pr(t, "Open", 1, asset: "AX" + t);
        var b = Open(Browser.SignIn("store", "store"), t);
        // The selected reason is read from the markup of the list's selected option.
        Assert.Equal((id.ToString(), "Cust", "Printer", "Gujarat", "DAddr", "SAX" + t, "AX" + t, "Open", "1"), (b.Val("txtPRID"), b.Val("txtCustomer"), b.Val("txtCat"),
            b.Val("TxtState"), b.Val("txtDispachAddress"), b.Val("txtASerialNo"), b.Val("txtAAssetCode"), b.Val("txtStatus"), b.Find("ddlStatusReason").QuerySelector("[selected]").GetAttribute("value")));
        // lnkNewLog opens the log form before it can be filled.
        b.PostBack("lnkNewLog", "");
        b.Click("btnAddCaseLog", ("ddltype", "Call"), ("txtTitle", "Title " + t), ("txtDescription", "Desc"), ("txtNextStep", "Next"));
        var log = Db.Rows("SELECT * FROM PartRequestLogDetails WHERE PartRequestID = @p0", id).Single();
        // The log records its author as Store, not as the login name.
        Assert.Equal("Store", log["CreatedBy"]);
        Assert.Contains("Title " + t, b.Grid("gvList")[1]);
        b.PostBack("gvList", "Select$0");
        // Selecting a log does not navigate. It emits script that opens CaseLog.aspx for that log,
        // so the test loads that page itself.
        Assert.Contains("window.open('CaseLog.aspx?ReqType=Part&Case=" + log["PRLogID"] + "'", b.Html);
        b.Get("Request/CaseLog.aspx?ReqType=Part&Case=" + log["PRLogID"]);
        Assert.Equal(("Call", "Title " + t, "Desc", "Next"), (b.Text("lblType"), b.Text("lblTitle"), b.Text("lblDescription"), b.Text("lblNextStep")));
    }

    [Fact]
    public void StatusMovesAlongTransitionMap()
    {
        var st = Stock(1);
        string t = "T" + Sfx(), a = st.assets[0];
        long id = Pr(t, "Open", 1, st.cat);
        // An Open request at reason 1 offers 2 or 3; On-Hold leads back only to 1. The item stays
        // Available until reason 3.
        var b = Step(Open(Browser.SignIn("store", "store"), t), t, "2,3", "2");
        Assert.Equal(("On-Hold", 2, "Available"), St(t, a));
        b = Step(b, t, "1", "1");
        // Save with the prompt, or with reason 3 and no item picked, is stopped by the validators and stores nothing.
        b.Click("btnUpdate").Click("btnSave");
        Assert.DoesNotContain("display:none", b.Find("RequiredFieldValidator9").GetAttribute("style"));
        b.Change("ddlStatusReason", "3").Click("btnSave");
        Assert.DoesNotContain("display:none", b.Find("RequiredFieldValidator6").GetAttribute("style"));
        Assert.Equal(("Open", 1, "Available"), St(t, a));
        // Picking the item's row with reason 3 assigns the item and records its asset and serial
        // on the request. It also sets faulty collection and stores an approval time.
        b = Step(Open(b, t), t, "2,3", "3", x => x.PostBack("gvitems", "Select$0"));
        var r = Row(t);
        Assert.Equal(("Open", 3, "Assigned"), St(t, a));
        Assert.Equal((a, "S" + a, true), (r["AssetCode"], r["SerialNo"], r["FaultyCollection"]));
        Assert.NotNull(r["ApprovedOn"]);
        // From here each move offers the next choices: 3 goes to 4 (Testing), 4 to 5 or 6 (6 is
        // Tested-OK), 6 to 7 with the dispatch details, 7 to 8 (Dispatched), and 8 to 9 or 10.
        b = Step(b, t, "4", "4");
        Assert.Equal(("Open", 4, "Testing"), St(t, a));
        b = Step(b, t, "5,6", "6");
        Assert.Equal(("Open", 6, "Tested-OK"), St(t, a));
        b = Step(b, t, "7", "7", null, Dispatch);
        // Reason 7 writes one OUT entry against the ticket, with its challan file named
        // IO_ID-request id, and a DCreceipt serial starting DC.
        var io = Db.Rows("SELECT * FROM InOutRegister WHERE PartRequestID = @p0", id).Single();
        Assert.Equal(("OUT", t, a, "D123", new DateTime(2030, 1, 2, 10, 0, 0), $"{io["IO_ID"]}-{id}.pdf"),
            (io["IO_Type"], io["IO_Against"], io["Product_AssetCode"], io["Delivery_Proof_No"], io["ETD"], io["DC_FileName"]));
        Assert.StartsWith("DC", (string)Db.Scalar("SELECT DcSerialNo FROM DCreceipt WHERE IO_ID = @p0 AND PartRequestID = @p1", io["IO_ID"], id));
        b = Step(b, t, "8", "8");
        // Reason 8 marks the item Dispatched, sets DispatchedOn and raises one collection request,
        // since faulty collection was set at reason 3.
        Assert.Equal((("Open", 8, "Dispatched"), 1L), (St(t, a), Collections(id)));
        Assert.NotNull(Row(t)["DispatchedOn"]);
        // Reason 10 closes the request, marks the item Delivered, and stores the receiver and the
        // actual time on the same single in-out row.
        Step(b, t, "9,10", "10", null, ("txtReceiverName", "Ravi"), ("txtReceiverContact", "999"), ("txtActualDate", "2030-01-03"), ("ddlActualTime", "14:00"));
        io = Db.Rows("SELECT * FROM InOutRegister WHERE PartRequestID = @p0", id).Single();
        Assert.Equal(("Closed", 10, "Delivered"), St(t, a));
        Assert.Equal(("Ravi", new DateTime(2030, 1, 3, 14, 0, 0)), (io["RecieverName"], io["ATD"]));
    }

    [Fact]
    public void RepairAndFaultyBranches()
    {
        // There are three items, one per request. Each request starts at the reason its branch
        // leaves from: 4, 8 and 7.
        var st = Stock(3);
        string t = "T" + Sfx(), u = "U" + Sfx(), v = "V" + Sfx();
        Pr(t, "Open", 4, st.cat, st.assets[0]);
        long pu = Pr(u, "Open", 8, st.cat, st.assets[1]), pv = Pr(v, "Open", 7, st.cat, st.assets[2]);
        // The trc login moves t from 4 to 5, which closes it and puts the item in Repair.
        var b = Step(Open(Browser.SignIn("trc", "trc"), t), t, "5,6", "5");
        Assert.Equal(("Closed", 5, "Repair"), St(t, st.assets[0]));
        b.Click("btnUpdate");
        // A request closed at 5 offers only reason 1.
        Assert.Equal(new[] { "1" }, Options(b, "ddlStatusReason").Skip(1));
        // u moves from 8 to 9, which closes it and marks the item Faulty.
        Step(Open(b, u), u, "9,10", "9");
        Assert.Equal(("Closed", 9, "Faulty"), St(u, st.assets[1]));
        // Dispatch adds a collection request only where faulty collection was set.
        Step(Open(b, v), v, "8", "8");
        Assert.Equal((1L, 0L), (Collections(pu), Collections(pv)));
    }

    [Fact]
    public void DeliveryChallanDownloaded()
    {
        var st = Stock(1);
        string t = "T" + Sfx();
        Pr(t, "Open", 6, st.cat, st.assets[0]);
        var b = Open(Browser.SignIn("store", "store"), t);
        // Choosing 7 fills the asset code from the request. The PDF button is absent at 7 and
        // after saving, and appears only once reason 8 is picked.
        b.Click("btnUpdate").Change("ddlStatusReason", "7");
        Assert.Equal(st.assets[0], b.Val("txtDisAssetCode"));
        Assert.False(b.Has("btnPDF"));
        b.Click("btnSave", Dispatch);
        Assert.False(Open(b, t).Has("btnPDF"));
        string pdf = b.Click("btnUpdate").Change("ddlStatusReason", "8").Click("btnPDF").Pdf;
        Assert.Equal("application/pdf", b.Response.Content.Headers.ContentType.MediaType);
        // Checks the header and the end-of-file marker of a PDF.
        Assert.StartsWith("%PDF-", pdf);
        Assert.EndsWith("%%EOF\n", pdf);
        Assert.Contains("(IO_Against: " + t + ")", pdf);
        Assert.Contains("(Product_AssetCode: " + st.assets[0] + ")", pdf);
    }

    [Fact]
    public void AllocationOffersAvailableItemsAndSearchListsEachItemOnce()
    {
        var st = Stock(2);
        string s = Sfx(), gone = st.assets[0];
        // gone is marked Delivered and tied to two closed requests, while asset 1 stays Available.
        Db.Insert("UPDATE Product_Items SET ItemStatus = 'Delivered' WHERE AssetCode = @p0", gone);
        Pr("O" + s, "Closed", 10, st.cat, gone);
        long latest = Pr("D" + s, "Closed", 10, st.cat, gone);
        Pr("T" + s, "Open", 1, st.cat);
        var b = Open(Browser.SignIn("store", "store"), "T" + s).Click("btnUpdate").Change("ddlStatusReason", "3");
        // Allocation at reason 3 offers only the available item.
        Assert.Equal(new[] { st.assets[1] }, b.Grid("gvitems").Skip(1).Select(r => r[3]));
        b.Get("SupplyChain/Item/FrmItemSearch.aspx").Change("ddlCategory", st.cat.ToString()).Change("ddlStocks", st.pid.ToString());
        var rows = b.Click("BtnSearch", ("ddlWarehouse", st.wh.ToString())).Grid("gvlist").Skip(1).ToList();
        // The item search shows gone once despite its two requests, and selecting it opens the
        // later request, latest.
        Assert.Equal(new[] { gone, st.assets[1] }, rows.Select(r => r[3]).Order());
        b.PostBack("gvlist", "Select$" + rows.FindIndex(r => r[3] == gone));
        Assert.Equal(latest.ToString(), b.Val("txtPRID"));
    }

    /// <summary>In chromium: after a ticket lookup, Submit with no part category is stopped by the make and model validators.</summary>
    [Fact]
    public async Task SubmitWithoutCategoryIsStoppedByMakeAndModelValidators()
    {
        string t = Ticket();
        using var ch = await Chromium.SignIn("requestor", "requestor", "Request/FrmPartRequest.aspx");
        await ch.Do($"f('txtDSMID').value = '{t}'; f('txtDSMID').onchange()", "f('txtState').value == 'Gujarat'");
        // Clicks Submit with no part category, waits 1.5 seconds, then reports both validators'
        // display style and the path.
        var r = await ch.Eval("""
            (async () => {
              f('BtnSubmit').click();
              await new Promise(done => setTimeout(done, 1500));
              return [f('RequiredFieldValidator3').style.display, f('RequiredFieldValidator5').style.display, location.pathname].join('|');
            })()
            """);
        // inline means both validators show, and the unchanged path means the page did not move
        // on.
        Assert.Equal("inline|inline|/Request/FrmPartRequest.aspx", r);
        // No request was stored for the ticket.
        Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM PartRequest WHERE BELDAVIKTicketID = @p0", t));
    }

    [Fact]
    public void PartRequestListOpensRequest()
    {
        string t = "T" + Sfx();
        long id = Pr(t, "Open", 1);
        var b = Browser.SignIn("scm", "scm").Get("Request/FrmPartRequestList.aspx");
        // Row finds t in the list, and its index is the Select$ argument.
        b.PostBack("gvlist", "Select$" + b.Row("gvlist", t));
        Assert.Equal((id.ToString(), t), (b.Val("txtPRID"), b.Val("txtDSMID")));
    }

    [Fact]
    public void StatusListsShowTheirRows()
    {
        string s = Sfx(), t = Ticket(4);
        // One request per list: a faulty one at reason 8 for collections, an On-Hold one for
        // purchase, and one at reason 4 for testing. Ticket t has status 4.
        Pr("C" + s, "Open", 8, faulty: true);
        Pr("P" + s, "On-Hold", 2);
        Pr("R" + s, "Open", 4);
        // The standby row takes its TicketID from the ticket found by its number.
        Db.Insert("INSERT INTO TicketStandbyProvideds (TSPID, TicketID, AssetSerialNo) SELECT @p0, TicketID, @p1 FROM ServiceTickets WHERE BELDAVIKTicketID = @p2", Id(), "SN" + s, t);
        var b = Browser.SignIn("admin", "admin");
        Assert.Contains(b.Get("Request/FrmCollectionRequest.aspx").Grid("gvList"), r => r.Contains("C" + s) && r.Contains("Dispatched"));
        Assert.Contains(b.Get("Request/PurchaseRequest.aspx").Grid("gvList"), r => r.Contains("P" + s) && r.Contains("Pending Purchase"));
        Assert.DoesNotContain(b.Grid("gvList"), r => r.Contains("R" + s));
        Assert.Contains(b.Get("Request/TRCRequest.aspx").Grid("gvList"), r => r.Contains("R" + s) && r.Contains("Sent for Testing"));
        // The standby list shows the ticket with the standby serial and the sub-category name.
        Assert.Contains(b.Get("Request/FrmStandbyRequest.aspx").Grid("gvlist"), r => r.Contains(t) && r.Contains("SN" + s) && r.Contains("Sub " + t[1..]));
    }
}
