/*
 * Drives the dashboard pages through a signed-in Browser and checks their grids against rows the
 * tests insert. It covers the part-request summary with its search and paging, the drill-down from
 * category to product to item with its back links, the stock list, and the part-ageing counts and
 * buckets. Each test builds its own data under fresh names, and Stock and Reason return those
 * names so the assertions can pick out their rows among other data. Test classes in the MaxId
 * collection run one at a time rather than in parallel.
 */
namespace WebTests;

[Collection("MaxId")]
public class DashboardTests
{
    // A part request created the given minutes ago (negative: ahead, so it sorts first).
    static void Pr(string code, string reqFor, string status, int reason, int minutes = 0) => TestData.Pr(code, status, reason, reqFor: reqFor, minutes: minutes);

    /// <summary>
    /// Inserts a status reason with a new id and a suffixed name, and returns both: Pr takes the
    /// id, and grids are matched on the name.
    /// </summary>
    static (string reason, int id) Reason()
    {
        int id = Id();
        string name = "Dash R " + Sfx();
        Db.Insert("INSERT INTO RequestStatusReasons (StatusReasonID, StatusReasonName) VALUES (@p0, @p1)", id, name);
        return (name, id);
    }

    // A new category with products A (3 items, 2 available) and B (1 item) in a new warehouse.
    static (string cat, string a, string b, string[] serials) Stock()
    {
        string s = Sfx(), cat = "Dash cat " + s;
        int cid = Cat(cat);
        long wh = Wh("Dash WH " + s), pa = Prod("A " + s, cid), pb = Prod("B " + s, cid);
        var serials = new[] { "SA1" + s, "SA2" + s, "SA3" + s };
        // A gets SA1 and SA2 as Available and SA3 as Dispatched, and B gets one Available item;
        // each serial is also passed as the item's asset code.
        foreach (var (p, sn, st) in new[] { (pa, serials[0], "Available"), (pa, serials[1], "Available"), (pa, serials[2], "Dispatched"), (pb, "SB" + s, "Available") })
            Item(p, wh, sn, sn, st);
        return (cat, "A " + s, "B " + s, serials);
    }

    /// <summary>
    /// Keeps only rows whose second cell starts with prefix, in the grid's own order, so the header
    /// and other tests' requests drop out.
    /// </summary>
    static List<string> Codes(Browser b, string grid, string prefix) =>
        b.Grid(grid).Where(r => r.Count > 1 && r[1].StartsWith(prefix)).Select(r => r[1]).ToList();

    [Fact]
    public void DashboardShowsPartRequestSummary()
    {
        string rf = "Dash " + Sfx();
        foreach (var st in new[] { "Open", "Open", "On-Hold", "Closed" }) Pr("X", rf, st, 1);
        var b = Browser.SignIn("scm", "scm").Get("Dashboard/Dashboard.aspx");
        // The four requests give the summary row for rf: 2 open, 1 on-hold, 1 closed, 4 in all.
        // The search grid GridView1 is absent until a search is run.
        Assert.Equal(new[] { rf, "2", "1", "1", "4" }, b.Grid("gvlist").Single(r => r[0] == rf));
        Assert.False(b.Has("GridView1"));
    }

    [Fact]
    public void DashboardSearchesByRequestForAndStatusReason()
    {
        string c = "DS" + Sfx();
        // Only c1 and c2 match both Stand By and reason 6: c3 differs in request type and c4 in
        // reason. All four are one minute ahead, so they lead the list.
        Pr(c + "1", "Stand By", "Open", 6, -1); Pr(c + "2", "Stand By", "Open", 6, -1);
        Pr(c + "3", "AMC", "Open", 6, -1); Pr(c + "4", "Stand By", "Open", 7, -1);
        var b = Browser.SignIn("scm", "scm").Get("Dashboard/Dashboard.aspx").Click("btnSubmit");
        b.Click("btnSearch", ("ddl_Request_Status", "Stand By"), ("ddl_Status_Reason", "6"));
        // The two rows have equal times, and the test expects c2, inserted later, before c1.
        Assert.Equal(new[] { c + "2", c + "1" }, Codes(b, "GridView1", c));
        // Row 1 is the first data row, and it shows reason 6 by its name.
        Assert.Contains("Tested OK", b.Grid("GridView1")[1]);
    }

