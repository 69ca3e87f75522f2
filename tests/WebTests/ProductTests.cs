namespace WebTests;

public class ProductTests
{
    const string P = "SupplyChain/Product/", W = "SupplyChain/Wearhouse/";
    static string Sfx() => Guid.NewGuid().ToString("N")[..8];
    static int Id() => Random.Shared.Next(100000, int.MaxValue);
    // Lists with no selected option go back as a browser sends them: the first option, or nothing when empty.
    static (string, string)[] Def(Browser b, params (string, string)[] f) => b.Page.QuerySelectorAll("select").Where(e => e.QuerySelector("option[selected]") == null)
        .Select(e => (e.Id, e.QuerySelector("option")?.GetAttribute("value"))).Concat(f).ToArray();
    static Browser Click(Browser b, string id, params (string, string)[] f) => b.Click(id, Def(b, f));
    static Browser Change(Browser b, string id, string v) => b.Change(id, v, Def(b));
    static Browser PostBack(Browser b, string id, string arg) => b.PostBack("ctl00$MainContent$" + id, arg, Def(b));
    static List<string> Options(Browser b, string id) => b.Find(id).QuerySelectorAll("option").Select(o => o.TextContent.Trim()).ToList();

    // Own category; a product with parameters (name, value) and some items.
    static int Cat(string name)
    {
        int id = Id();
        Db.Insert("INSERT INTO Product_Category (CatID, CatName, IsActive) VALUES (@p0, @p1, 1)", id, name);
        return id;
    }
    static long Prod(int cat, string name, string model, int items, params (string n, string v)[] ps)
    {
        long id = Db.Insert("INSERT INTO Product_Master (ProductName, Category, Make_Brand, Model_Type, PartNumber, ROL) VALUES (@p0, @p1, 'Mk', @p2, 'PN', 3)", name, cat, model);
        foreach (var (n, v) in ps) Db.Insert("INSERT INTO Product_Parameter (ProductID, ParameterName, ParameterValue) VALUES (@p0, @p1, @p2)", id, n, v);
        for (int i = 0; i < items; i++) Db.Insert("INSERT INTO Product_Items (ProductID, ItemStatus) VALUES (@p0, 'Available')", id);
        return id;
    }
    static long Wh(int state, string city, string area, string pin) =>
        Db.Insert("INSERT INTO WareHouse (WareHouseName, City, Area, Pincode, State) VALUES (@p0, @p1, @p2, @p3, @p4)", "WH " + city + area + pin, city, area, pin, state);

    [Fact]
    public void NewProductIsSavedWithItsParameters()
    {
        string s = Sfx(), cat = "Cat " + s;
        int cid = Cat(cat);
        var b = Browser.SignIn("scm", "scm").Get(P + "FrmNewProduct.aspx");
        Click(b, "btnParaSave", ("txtParaName", "RAM"), ("txtParaValue", "8 GB"));
        Click(b, "btnParaSave", ("txtParaName", "Disk"), ("txtParaValue", "1 TB"));
        Assert.Equal(3, b.Grid("gvPara").Count);
        Click(b, "BtnCreate", ("ddlStkCategory", cid.ToString()), ("TxtStkMake", "Dell"), ("TxtStkModel", "E" + s), ("TxtStkROL", "4"), ("txtPartNo", "PN" + s), ("txtDesp", "d"));
        Assert.EndsWith("/SupplyChain/Product/FrmProductSearch.aspx", b.Url.AbsolutePath);
        var pm = Db.Rows("SELECT * FROM Product_Master WHERE Category = @p0", cid).Single();
        Assert.Equal($"{cat}/Dell/E{s}", pm["ProductName"]);
        Assert.Equal(4, pm["ROL"]);
        var ps = Db.Rows("SELECT ParameterName, ParameterValue FROM Product_Parameter WHERE ProductID = @p0 ORDER BY ParameterID", pm["ProductID"]);
        Assert.Equal(new[] { "RAM=8 GB", "Disk=1 TB" }, ps.Select(r => r["ParameterName"] + "=" + r["ParameterValue"]));
    }

