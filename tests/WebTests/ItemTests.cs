using System.Text;

namespace WebTests;

public class ItemTests
{
    const string I = "SupplyChain/Item/";
    static string Sfx() => Guid.NewGuid().ToString("N")[..8];
    // Lists with no selected option go back as a browser sends them: the first option, or nothing when empty.
    static (string, string)[] Def(Browser b, params (string, string)[] f) => b.Page.QuerySelectorAll("select").Where(e => e.QuerySelector("option[selected]") == null)
        .Select(e => (e.Id, e.QuerySelector("option")?.GetAttribute("value"))).Concat(f).ToArray();
    static Browser Click(Browser b, string id, params (string, string)[] f) => b.Click(id, Def(b, f));
    static Browser Change(Browser b, string id, string v, params (string, string)[] f) => b.Change(id, v, Def(b, f));
    static Browser Select(Browser b, int row) => b.PostBack("ctl00$MainContent$gvlist", "Select$" + row, Def(b));
    static string Val(Browser b, string id) => b.Find(id).GetAttribute("value");
    static string Pdf(Browser b) => Encoding.Latin1.GetString(b.Body);
    static string J(params object[] v) => string.Join("|", v.Select(o => o is DateTime d ? d.ToString("yyyy-MM-dd") : o));

    static long Wh(string name, int state = 1) => Db.Insert("INSERT INTO WareHouse (WareHouseName, State) VALUES (@p0, @p1)", name, state);
    static long Prod(string name, int cat = 1) =>
        Db.Insert("INSERT INTO Product_Master (ProductName, Category, Make_Brand, Model_Type) VALUES (@p0, @p1, 'Dell', @p0)", name, cat);
    static long Item(long pid, long wh, string sn, string asset = null, string status = "Available") =>
        Db.Insert("INSERT INTO Product_Items (ProductID, Warehouse, SerialNumber, AssetCode, PartNumber, SellingPrice, Supplier, ItemStatus) VALUES (@p0, @p1, @p2, @p3, @p4, 99.5, 'Acme', @p5)",
            pid, wh, sn, asset, "PN" + sn, status);
    static long Pr(string s, string asset = null) =>
        Db.Insert("INSERT INTO PartRequest (PRStatus, StatusReason, RequiredFor, Category, SubCategory, Make, Model, Customer, Client, DispatchLocation, State, AssetCode, CreatedOn) " +
            "VALUES ('Open', 3, 'AMC', 1, 'Sub', 'Dell', @p0, @p1, 'Client', 'Pune', 1, @p2, NOW())", "M" + s, "Cust " + s, asset);

    [Fact]
    public void AddItemsToWarehouseStock()
    {
        string s = Sfx();
        long wh = Wh("WH " + s), pid = Prod("P " + s);
        var b = Browser.SignIn("store", "store").Get(I + "FrmItem.aspx");
        Change(b, "ddlState", "1");
        Change(b, "ddlCategory", "1", ("ddlWarehouse", wh.ToString()));
        Change(b, "TxtInvDt", "03/15/2024", ("ddlStocks", pid.ToString()), ("txtWarrantyMonths", "6"));
        Assert.Equal("09/14/2024", Val(b, "TxtWarExpDt"));
        Click(b, "BtnCreate", ("ddlPurchaseType", "Rental"), ("TxtSrNo", "XY" + s), ("TxtSupplier", "Acme Ltd"), ("TxtPONO", "PO" + s),
            ("txtCostPrice", "100.5"), ("txtSellingPrice", "120"));
        Assert.EndsWith("/FrmItemSearch.aspx", b.Url.AbsolutePath);
        var it = Db.Rows("SELECT * FROM Product_Items WHERE ProductID = @p0", pid).Single();
        Assert.Equal($"15/03/2024-R-06-{s}-Acme", it["AssetCode"]);
        Assert.Equal(J("2024-03-15", "2024-09-14", wh, "Available", "100.50", "06"),
            J(it["PurchaseDate"], it["ExpiryDate"], it["Warehouse"], it["ItemStatus"], it["CostPrice"], it["WarantyInMonths"]));
        Assert.Equal(Db.Scalar("SELECT UserID FROM SystemUsers WHERE LoginID = 'store'").ToString(), it["Created_By"]);
    }