    [Fact]
    public void DashboardPagesSearchResults()
    {
        string c = "DP" + Sfx();
        for (int i = 0; i < 12; i++) Pr(c + i.ToString("00"), "AMC", "Open", 8, -1);
        var b = Browser.SignIn("scm", "scm").Get("Dashboard/Dashboard.aspx").Click("btnSubmit");
        b.Click("btnSearch", ("ddl_Request_Status", "AMC"), ("ddl_Status_Reason", "8"));
        // There are twelve matches on a page of ten. Range(2, 10) reversed gives 11 down to 02 on
        // page one, which leaves 01 and 00 for Page$2.
        Assert.Equal(Enumerable.Range(2, 10).Reverse().Select(i => c + i.ToString("00")), Codes(b, "GridView1", c));
        b.PostBack("GridView1", "Page$2");
        Assert.Equal(new[] { c + "01", c + "00" }, Codes(b, "GridView1", c));
    }

    [Fact]
    public void CategoryDrillDownToProductItemsAndBack()
    {
        var (cat, a, pb, serials) = Stock();
        var b = Browser.SignIn("scm", "scm").Get("Dashboard/CategoryDashboard.aspx");
        // Row returns the data-row index used in Select$. Grid also returns the header, so that
        // same row is at i + 1.
        int i = b.Row("gvDashboard", cat);
        // Column 3 counts all four items of the category, the dispatched one included.
        Assert.Equal("4", b.Grid("gvDashboard")[i + 1][3]);
        b.PostBack("gvDashboard", "Select$" + i);
        Assert.EndsWith("/Dashboard/StockDashboard.aspx", b.Url.AbsolutePath);
        var g = b.Grid("gvDashboard");
        // The grid holds the header plus one row each for A and B, with item counts 3 and 1 in
        // column 5.
        Assert.Equal(3, g.Count);
        Assert.Equal((a, "3"), (g[1][2], g[1][5]));
        Assert.Equal((pb, "1"), (g[2][2], g[2][5]));
        // Select$0 is product A. Its page lists all three serials, dispatched included, and Order
        // makes the check independent of grid order.
        b.PostBack("gvDashboard", "Select$0");
        Assert.EndsWith("/Dashboard/ProductDashboard.aspx", b.Url.AbsolutePath);
        Assert.Equal(serials, b.Grid("gvDashboard").Skip(1).Select(r => r[3]).Order());
        // Each LinkButton1 postback climbs one level: from product to stock, then from stock to
        // category.
        b.PostBack("LinkButton1");
        Assert.EndsWith("/Dashboard/StockDashboard.aspx", b.Url.AbsolutePath);
        Assert.Contains(a, b.Grid("gvDashboard")[1]);
        b.PostBack("LinkButton1");
        Assert.EndsWith("/Dashboard/CategoryDashboard.aspx", b.Url.AbsolutePath);
    }

    [Fact]
    public void StockListsCategoriesAndSelectingOneShowsItsProducts()
    {
        var (cat, a, pb, _) = Stock();
        var b = Browser.SignIn("scm", "scm").Get("Dashboard/Stock.aspx");
        int i = b.Row("gvlist", cat);
        // After the first two cells come the category name, 2 products, 4 items and 3 available
        // (SA1, SA2 and SB).
        Assert.Equal(new[] { cat, "2", "4", "3" }, b.Grid("gvlist")[i + 1].Skip(2));
        b.PostBack("gvlist", "Select$" + i);
        Assert.EndsWith("/Dashboard/StockDashboard.aspx", b.Url.AbsolutePath);
        Assert.Equal(new[] { a, pb }, b.Grid("gvDashboard").Skip(1).Select(r => r[2]));
    }

