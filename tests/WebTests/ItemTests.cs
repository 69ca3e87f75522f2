/*
 * Exercises the store pages for items. It covers adding stock, the known-serial warning, searches
 * by category, product, warehouse or serial, inward and outward entries against a part request,
 * the delivery challan PDF, and the stock report by warehouse. Each test signs in and fills a form
 * through Change and Click postbacks, in the order the cascading lists need. It then checks both
 * the page and the rows written to Product_Items and InOutRegister. J joins several columns so
 * they compare in one assertion, and Pr makes part requests whose model and customer carry the
 * test's suffix.
 */
namespace WebTests;

[Collection("MaxId")]
public class ItemTests
{
    const string I = "SupplyChain/Item/";
    /// <summary>
    /// DateTime values are cut to yyyy-MM-dd so that database dates compare with plain strings;
    /// other values use ToString, and null joins as empty.
    /// </summary>
    static string J(params object[] v) => string.Join("|", v.Select(o => o is DateTime d ? d.ToString("yyyy-MM-dd") : o));
    /// <summary>
    /// The request code is null, the reason and category are fixed, and the returned id is what
    /// details pages show in txtPRID.
    /// </summary>
    static long Pr(string s, string asset = null) => TestData.Pr(null, reason: 3, cat: 1, asset: asset, model: "M" + s, customer: "Cust " + s);

    [Fact]
    public void AddItemsToWarehouseStock()
    {
        string s = Sfx();
        long wh = Wh("WH " + s), pid = Prod("P " + s);
        var b = Browser.SignIn("store", "store").Get(I + "FrmItem.aspx");
        // No product chosen yet: nothing is saved and the form stays.
        Assert.True(b.Click("BtnCreate", ("TxtSrNo", "XY" + s)).Has("ddlStocks"));
        Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM Product_Items WHERE SerialNumber = @p0", "XY" + s));
        // A fresh sign-in loads an empty form for the real entry.
        b = Browser.SignIn("store", "store").Get(I + "FrmItem.aspx");
        // Each Change posts back. State comes first, then category with warehouse, and last the
        // invoice date together with product and warranty months, so the expiry can be worked out.
        b.Change("ddlState", "1");
        b.Change("ddlCategory", "1", ("ddlWarehouse", wh.ToString()));
        b.Change("TxtInvDt", "03/15/2024", ("ddlStocks", pid.ToString()), ("txtWarrantyMonths", "6"));
        // 15 March plus six months, less one day, gives 14 September.
        Assert.Equal("09/14/2024", b.Val("TxtWarExpDt"));
        b.Click("BtnCreate", ("ddlPurchaseType", "Rental"), ("TxtSrNo", "XY" + s), ("TxtSupplier", "Acme Ltd"), ("TxtPONO", "PO" + s),
            ("txtCostPrice", "100.5"), ("txtSellingPrice", "120"));
        Assert.EndsWith("/FrmItemSearch.aspx", b.Url.AbsolutePath);
        var it = Db.Rows("SELECT * FROM Product_Items WHERE ProductID = @p0", pid).Single();
        // The asset code starts with the invoice date in day-first form, then R with the Rental
        // type, the warranty months padded to 06, and the supplier's first word.
        Assert.Equal($"15/03/2024-R-06-{s}-Acme", it["AssetCode"]);
        // The cost of 100.5 comes back with two decimals, and the item starts Available in the
        // chosen warehouse.
        Assert.Equal(J("2024-03-15", "2024-09-14", wh, "Available", "100.50", "06"),
            J(it["PurchaseDate"], it["ExpiryDate"], it["Warehouse"], it["ItemStatus"], it["CostPrice"], it["WarantyInMonths"]));
        // Created_By holds the user id of the store login.
        Assert.Equal(Db.Scalar("SELECT UserID FROM SystemUsers WHERE LoginID = 'store'").ToString(), it["Created_By"]);
    }

    [Fact]
    public void AddItemWarnsOfAKnownSerialNumber()
    {
        string s = Sfx();
        Item(Prod("P " + s), Wh("WH " + s), "SN" + s);
        var b = Browser.SignIn("store", "store").Get(I + "FrmItem.aspx");
        b.Change("TxtSrNo", "SN" + s);
        // Typing a serial already in Product_Items posts back and shows the warning; a new serial
        // clears it.
        Assert.Equal("The entered Product Serial Number already exist !", b.Text("lblmessage"));
        b.Change("TxtSrNo", "NEW" + s);
        Assert.Equal("", b.Text("lblmessage"));
    }

