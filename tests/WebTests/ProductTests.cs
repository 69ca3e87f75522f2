/*
 * Tests the supply-chain product and warehouse pages by writing their rows with SQL through Prod,
 * Wh and the shared helpers, then driving the pages as the scm or store user and checking grids,
 * dropdown options and the stored rows. Being in the MaxId collection, it is not run in parallel
 * with other classes of that collection. Each test names its rows with a Sfx suffix and filters on
 * that suffix. It checks only those rows, except where a search with every filter unset is
 * expected to list the whole table.
 */
namespace WebTests;

[Collection("MaxId")]
public class ProductTests
{
    /// <summary>
    /// Path prefixes of the product and warehouse pages; "Wearhouse" is spelled as the site's
    /// folder is.
    /// </summary>
    const string P = "SupplyChain/Product/", W = "SupplyChain/Wearhouse/";

    // A product with parameters (name, value) and some items.
    static long Prod(int cat, string name, string model, int items, params (string n, string v)[] ps)
    {
        long id = TestData.Prod(name, cat, "Mk", model);
        // Each (n, v) pair becomes one Product_Parameter row, inserted in the given order.
        foreach (var (n, v) in ps) Db.Insert("INSERT INTO Product_Parameter (ProductID, ParameterName, ParameterValue) VALUES (@p0, @p1, @p2)", id, n, v);
        // These items make up the item count that the search grid shows for the product.
        for (int i = 0; i < items; i++) Item(id, null, null);
        return id;
    }
    /// <summary>
    /// The warehouse name joins city, area and pincode, so suffixed arguments give each test its
    /// own name; state is a StateID.
    /// </summary>
    static long Wh(int state, string city, string area, string pin) =>
        Db.Insert("INSERT INTO WareHouse (WareHouseName, City, Area, Pincode, State) VALUES (@p0, @p1, @p2, @p3, @p4)", "WH " + city + area + pin, city, area, pin, state);

    [Fact]
    public void NewProductIsSavedWithItsParameters()
    {
        string s = Sfx(), cat = "Cat " + s;
        int cid = Cat(cat);
        var b = Browser.SignIn("scm", "scm").Get(P + "FrmNewProduct.aspx");
        b.Click("btnParaSave", ("txtParaName", "RAM"), ("txtParaValue", "8 GB"));
        b.Click("btnParaSave", ("txtParaName", "Disk"), ("txtParaValue", "1 TB"));
        // One header row plus the two parameters just added gives 3 rows.
        Assert.Equal(3, b.Grid("gvPara").Count);
        b.Click("BtnCreate", ("ddlStkCategory", cid.ToString()), ("TxtStkMake", "Dell"), ("TxtStkModel", "E" + s), ("TxtStkROL", "4"), ("txtPartNo", "PN" + s), ("txtDesp", "d"));
        Assert.EndsWith("/SupplyChain/Product/FrmProductSearch.aspx", b.Url.AbsolutePath);
        var pm = Db.Rows("SELECT * FROM Product_Master WHERE Category = @p0", cid).Single();
        // The stored product name is category name, make and model joined by slashes.
        Assert.Equal($"{cat}/Dell/E{s}", pm["ProductName"]);
        Assert.Equal(4, pm["ROL"]);
        var ps = Db.Rows("SELECT ParameterName, ParameterValue FROM Product_Parameter WHERE ProductID = @p0 ORDER BY ParameterID", pm["ProductID"]);
        // Ordering by ParameterID checks that the parameters were saved in the order they were
        // entered.
        Assert.Equal(new[] { "RAM=8 GB", "Disk=1 TB" }, ps.Select(r => r["ParameterName"] + "=" + r["ParameterValue"]));
    }

    /// <summary>In chromium: a re-order level beyond what an Int32 holds is stopped by the page's validator and nothing is posted.</summary>
    [Fact]
    public async Task NewProductRefusesAnOverlongReorderLevel()
    {
        string s = Sfx();
        using var ch = await Chromium.SignIn("scm", "scm", P + "FrmNewProduct.aspx");
        // The script fills every field validly except an 11-digit re-order level, clicks Create
        // and waits 1.5 s, long enough for any postback to have left the page.
        var r = await ch.Eval($$"""
            (async () => {
              f('ddlStkCategory').selectedIndex = 1; f('TxtStkMake').value = 'Dell'; f('TxtStkModel').value = 'E{{s}}';
              f('TxtStkROL').value = '99999999999'; f('txtPartNo').value = 'PN'; f('txtDesp').value = 'd'; f('BtnCreate').click();
              await new Promise(done => setTimeout(done, 1500));
              return [f('rngROL').style.display, f('regNumber').style.display, location.pathname].join('|');
            })()
            """);
        // The range validator is showing, the number-format validator is hidden because the value
        // is all digits, and the page has not navigated.
        Assert.Equal("inline|none|/" + P + "FrmNewProduct.aspx", r);
        Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM Product_Master WHERE Model_Type = @p0", "E" + s));
    }