    [Fact]
    public void AddItemWarnsOfAKnownSerialNumber()
    {
        string s = Sfx();
        Item(Prod("P " + s), Wh("WH " + s), "SN" + s);
        var b = Browser.SignIn("store", "store").Get(I + "FrmItem.aspx");
        Change(b, "TxtSrNo", "SN" + s);
        Assert.Equal("The entered Product Serial Number already exist !", b.Text("lblmessage"));
        Change(b, "TxtSrNo", "NEW" + s);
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
        Change(b, "ddlCategory", "2");
        Change(b, "ddlStocks", p.ToString());
        var whs = b.Find("ddlWarehouse").QuerySelectorAll("option").Select(o => o.TextContent).ToList();
        Assert.Equal(new[] { "WH1 " + s, "WH2 " + s }, whs.Where(t => t.EndsWith(s)).Order());
        Click(b, "BtnSearch", ("ddlWarehouse", w1.ToString()));
        var rows = b.Grid("gvlist").Skip(1).ToList();
        Assert.Equal(new[] { "A" + s, "B" + s }, rows.Select(r => r[4]).Order());
        Select(b, rows.FindIndex(r => r[4] == "B" + s));
        Assert.EndsWith("/Request/FrmPartRequestDetails.aspx", b.Url.AbsolutePath);
        Assert.Equal(pr.ToString(), Val(b, "txtPRID"));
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
        Assert.DoesNotContain("Select$", b.Html);
        Click(b, "BtnSearch", ("TxtSerial", "SW" + s));
        var rows = b.Grid("gvlist").Skip(1).ToList();
        Assert.Equal(new[] { "SW" + s + "1", "X" + s + "SW" + s + "2" }, rows.Select(r => r[0]).Order());
        Assert.All(rows, r => Assert.Equal(J("P " + s, "WH " + s, "Select"), J(r[1], r[2], r[3])));
        Select(b, 0);
        Assert.EndsWith("/Request/FinalTest.aspx", b.Url.AbsolutePath);
    }

    [Fact]
    public void InwardEntryAddsAnItemAgainstAPartRequest()
    {
        string s = Sfx();
        long wh = Wh("WH " + s), pid = Prod("P " + s), pr = Pr(s);
        Item(pid, wh, "OLD" + s);
        var b = Browser.SignIn("store", "store").Get(I + "StockInward.aspx");
        Change(b, "txtAgainst", pr.ToString());
        Assert.Equal($"1 / Sub / Dell / M{s}", Val(b, "txtSupplier"));
        Change(b, "txtWarMonths", "12", ("txtPurchaseDate", "2024-03-15"));
        Click(b, "btnSave", ("ddlPurchaseType", "Purchase"), ("ddlReason", "Repair"), ("ddlWarehouse", wh.ToString()), ("ddlProduct", pid.ToString()),
            ("txtSN", "IN" + s), ("txtPart", "PT" + s), ("txtCostPrice", "10"), ("txtSellingPrice", "12"), ("txtNote", "note " + s));
        var io = Db.Rows("SELECT * FROM InOutRegister WHERE IO_Note = @p0", "note " + s).Single();
        Assert.Equal(J("IN", "Repair", pr, pr), J(io["IO_Type"], io["IO_ReasonType"], io["IO_Against"], io["PartRequestID"]));
        var it = Db.Rows("SELECT * FROM Product_Items WHERE SerialNumber = @p0", "IN" + s).Single();
        Assert.Equal($"{pid}/2/{DateTime.Now:yyyy'/'MM'/'dd}", it["AssetCode"]);
        Assert.Equal(J("2024-03-15", "2025-03-14", "Available", wh), J(it["PurchaseDate"], it["ExpiryDate"], it["ItemStatus"], it["Warehouse"]));
        Assert.Contains(b.Grid("gvlist"), r => r[0] == io["IO_ID"].ToString() && r[4] == pr.ToString() && r[8] == "M" + s);
    }