    [Fact]
    public void SearchItemsByCategoryProductAndWarehouseAndOpenOne()
    {
        string s = Sfx();
        long w1 = Wh("WH1 " + s), w2 = Wh("WH2 " + s), w3 = Wh("WH3 " + s), p = Prod("P " + s, 2), q = Prod("Q " + s, 2);
        Item(p, w1, "A" + s);
        Item(p, w1, "B" + s, "AC" + s, "Assigned");
        Item(p, w2, "C" + s);
        Item(q, w3, "D" + s);
        long pr = Pr(s, "AC" + s);
        var b = Browser.SignIn("store", "store").Get(I + "FrmItemSearch.aspx");
        b.Change("ddlCategory", "2");
        b.Change("ddlStocks", p.ToString());
        // With product p chosen, the warehouse list offers only WH1 and WH2, which hold p; WH3
        // holds only q.
        var whs = b.Options("ddlWarehouse");
        Assert.Equal(new[] { "WH1 " + s, "WH2 " + s }, whs.Where(t => t.EndsWith(s)).Order());
        b.Click("BtnSearch", ("ddlWarehouse", w1.ToString()));
        var rows = b.Grid("gvlist").Skip(1).ToList();
        // Both WH1 items are listed whatever their status, though B is Assigned.
        Assert.Equal(new[] { "A" + s, "B" + s }, rows.Select(r => r[4]).Order());
        // B's asset code is on part request pr, so selecting B opens that request's details.
        b.PostBack("gvlist", "Select$" + rows.FindIndex(r => r[4] == "B" + s));
        Assert.EndsWith("/Request/FrmPartRequestDetails.aspx", b.Url.AbsolutePath);
        Assert.Equal(pr.ToString(), b.Val("txtPRID"));
    }

    [Fact]
    public void FindItemsBySerialNumber()
    {
        string s = Sfx();
        long wh = Wh("WH " + s), p = Prod("P " + s);
        Item(p, wh, "SW" + s + "1");
        Item(p, wh, "X" + s + "SW" + s + "2");
        Item(p, wh, "ZZ" + s);
        var b = Browser.SignIn("store", "store").Get(I + "SerialWiseProduct.aspx");
        // Before a search the grid has no Select$ links.
        Assert.DoesNotContain("Select$", b.Html);
        b.Click("BtnSearch", ("TxtSerial", "SW" + s));
        var rows = b.Grid("gvlist").Skip(1).ToList();
        // The serial search matches anywhere in the serial, so the X…SW…2 item is found and ZZ is
        // not.
        Assert.Equal(new[] { "SW" + s + "1", "X" + s + "SW" + s + "2" }, rows.Select(r => r[0]).Order());
        Assert.All(rows, r => Assert.Equal(J("P " + s, "WH " + s, "Select"), J(r[1], r[2], r[3])));
    }

    [Fact]
    public void SelectedRowOpensItsProductsItemsInItsWarehouse()
    {
        string s = Sfx();
        long w1 = Wh("WH1 " + s), w2 = Wh("WH2 " + s), p = Prod("P " + s), q = Prod("Q " + s);
        Item(p, w1, "SD" + s + "1");
        Item(p, w1, "X" + s + "2", null, "Dispatched");
        Item(p, w2, "SD" + s + "3");
        Item(q, w1, "SD" + s + "4");
        var b = Browser.SignIn("store", "store").Get(I + "Test2.aspx");
        Assert.False(b.Has("gvlist"));
        // Selecting the found row lists every item of that product in that warehouse. For serial 1
        // this includes the dispatched X item, whose serial does not match the search. For serial
        // 3 it is only the WH2 item. q's item never appears.
        foreach (var (serial, expected) in new[] { ("1", new[] { "SD" + s + "1", "X" + s + "2" }), ("3", new[] { "SD" + s + "3" }) })
        {
            b.Get(I + "SerialWiseProduct.aspx").Click("BtnSearch", ("TxtSerial", "SD" + s + serial));
            b.PostBack("gvlist", "Select$0");
            Assert.EndsWith("/SupplyChain/Item/Test2.aspx", b.Url.AbsolutePath);
            Assert.Equal(expected, b.Grid("gvlist").Skip(1).Select(r => r[3]).Order());
        }
    }

