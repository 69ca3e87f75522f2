/*
 * Tests the Stock model's Create, SearchStock, Edit and Delete against the stored SupplyChain
 * stocks. They read back rows through their own SupplyChainEntities context and compare the stored
 * columns.
 */
using System;
using System.Linq;
using BELDAVIK.Inventory.Infrastructure;
using BELDAVIK.Inventory.Infrastructure.Repository.SupplyChain;
using Xunit;
using Stock = BELDAVIK.InventoryManagement.Model.SupplyChain.Stock;
using StoredStock = BELDAVIK.Inventory.Infrastructure.Repository.SupplyChain.Stock;

public class StockTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so this deletes all stored stocks before each
    /// one. Because the table starts empty each time, the first id handed out is always 10001.
    /// </summary>
    public StockTests()
    {
        EdmSchemaResources.Register();
        using (SupplyChainEntities db = new SupplyChainEntities())
        {
            foreach (StoredStock s in db.Stocks.ToList()) db.DeleteObject(s);
            db.SaveChanges();
        }
    }

    static StoredStock Stored(string id)
    {
        // Opens a new context for each read, so it sees only what the model saved, not objects it
        // holds in memory. It gives null when no row has this id.
        using (SupplyChainEntities db = new SupplyChainEntities()) return db.Stocks.FirstOrDefault(s => s.Stock_Id == id);
    }

    [Fact]
    public void Create_stores_the_stock_under_the_next_free_id_from_10001()
    {
        Stock first = new Stock { Title = "Switch", Category = "Network", QtyOnHand = 4, ReorderLevel = 2 };
        first.Create();
        Stock second = new Stock { Title = "Router" };
        second.Create();
        // Frees 10001 while 10002 is still taken. The next Create gets 10001 again, so ids go to
        // the lowest free number, not to the highest plus one.
        new Stock { Title = "Switch" }.Delete("10001");
        Stock third = new Stock { Title = "Modem" };
        third.Create();

        Assert.Equal(new[] { "10001", "10002", "10001" }, new[] { first.ID, second.ID, third.ID });
        StoredStock stored = Stored("10002");
        Assert.Equal("Router", stored.Stock_Title);
        Assert.Equal("Modem", Stored("10001").Stock_Title);
    }

    [Fact]
    public void SearchStock_loads_the_stock_with_this_title_and_its_id()
    {
        new Stock { Title = "Other" }.Create();
        new Stock { Title = "Printer", Category = "Peripherals", Model = "LJ100", QtyOnHand = 9, Active = false }.Create();

        Stock found = new Stock { Title = "Printer" };
        found.SearchStock();

        // "Other" was created first and took 10001, so the printer found by its title must be
        // 10002.
        Assert.Equal("10002", found.ID);
        Assert.Equal(new object[] { "Peripherals", "LJ100", 9, false }, new object[] { found.Category, found.Model, found.QtyOnHand, found.Active });
        Stock missing = new Stock { Title = "Nothing" };
        missing.SearchStock();
        // A title with no match leaves ID null.
        Assert.Null(missing.ID);
    }

    [Fact]
    public void Edit_writes_the_values_to_the_stored_stock_and_Delete_removes_it()
    {
        Stock stock = new Stock { Title = "Scanner", QtyOnHand = 1 };
        stock.Create();
        stock.QtyOnHand = 6;
        stock.Notes = "recounted";
        stock.Edit(stock.ID);

        StoredStock stored = Stored(stock.ID);
        Assert.Equal(6, stored.Stock_QOH);
        Assert.Equal("recounted", stored.Stock_Notes);

        stock.Delete(stock.ID);
        Assert.Null(Stored(stock.ID));
    }
}