    [Fact]
    public void ProductSearchFiltersByCategoryModelParameterAndValue()
    {
        string s = Sfx();
        int cid = Cat("Cat " + s);
        Prod(cid, "A" + s, "M" + s, 2, ("Color", "Red"), ("Trim", "Blue"));
        long pb = Prod(cid, "B" + s, "M" + s, 0, ("Color", "Blue"), ("Size", "L"));
        Prod(cid, "C" + s, "N" + s, 0, ("Color", "Blue"));
        var b = Browser.SignIn("scm", "scm").Get(P + "FrmProductSearch.aspx");
        Change(b, "CboStkCat", cid.ToString());
        Assert.Equal(new[] { "M" + s, "N" + s }, Options(b, "CboStkProduct").Skip(1).Order());
        Change(b, "CboStkProduct", "M" + s);
        Assert.Equal(new[] { "Color", "Size", "Trim" }, Options(b, "ddlParameters").Skip(1).Order());
        Change(b, "ddlParameters", "Color");
        Assert.Equal(new[] { "Blue", "Red" }, Options(b, "ddlValue").Skip(1).Order());
        Click(b, "BtnSearch", ("ddlValue", "Blue"));
        var rows = b.Grid("gvlist");
        Assert.Equal("B" + s, rows.Single(r => r.Count > 2 && r[1] != "ID")[2]);
        PostBack(b, "gvlist", "Select$0");
        Assert.Equal(new[] { "Color", "Blue", "Size", "L" }, b.Grid("gvParameter").Skip(1).SelectMany(r => r));
        Assert.Equal(pb.ToString(), b.Grid("gvlist")[1][1]);
    }

    [Fact]
    public void ProductSearchWithoutFiltersListsAllAndCountsItems()
    {
        string s = Sfx();
        int cid = Cat("Cat " + s);
        for (int i = 0; i < 11; i++) Prod(cid, $"P{i:00}{s}", "M" + s, i == 0 ? 2 : 0);
        var b = Browser.SignIn("scm", "scm").Get(P + "FrmProductSearch.aspx");
        Change(b, "CboStkCat", cid.ToString());
        Click(b, "BtnSearch");
        var rows = b.Grid("gvlist");
        Assert.Equal(new[] { "P00" + s, "Cat " + s, "2" }, new[] { rows[1][2], rows[1][3], rows[1][9] });
        Assert.Equal("0", rows[2][9]);
        PostBack(b, "gvlist", "Page$2");
        Assert.Equal("P10" + s, b.Grid("gvlist")[1][2]);
        // With every filter unset the search lists every product.
        Click(b.Get(P + "FrmProductSearch.aspx"), "BtnSearch");
        Assert.Equal(Db.Scalar("SELECT ProductName FROM Product_Master ORDER BY ProductName LIMIT 1"), b.Grid("gvlist")[1][2]);
    }

    [Fact]
    public void RegisterEntryIsListedAfterSaving()
    {
        string s = Sfx();
        int cat = Id(), other = Id(), sub = Id();
        Db.Insert("INSERT INTO Categories (CatID, CatName, ProjectGroup) VALUES (@p0, @p1, 'Networking')", cat, "HC" + s);
        Db.Insert("INSERT INTO Categories (CatID, CatName, ProjectGroup) VALUES (@p0, @p1, 'Software')", other, "HO" + s);
        Db.Insert("INSERT INTO SubCategories (SubCatID, SubCatName, CatID) VALUES (@p0, @p1, @p2)", sub, "HS" + s, cat);
        long wh = Wh(1, "C" + s, "A" + s, "P" + s);
        var b = Browser.SignIn("store", "store").Get(P + "Frm_StkRegisterEntry.aspx");
        Change(b, "ddlProjectGroup", "Networking");
        Assert.Contains("HC" + s, Options(b, "ddlCategory"));
        Assert.DoesNotContain("HO" + s, Options(b, "ddlCategory"));
        Change(b, "ddlCategory", cat.ToString());
        Assert.Equal(new[] { "-- Select SubCategory --", "HS" + s }, Options(b, "ddlSubCategory"));
        (string, string)[] f = { ("ddlReason", "Purchase"), ("txtAgainst", "AG" + s), ("ddlWarehouse", wh.ToString()), ("ddlSubCategory", sub.ToString()),
            ("txtMake", "Mk"), ("txtModel", "Md"), ("txtSN", "SN" + s), ("txtAsset", "AS" + s), ("ddlDeliveryType", "Courier"), ("txtDeliveryBy", "DB"),
            ("ddlProofType", "Docket"), ("txtProofNo", "9"), ("txtNote", "N" + s) };
        Click(b, "btnSave", f.Append(("ddlEntryType", "IN")).ToArray());
        var row = b.Grid("gvlist").Single(r => r.Contains("AG" + s));
        Assert.Equal(new[] { "IN", "Purchase", "AG" + s }, row.Skip(2).Take(3));
        Assert.Equal("N" + s, row[9]);
        var io = Db.Rows("SELECT * FROM InOutRegister WHERE IO_Against = @p0", "AG" + s).Single();
        Assert.Equal((wh, cat.ToString(), sub.ToString(), "SN" + s), (Convert.ToInt64(io["WH_ID"]), io["Product_Category"], io["Product_SubCategory"], io["Product_SerialNo"]));
        // An outward entry is saved but not listed in the inward register.
        Click(b, "btnSave", f.Append(("ddlEntryType", "OUT")).Append(("txtAgainst", "OG" + s)).ToArray());
        Assert.Equal("OUT", Db.Scalar("SELECT IO_Type FROM InOutRegister WHERE IO_Against = @p0", "OG" + s));
        Assert.DoesNotContain(b.Grid("gvlist"), r => r.Contains("OG" + s));
    }