    [Fact]
    public void ProductSearchFiltersByCategoryModelParameterAndValue()
    {
        string s = Sfx();
        int cid = Cat("Cat " + s);
        // A and B share model M and C has model N, so model M offers the parameters Color, Trim
        // and Size, and searching M for Color=Blue matches only B.
        Prod(cid, "A" + s, "M" + s, 2, ("Color", "Red"), ("Trim", "Blue"));
        Prod(cid, "B" + s, "M" + s, 0, ("Color", "Blue"), ("Size", "L"));
        Prod(cid, "C" + s, "N" + s, 0, ("Color", "Blue"));
        var b = Browser.SignIn("scm", "scm").Get(P + "FrmProductSearch.aspx");
        b.Change("CboStkCat", cid.ToString());
        // Skip(1) drops the prompt option, and Order makes the check independent of list order.
        Assert.Equal(new[] { "M" + s, "N" + s }, b.Options("CboStkProduct").Skip(1).Order());
        b.Change("CboStkProduct", "M" + s);
        Assert.Equal(new[] { "Color", "Size", "Trim" }, b.Options("ddlParameters").Skip(1).Order());
        b.Change("ddlParameters", "Color");
        Assert.Equal(new[] { "Blue", "Red" }, b.Options("ddlValue").Skip(1).Order());
        b.Click("BtnSearch", ("ddlValue", "Blue"));
        var rows = b.Grid("gvlist");
        // The filter skips the header row, whose cell 1 is "ID", and the short pager rows; exactly
        // one data row must remain.
        Assert.Equal("B" + s, rows.Single(r => r.Count > 2 && r[1] != "ID")[2]);
        b.PostBack("gvlist", "Select$0");
        // Selecting the first row lists B's parameters, flattened here into name, value, name,
        // value.
        Assert.Equal(new[] { "Color", "Blue", "Size", "L" }, b.Grid("gvParameter").Skip(1).SelectMany(r => r));
    }

    [Fact]
    public void ProductSearchWithoutFiltersListsAllAndCountsItems()
    {
        string s = Sfx();
        int cid = Cat("Cat " + s);
        // There are 11 products; the two-digit index makes name order follow the index, and only
        // P00 gets items (2).
        for (int i = 0; i < 11; i++) Prod(cid, $"P{i:00}{s}", "M" + s, i == 0 ? 2 : 0);
        var b = Browser.SignIn("scm", "scm").Get(P + "FrmProductSearch.aspx");
        b.Change("CboStkCat", cid.ToString());
        b.Click("BtnSearch");
        var rows = b.Grid("gvlist");
        // Cells 2, 3 and 9 of a data row hold the product name, the category and the item count.
        Assert.Equal(new[] { "P00" + s, "Cat " + s, "2" }, new[] { rows[1][2], rows[1][3], rows[1][9] });
        Assert.Equal("0", rows[2][9]);
        // With 10 rows a page, the 11th product P10 is alone on page 2.
        b.PostBack("gvlist", "Page$2");
        Assert.Equal("P10" + s, b.Grid("gvlist")[1][2]);
        // With every filter unset the search lists every product.
        b.Get(P + "FrmProductSearch.aspx").Click("BtnSearch");
        // The first row must be the first product by name in the whole table.
        Assert.Equal(Db.Scalar("SELECT ProductName FROM Product_Master ORDER BY ProductName LIMIT 1"), b.Grid("gvlist")[1][2]);
    }

    [Fact]
    public void RegisterEntryIsListedAfterSaving()
    {
        string s = Sfx();
        // HdCat gives the category and subcategory ids. The second category is in another project
        // group, so the Networking filter must hide it.
        var (cat, sub) = HdCat("HC" + s, "Networking", "HS" + s);
        HdCat("HO" + s, "Software");
        long wh = Wh(1, "C" + s, "A" + s, "P" + s);
        var b = Browser.SignIn("store", "store").Get(P + "Frm_StkRegisterEntry.aspx");
        b.Change("ddlProjectGroup", "Networking");
        Assert.Contains("HC" + s, b.Options("ddlCategory"));
        Assert.DoesNotContain("HO" + s, b.Options("ddlCategory"));
        b.Change("ddlCategory", cat.ToString());
        Assert.Equal(new[] { "-- Select SubCategory --", "HS" + s }, b.Options("ddlSubCategory"));
        (string, string)[] f = { ("ddlReason", "Purchase"), ("txtAgainst", "AG" + s), ("ddlWarehouse", wh.ToString()), ("ddlSubCategory", sub.ToString()),
            ("txtMake", "Mk"), ("txtModel", "Md"), ("txtSN", "SN" + s), ("txtAsset", "AS" + s), ("ddlDeliveryType", "Courier"), ("txtDeliveryBy", "DB"),
            ("ddlProofType", "Docket"), ("txtProofNo", "9"), ("txtNote", "N" + s) };
        // The shared field array is posted with the entry type added, so the outward entry below
        // differs only in type and the against reference.
        b.Click("btnSave", f.Append(("ddlEntryType", "IN")).ToArray());
        var row = b.Grid("gvlist").Single(r => r.Contains("AG" + s));
        // Cells 2 to 4 are the entry type, reason and against reference; cell 9 is the note.
        Assert.Equal(new[] { "IN", "Purchase", "AG" + s }, row.Skip(2).Take(3));
        Assert.Equal("N" + s, row[9]);
        var io = Db.Rows("SELECT * FROM InOutRegister WHERE IO_Against = @p0", "AG" + s).Single();
        // The category and subcategory are stored as the text of their ids.
        Assert.Equal((wh, cat.ToString(), sub.ToString(), "SN" + s), (Convert.ToInt64(io["WH_ID"]), io["Product_Category"], io["Product_SubCategory"], io["Product_SerialNo"]));
        // An outward entry is saved but not listed in the inward register.
        b.Click("btnSave", f.Append(("ddlEntryType", "OUT")).Append(("txtAgainst", "OG" + s)).ToArray());
        Assert.Equal("OUT", Db.Scalar("SELECT IO_Type FROM InOutRegister WHERE IO_Against = @p0", "OG" + s));
        Assert.DoesNotContain(b.Grid("gvlist"), r => r.Contains("OG" + s));
    }