    [Fact]
    public void InwardEntryAddsAnItemAgainstAPartRequest()
    {
        string s = Sfx();
        long wh = Wh("WH " + s), pid = Prod("P " + s), pr = Pr(s);
        Item(pid, wh, "OLD" + s);
        var b = Browser.SignIn("store", "store").Get(I + "StockInward.aspx");
        // Looking up the request fills the supplier box from the request's details, ending with
        // its model.
        b.Change("txtAgainst", pr.ToString());
        Assert.Equal($"1 / Sub / Dell / M{s}", b.Val("txtSupplier"));
        // Twelve months from 15 March 2024 gives an expiry of 14 March 2025.
        b.Change("txtWarMonths", "12", ("txtPurchaseDate", "2024-03-15"));
        b.Click("btnSave", ("ddlPurchaseType", "Purchase"), ("ddlReason", "Repair"), ("ddlWarehouse", wh.ToString()), ("ddlProduct", pid.ToString()),
            ("txtSN", "IN" + s), ("txtPart", "PT" + s), ("txtCostPrice", "10"), ("txtSellingPrice", "12"), ("txtNote", "note " + s));
        var io = Db.Rows("SELECT * FROM InOutRegister WHERE IO_Note = @p0", "note " + s).Single();
        // One IN row for Repair is written, with the request id in both IO_Against and
        // PartRequestID.
        Assert.Equal(J("IN", "Repair", pr, pr), J(io["IO_Type"], io["IO_ReasonType"], io["IO_Against"], io["PartRequestID"]));
        var it = Db.Rows("SELECT * FROM Product_Items WHERE SerialNumber = @p0", "IN" + s).Single();
        // The asset code is the product id, 2, and today's date, so this check depends on the
        // clock.
        Assert.Equal($"{pid}/2/{DateTime.Now:yyyy'/'MM'/'dd}", it["AssetCode"]);
        Assert.Equal(J("2024-03-15", "2025-03-14", "Available", wh), J(it["PurchaseDate"], it["ExpiryDate"], it["ItemStatus"], it["Warehouse"]));
        // The register grid shows the new entry, with the request id in column 4 and its model in
        // column 8.
        Assert.Contains(b.Grid("gvlist"), r => r[0] == io["IO_ID"].ToString() && r[4] == pr.ToString() && r[8] == "M" + s);
    }

