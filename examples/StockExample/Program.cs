using System;
using System.Linq;
using BELDAVIK.Inventory.Infrastructure;
using BELDAVIK.Inventory.Infrastructure.Repository.SupplyChain;
using Stock = BELDAVIK.InventoryManagement.Model.SupplyChain.Stock;

// Example of the two libraries: a stock created, found, edited and deleted through the model's Stock,
// and read back through SupplyChainEntities. Run under Mono with the database started (./start.sh).
class Program
{
    static void Main()
    {
        EdmSchemaResources.Register();
        Stock stock = new Stock { Title = "Example router " + DateTime.Now.Ticks, Category = "Network", QtyOnHand = 5 };
        stock.Create();
        Stock found = new Stock { Title = stock.Title };
        found.SearchStock();
        Console.WriteLine("created {0} '{1}', quantity {2}", found.ID, found.Title, found.QtyOnHand);
        found.QtyOnHand = 7;
        found.Notes = "recounted";
        found.Edit(found.ID);
        using (SupplyChainEntities db = new SupplyChainEntities())
        {
            var stored = db.Stocks.First(s => s.Stock_Id == found.ID);
            Console.WriteLine("stored {0} '{1}', quantity {2}, notes '{3}'", stored.Stock_Id, stored.Stock_Title, stored.Stock_QOH, stored.Stock_Notes);
        }
        found.Delete(found.ID);
        using (SupplyChainEntities db = new SupplyChainEntities())
        {
            Console.WriteLine("after delete: {0} stock(s) with id {1}", db.Stocks.Count(s => s.Stock_Id == found.ID), found.ID);
        }
    }
}