    /// <summary>
    /// Only rows with 14 cells are data rows, which leaves out the pager row; cell 0 is the
    /// warehouse id.
    /// </summary>
    static List<string> Ids(Browser b) => b.Grid("gvList").Skip(1).Where(r => r.Count == 14).Select(r => r[0]).ToList();

    [Fact]
    public void NewWarehouseIsSavedInItsState()
    {
        string s = Sfx();
        var b = Browser.SignIn("scm", "scm").Get(W + "FrmWearhouse.aspx");
        b.Click("BtnCreate", ("ddlState", "2"), ("txtCity", "C" + s), ("txtArea", "A" + s), ("TxtAddress", "Ad"), ("TxtPincode", "P" + s), ("ddlRegion", "West"),
            ("txtInchargeName", "In"), ("txtInchargeContact", "1"), ("txtCoordinatorName", "Co"), ("txtCoordinatorContact", "2"), ("TxtRemark", "R"));
        Assert.EndsWith("/SupplyChain/Wearhouse/FrmSearchWearhouse.aspx", b.Url.AbsolutePath);
        var w = Db.Rows("SELECT * FROM WareHouse WHERE City = @p0", "C" + s).Single();
        // The saved name joins the state's name, the city and the area with slashes, and a new
        // warehouse is active.
        Assert.Equal(($"Gujarat/C{s}/A{s}", 2, "West", "P" + s, "Co", true), (w["WareHouseName"], w["State"], w["Region"], w["Pincode"], w["SCMCoordinatorName"], Convert.ToBoolean(w["IsActive"])));
    }

    [Fact]
    public void WarehouseSearchMatchesAnyFieldAndAllWhenEmpty()
    {
        string s = Sfx();
        // e has an empty area and pincode, which a search that leaves them empty does not ask for.
        long a = Wh(3, "C" + s, "x", "x"), c = Wh(3, "y", "y", "P" + s), d = Wh(3, "z", "A" + s, "z"), e = Wh(3, "q", "", "");
        var b = Browser.SignIn("scm", "scm").Get(W + "FrmSearchWearhouse.aspx");
        Assert.False(b.Has("gvList"));
        // City and pincode are both given and a matches one while c matches the other, so fields
        // combine with OR; d and e match neither.
        b.Click("BtnSearch", ("TxtCity", "C" + s), ("TxtPincode", "P" + s));
        Assert.Equal(new[] { true, true, false, false }, new[] { a, c, d, e }.Select(i => Ids(b).Contains(i.ToString())));
        // Only the area is given now, which only d holds.
        b.Click("BtnSearch", ("TxtCity", ""), ("TxtPincode", ""), ("TxtWHArea", "A" + s));
        Assert.Equal(new[] { false, false, true, false }, new[] { a, c, d, e }.Select(i => Ids(b).Contains(i.ToString())));
        // Every field empty: all warehouses, a warehouse without city, area or pincode too.
        TestData.Wh("E" + s, 3);
        // Only warehouses joined to a States row are expected, since the join leaves out any whose
        // state is missing.
        var all = Db.Rows("SELECT w.WareHouseID FROM WareHouse w JOIN States t ON t.StateID = w.State").Select(r => r["WareHouseID"].ToString()).ToHashSet();
        b.Click("BtnSearch", ("TxtWHArea", ""));
        var seen = Ids(b);
        // (count + 9) / 10 is the number of 10-row pages rounded up, for example 23 warehouses
        // give 3 pages. Pages 2 onward are fetched and their ids added to the first page's.
        for (int p = 2; p <= (all.Count + 9) / 10; p++) seen.AddRange(Ids(b.PostBack("gvList", "Page$" + p)));
        // The every-field-empty search must have listed every expected warehouse; extra ids seen
        // are allowed.
        Assert.Subset(seen.ToHashSet(), all);
    }
}
