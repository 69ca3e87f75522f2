global using static WebTests.TestData;

namespace WebTests;

/// <summary>Unique values and the test rows several test classes put in. Classes that put in products, warehouses or outward
/// entries are in the collection "MaxId" (one at a time): some jobs read a whole table, as the warehouse search lists every
/// warehouse and a new transfer requisition takes the largest serial (MAX(SerialNo)).</summary>
public static class TestData
{
    public static string Sfx() => Guid.NewGuid().ToString("N")[..8];

    public static int Id() => Random.Shared.Next(100000, int.MaxValue);

    /// <summary>A new SystemUsers login whose password is the login too and whose full name is "Full " + login.</summary>
    public static (string login, int id) User(int role)
    {
        var l = "u" + Sfx();
        return (l, (int)Db.Insert("INSERT INTO SystemUsers (LoginID, Password, FullName, RoleID) VALUES (@p0, @p0, @p1, @p2)", l, "Full " + l, role));
    }

    public static int Cat(string name)
    {
        int id = Id();
        Db.Insert("INSERT INTO Product_Category (CatID, CatName, IsActive) VALUES (@p0, @p1, 1)", id, name);
        return id;
    }

    /// <summary>A help-desk category of a project group, with a sub-category when <paramref name="sub"/> is given.</summary>
    public static (int cat, int sub) HdCat(string name, string group = null, string sub = null)
    {
        int c = Id(), sc = Id();
        Db.Insert("INSERT INTO Categories (CatID, CatName, ProjectGroup) VALUES (@p0, @p1, @p2)", c, name, group);
        if (sub != null) Db.Insert("INSERT INTO SubCategories (SubCatID, SubCatName, CatID) VALUES (@p0, @p1, @p2)", sc, sub, c);
        return (c, sc);
    }

    public static long Wh(string name, int state = 1) =>
        Db.Insert("INSERT INTO WareHouse (WareHouseName, State, IsActive) VALUES (@p0, @p1, 1)", name, state);

    public static long Prod(string name, int cat = 1, string make = "Dell", string model = null) =>
        Db.Insert("INSERT INTO Product_Master (ProductName, Category, Make_Brand, Model_Type, PartNumber, ROL, IsActive) VALUES (@p0, @p1, @p2, @p3, 'PN', 5, 1)",
            name, cat, make, model ?? name);

    public static long Item(long pid, long? wh, string sn, string asset = null, string status = "Available") =>
        Db.Insert("INSERT INTO Product_Items (ProductID, Warehouse, SerialNumber, AssetCode, PartNumber, PurchaseType, SellingPrice, Supplier, ItemStatus) " +
            "VALUES (@p0, @p1, @p2, @p3, @p4, 'New', 99.5, 'Acme', @p5)", pid, wh, sn, asset, "PN" + sn, status);

    /// <summary>A part request of state 2 (Gujarat) whose ticket and code are <paramref name="ticket"/>, created <paramref name="minutes"/> ago.</summary>
    public static long Pr(string ticket, string status = "Open", int reason = 1, int cat = 3, string asset = null, bool faulty = false, int createdBy = 1,
        string reqFor = "AMC", string model = null, string customer = "Cust", int minutes = 0) =>
        Db.Insert("INSERT INTO PartRequest (BELDAVIKTicketID, PRCode, PRStatus, StatusReason, Category, SubCategory, Make, Model, State, Customer, Client, " +
            "DispatchAddress, DispatchLocation, AssetCode, SerialNo, FaultyCollection, CreatedBy, RequiredFor, CreatedOn) VALUES (@p0, @p0, @p1, @p2, @p3, 'Sub', " +
            "'Dell', @p4, 2, @p5, 'Client', 'DAddr', 'Pune', @p6, @p7, @p8, @p9, @p10, NOW(3) - INTERVAL @p11 MINUTE)",
            ticket, status, reason, cat, model, customer, asset, "S" + asset, faulty, createdBy, reqFor, minutes);
}