    [Fact]
    public void PartAgeingCountsOpenRequestsByRequestType()
    {
        Pr("DA" + Sfx(), "On Call", "Open", 1); Pr("DA" + Sfx(), "AMC", "Closed", 1);
        var g = Browser.SignIn("scm", "scm").Get("Dashboard/PartAgeing.aspx").Grid("GridView1");
        // The expected counts come straight from the database, so other tests' requests cannot
        // upset them. Every request that is not Closed counts, a null status counts as open, and
        // All ignores the type.
        foreach (var t in new[] { "Stand By", "AMC", "On Call", "All" })
            Assert.Equal(Db.Scalar("SELECT COUNT(*) FROM PartRequest WHERE (@p0 = 'All' OR RequiredFor = @p0) AND IFNULL(PRStatus, '') <> 'Closed'", t).ToString(),
                g.Single(r => r[0] == t)[1]);
    }

    [Fact]
    public void PartAgeingShowsEachBucketsTickets()
    {
        var (r, id) = Reason();
        Pr("DB", "On Call", "Open", id, 10 * 1440); Pr("DB", "On Call", "Closed", id);
        Pr("DB", "AMC", "Open", id); Pr("DB", "AMC", "On-Hold", id, 4 * 1440);
        for (int i = 0; i < 3; i++) Pr("DB", "Stand By", "Open", id, 20 * 1440);
        var b = Browser.SignIn("scm", "scm").Get("Dashboard/PartAgeing.aspx");
        // Ages are in minutes, so 10 * 1440 is ten days. After the type and reason come five
        // numbers. AMC's new request falls in the first bucket and its four-day one in the second,
        // On Call's ten-day one in the third, and Stand By's three twenty-day ones in the fourth.
        // The fifth number is the total, and the closed request never counts.
        foreach (var (t, grid, ages) in new[] { ("On Call", "gvlist", "0 0 1 0 1"), ("AMC", "gvlist1", "1 1 0 0 2"), ("Stand By", "gvlist2", "0 0 0 3 3"), ("All", "gvlist3", "1 1 1 3 6") })
        {
            b.PostBack("GridView1", "Select$" + b.Row("GridView1", t));
            Assert.Contains("Name: " + t, b.Text("lblValues"));
            // Selecting a type shows exactly one of the four bucket grids.
            Assert.Equal(1, new[] { "gvlist", "gvlist1", "gvlist2", "gvlist3" }.Count(b.Has));
            // Take(7) keeps the type, the reason and the five numbers. The row is found by the
            // fresh reason name, so other data cannot match it.
            Assert.Equal($"{t} {r} {ages}", string.Join(" ", b.Grid(grid).Single(x => x.Count > 1 && x[1] == r).Take(7)));
        }
    }

    [Fact]
    public void PartAgeingBucketOpensItsTicketsAndBack()
    {
        var (r, id) = Reason();
        string c = "DT" + Sfx();
        Pr(c + "1", "AMC", "Open", id); Pr(c + "2", "AMC", "Open", id); Pr(c + "3", "On Call", "Open", id);
        var b = Browser.SignIn("scm", "scm").Get("Dashboard/PartAgeing.aspx");
        b.PostBack("GridView1", "Select$" + b.Row("GridView1", "AMC"));
        // Choosing the reason's row in the AMC grid opens its tickets: c1 and c2, but not c3,
        // which is On Call.
        b.PostBack("gvlist1", "Select$" + b.Row("gvlist1", r));
        Assert.EndsWith("/Dashboard/Partticket.aspx", b.Url.AbsolutePath);
        Assert.Equal(new[] { c + "1", c + "2" }, Codes(b, "gvDashboard", c).Order());
        // The back link returns to the ageing page.
        b.PostBack("LinkButton1");
        Assert.EndsWith("/Dashboard/PartAgeing.aspx", b.Url.AbsolutePath);
    }
}