    [Fact]
    public void OutwardEntryDispatchesTheItemWithItsDeliveryChallan()
    {
        string s = Sfx();
        long wh = Wh("WH " + s), item = Item(Prod("P " + s), wh, "SN" + s, "AC" + s), pr = Pr(s);
        var b = Browser.SignIn("store", "store").Get(I + "StockOutward.aspx");
        Change(b, "txtAgainst", pr.ToString());
        Assert.Equal("Cust " + s, Val(b, "txtCustomer"));
        Change(b, "txtAssetCode", "AC" + s);
        Assert.Equal(J(item, "PNSN" + s, "WH " + s), J(Val(b, "txtItemID"), Val(b, "txtPartNo"), Val(b, "txtWarehouse")));
        Click(b, "btnSave", ("ddlReason", "Part Request"), ("ddlDeliveryType", "Courier"), ("txtDeliveryBy", "Bluedart"), ("ddlProofType", "Docket"),
            ("txtProofNo", "D" + s), ("txtNote", "out " + s));
        var io = Db.Rows("SELECT * FROM InOutRegister WHERE IO_Note = @p0", "out " + s).Single();
        Assert.Equal(J("OUT", pr, "AC" + s, "SN" + s, "WH " + s, io["IO_ID"] + ".pdf"),
            J(io["IO_Type"], io["PartRequestID"], io["Product_AssetCode"], io["Product_SerialNo"], io["Warehouse"], io["DC_FileName"]));
        Assert.Equal("Dispatched", Db.Scalar("SELECT ItemStatus FROM Product_Items WHERE ItemID = @p0", item));
        Assert.Equal("application/pdf", b.Response.Content.Headers.ContentType.MediaType);
        foreach (var t in new[] { "Delivery Challan", $"IO_ID: {io["IO_ID"]}", "Product_AssetCode: AC" + s, "Delivery_Proof_No: D" + s })
            Assert.Contains($"({t})", Pdf(b));
        var dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "BELDAVIK.slnx"))) dir = Path.GetDirectoryName(dir);
        Assert.Equal(b.Body, File.ReadAllBytes(Path.Combine(dir, "003_BELDAVIKInventoryManagementPrese/src/PDF Files", io["IO_ID"] + ".pdf")));
    }

    [Fact]
    public void ChallanButtonPrintsTheLatestOutwardEntryOfThePartRequest()
    {
        string s = Sfx();
        long pr = Pr(s);
        const string sql = "INSERT INTO InOutRegister (IO_Type, PartRequestID, IO_Note, CreatedDate) VALUES (@p0, @p1, @p2, NOW())";
        Db.Insert(sql, "OUT", pr, "first " + s);
        long last = Db.Insert(sql, "OUT", pr, "last " + s);
        Db.Insert(sql, "IN", pr, "in " + s);
        var b = Browser.SignIn("store", "store").Get(I + "StockOutward.aspx");
        Click(b, "btnReport", ("txtAgainst", pr.ToString()));
        Assert.Contains($"(IO_ID: {last})", Pdf(b));
        Assert.Contains($"(IO_Note: last {s})", Pdf(b));
    }

    [Fact]
    public void StockByStateWarehouseAndProductWithTotals()
    {
        string s = Sfx();
        long wh = Wh("WH " + s, 8), p = Prod("A " + s), q = Prod("B " + s);
        Item(p, wh, "A1" + s);
        Item(p, wh, "A2" + s, null, "Dispatched");
        Item(q, wh, "B1" + s);
        var b = Browser.SignIn("scm", "scm").Get(I + "Test5.aspx");
        Change(b, "ddlState", "8");
        Change(b, "ddlWarehouse", wh.ToString());
        var ps = b.Find("ddlStocks").QuerySelectorAll("option").Select(o => o.TextContent).ToList();
        Assert.Equal(J("Select Product", "All", "A " + s, "B " + s), J(ps.Take(2).Concat(ps.Skip(2).Order()).ToArray()));
        Click(b, "Button1", ("ddlStocks", "All"));
        var rows = b.Grid("gvlist").Skip(1).Select(r => string.Join("|", r.Skip(1))).ToList();
        Assert.Equal(new[] { $"{wh}|WH {s}|A {s}|2|1", $"{wh}|B {s}|1|1", $"{wh}|ProductWise Total|3|2", "0|WarehouseWise Total|ProductWise Total|3|2" }, rows);
        Select(b, 0);
        Assert.EndsWith("/Request/FinalTest.aspx", b.Url.AbsolutePath);
    }
}