    [Fact]
    public void OutwardEntryDispatchesTheItemWithItsDeliveryChallan()
    {
        string s = Sfx();
        long wh = Wh("WH " + s), item = Item(Prod("P " + s), wh, "SN" + s, "AC" + s), pr = Pr(s);
        var b = Browser.SignIn("store", "store").Get(I + "StockOutward.aspx");
        b.Change("txtAgainst", pr.ToString());
        // The request lookup fills the customer. The asset code lookup fills the item id, the part
        // number (PN plus the serial) and the warehouse name.
        Assert.Equal("Cust " + s, b.Val("txtCustomer"));
        b.Change("txtAssetCode", "AC" + s);
        Assert.Equal(J(item, "PNSN" + s, "WH " + s), J(b.Val("txtItemID"), b.Val("txtPartNo"), b.Val("txtWarehouse")));
        // An asset code that matches no item leaves no item to dispatch, and Save is refused.
        var save = new[] { ("ddlReason", "Part Request"), ("ddlDeliveryType", "Courier"), ("txtDeliveryBy", "Bluedart"), ("ddlProofType", "Docket"), ("txtProofNo", "D" + s), ("txtNote", "out " + s) };
        b.Change("txtAssetCode", "NONE" + s);
        // The ?? treats a missing value like an empty one.
        Assert.Equal("", b.Val("txtItemID") ?? "");
        b.Click("btnSave", save);
        Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM InOutRegister WHERE IO_Note = @p0", "out " + s));
        b.Change("txtAssetCode", "AC" + s);
        b.Click("btnSave", save);
        var io = Db.Rows("SELECT * FROM InOutRegister WHERE IO_Note = @p0", "out " + s).Single();
        // Saving writes one OUT row whose challan file is named after its IO_ID, and the item
        // turns Dispatched.
        Assert.Equal(J("OUT", pr, "AC" + s, "SN" + s, "WH " + s, io["IO_ID"] + ".pdf"),
            J(io["IO_Type"], io["PartRequestID"], io["Product_AssetCode"], io["Product_SerialNo"], io["Warehouse"], io["DC_FileName"]));
        Assert.Equal("Dispatched", Db.Scalar("SELECT ItemStatus FROM Product_Items WHERE ItemID = @p0", item));
        Assert.Equal("application/pdf", b.Response.Content.Headers.ContentType.MediaType);
        // The response is the challan itself. Text in a PDF sits inside parentheses, hence the
        // wrapped search strings.
        foreach (var t in new[] { "Delivery Challan", $"IO_ID: {io["IO_ID"]}", "Product_AssetCode: AC" + s, "Delivery_Proof_No: D" + s })
            Assert.Contains($"({t})", b.Pdf);
        // Walks up from the test output folder to the one holding the solution file, then compares
        // the served bytes with the file the site saved. If no folder up to the root holds that
        // file, Path.Combine gets null and throws.
        var dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "BELDAVIK.slnx"))) dir = Path.GetDirectoryName(dir);
        Assert.Equal(b.Body, File.ReadAllBytes(Path.Combine(dir, "BELDAVIK.InventoryManagement.Presentation/src/PDF Files", io["IO_ID"] + ".pdf")));
    }

    [Fact]
    public void ChallanButtonPrintsTheLatestOutwardEntryOfThePartRequest()
    {
        string s = Sfx();
        long pr = Pr(s);
        // Two OUT entries and a later IN entry for the same request: the challan must come from
        // the last OUT, not from the IN.
        const string sql = "INSERT INTO InOutRegister (IO_Type, PartRequestID, IO_Note, CreatedDate) VALUES (@p0, @p1, @p2, NOW())";
        Db.Insert(sql, "OUT", pr, "first " + s);
        long last = Db.Insert(sql, "OUT", pr, "last " + s);
        Db.Insert(sql, "IN", pr, "in " + s);
        var b = Browser.SignIn("store", "store").Get(I + "StockOutward.aspx");
        // An empty request number shows the required-field validator instead of a report.
        b.Click("btnReport", ("txtAgainst", ""));
        Assert.DoesNotContain("display:none", b.Find("RequiredFieldValidator4").GetAttribute("style") ?? "");
        // A request with no outward entries answers with HTML, and the page stays on screen.
        b.Click("btnReport", ("txtAgainst", Pr(s + "none").ToString()));
        Assert.Equal("text/html", b.Response.Content.Headers.ContentType.MediaType);
        Assert.True(b.Has("btnReport"));
        b.Click("btnReport", ("txtAgainst", pr.ToString()));
        Assert.Contains($"(IO_ID: {last})", b.Pdf);
    }

    [Fact]
    public void StockByStateWarehouseAndProductWithTotals()
    {
        string s = Sfx();
        // The warehouse is in state 8. A has two items, one of them dispatched, and B has one.
        long wh = Wh("WH " + s, 8), p = Prod("A " + s), q = Prod("B " + s);
        Item(p, wh, "A1" + s);
        Item(p, wh, "A2" + s, null, "Dispatched");
        Item(q, wh, "B1" + s);
        var b = Browser.SignIn("scm", "scm").Get(I + "Test5.aspx");
        b.Change("ddlState", "8");
        b.Change("ddlWarehouse", wh.ToString());
        var ps = b.Options("ddlStocks");
        // The first two options stay in place, and the products after them are sorted for
        // comparison.
        Assert.Equal(J("Select Product", "All", "A " + s, "B " + s), J(ps.Take(2).Concat(ps.Skip(2).Order()).ToArray()));
        b.Click("Button1", ("ddlStocks", "All"));
        var rows = b.Grid("gvlist").Skip(1).Select(r => string.Join("|", r.Skip(1))).ToList();
        // The rows, after their first cell, read as follows: A with 2 items and 1 available, B
        // with 1 and 1, the warehouse total of 3 and 2, and the grand total. The warehouse name
        // appears only on the first product row.
        Assert.Equal(new[] { $"{wh}|WH {s}|A {s}|2|1", $"{wh}|B {s}|1|1", $"{wh}|ProductWise Total|3|2", "0|WarehouseWise Total|ProductWise Total|3|2" }, rows);
        // Row 0 is A, so Test2 lists its two items, the dispatched one included.
        b.PostBack("gvlist", "Select$0");
        Assert.EndsWith("/SupplyChain/Item/Test2.aspx", b.Url.AbsolutePath);
        Assert.Equal(new[] { "A1" + s, "A2" + s }, b.Grid("gvlist").Skip(1).Select(r => r[3]).Order());
    }
}