    static List<string> Ids(Browser b) => b.Grid("gvList").Skip(1).Where(r => r.Count == 14).Select(r => r[0]).ToList();

    [Fact]
    public void NewWarehouseIsSavedInItsState()
    {
        string s = Sfx();
        var b = Browser.SignIn("scm", "scm").Get(W + "FrmWearhouse.aspx");
        Click(b, "BtnCreate", ("ddlState", "2"), ("txtCity", "C" + s), ("txtArea", "A" + s), ("TxtAddress", "Ad"), ("TxtPincode", "P" + s), ("ddlRegion", "West"),
            ("txtInchargeName", "In"), ("txtInchargeContact", "1"), ("txtCoordinatorName", "Co"), ("txtCoordinatorContact", "2"), ("TxtRemark", "R"));
        Assert.EndsWith("/SupplyChain/Wearhouse/FrmSearchWearhouse.aspx", b.Url.AbsolutePath);
        var w = Db.Rows("SELECT * FROM WareHouse WHERE City = @p0", "C" + s).Single();
        Assert.Equal(($"Gujarat/C{s}/A{s}", 2, "West", "P" + s, "Co", true), (w["WareHouseName"], w["State"], w["Region"], w["Pincode"], w["SCMCoordinatorName"], Convert.ToBoolean(w["IsActive"])));
    }

    [Fact]
    public void WarehouseSearchMatchesAnyFieldAndAllWhenEmpty()
    {
        string s = Sfx();
        long a = Wh(3, "C" + s, "x", "x"), c = Wh(3, "y", "y", "P" + s), d = Wh(3, "z", "A" + s, "z");
        var b = Browser.SignIn("scm", "scm").Get(W + "FrmSearchWearhouse.aspx");
        Assert.False(b.Has("gvList"));
        Click(b, "BtnSearch", ("TxtCity", "C" + s), ("TxtPincode", "P" + s));
        Assert.Equal(new[] { true, true, false }, new[] { a, c, d }.Select(i => Ids(b).Contains(i.ToString())));
        Click(b, "BtnSearch", ("TxtCity", ""), ("TxtPincode", ""), ("TxtWHArea", "A" + s));
        Assert.Equal(new[] { false, false, true }, new[] { a, c, d }.Select(i => Ids(b).Contains(i.ToString())));
        // Every field empty: all warehouses, a warehouse without city, area or pincode too.
        long e = Db.Insert("INSERT INTO WareHouse (WareHouseName, State) VALUES (@p0, 3)", "E" + s);
        Click(b, "BtnSearch", ("TxtWHArea", ""));
        long all = Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM WareHouse w JOIN States t ON t.StateID = w.State"));
        var seen = Ids(b);
        for (int p = 2; p <= (all + 9) / 10; p++) seen.AddRange(Ids(PostBack(b, "gvList", "Page$" + p)));
        Assert.Equal(all, seen.Distinct().Count());
        Assert.Contains(e.ToString(), seen);
    }

    [Fact]
    public void WarehouseSearchPagesWithItsFilters()
    {
        string s = Sfx();
        for (int i = 0; i < 11; i++) Wh(4, "C" + s, "A" + i, "P");
        var b = Browser.SignIn("scm", "scm").Get(W + "FrmSearchWearhouse.aspx");
        Click(b, "BtnSearch", ("TxtCity", "C" + s));
        Assert.Equal(10, Ids(b).Count);
        PostBack(b, "gvList", "Page$2");
        Assert.Equal("C" + s, b.Grid("gvList").Skip(1).Single(r => r.Count == 14)[8]);
    }
}
