/*
 * Reads and writes product, product-parameter and item records through the shared imsdb context.
 * Product queries return IQueryable projections that run only when enumerated, while the parameter
 * detail and item searches come back as DataTables built by LINQToDataTable. AddProduct does not
 * return the new ID, so GetMaxProductID reads the highest ID, and AddProductParameter takes a
 * product ID as its first argument. The item helpers all go through SearchItems.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.Entity;
using System.Data;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain
{
    public partial class SupplyChainRepository
    {
        #region Products

        public IQueryable GetParametersByModel(int catid, string model)
        {
            // The join keeps only names from products of the given category and model, and
            // Distinct collapses a name that several such products share.
            var parameters = from pp in imsdb.Product_Parameter
                             join pm in imsdb.Product_Master on pp.ProductID equals pm.ProductID
                             where pm.Category == catid && pm.Model_Type == model
                             select new { ParameterName = pp.ParameterName };

            return parameters.Distinct();
        }

        public IQueryable GetParameterValues(string parametername, int catid)
        {

            // Values are gathered across every product in the category with this parameter name,
            // so two products both having Colour = Red give one row.
            var values = from p in imsdb.Product_Parameter
                         where p.ParameterName == parametername
                         join pm in imsdb.Product_Master on p.ProductID equals pm.ProductID
                         where pm.Category==catid
                         select new { ParameterValue = p.ParameterValue };

            return values.Distinct();
        }

        public void AddProduct(Product_Master pmobj)
        {
            imsdb.Product_Master.AddObject(pmobj);
            // Saving here stores the product row before any later call reads the highest ID.
            imsdb.SaveChanges();
        }

        public long GetMaxProductID()
        {
            // Max over a non-nullable ID needs at least one product in the table.
            long id= imsdb.Product_Master.Select(p => p.ProductID).Max();

            return id;
        }

        public void AddProductParameter(long proid,DataTable paradt,int uid)
        {
            // A null table or one with no rows adds nothing.
            if (paradt!= null)
            {
                int rowcount=paradt.Rows.Count;
                if (rowcount > 0)
                {
                    for (int i = 0; i < rowcount; i++)
                    {
                        Product_Parameter ppobj = new Product_Parameter();
                        // Each row must have columns named "Parameter Name" and "Parameter Value".
                        ppobj.ParameterName = Convert.ToString(paradt.Rows[i]["Parameter Name"]);
                        ppobj.ParameterValue = Convert.ToString(paradt.Rows[i]["Parameter Value"]);
                        ppobj.ProductID = proid;
                        ppobj.CreatedBy = uid;
                        ppobj.CreatedOn = System.DateTime.Now;
                        ppobj.IsActive = true;

                        imsdb.Product_Parameter.AddObject(ppobj);
                        // Saving inside the loop stores each parameter separately, so rows saved
                        // before a failing one stay stored.
                        imsdb.SaveChanges();
                    }
                }
            }

        }

        public IQueryable GetProducts()
        {
            // The inner join leaves out any product whose Category matches no CatID.
            var products = from p in imsdb.Product_Master
                           join pc in imsdb.Product_Category on p.Category equals pc.CatID
                           orderby pc.CatName,p.ProductName
                           select new { p.ProductID, pc.CatName, p.ProductName, p.Make_Brand, p.Model_Type, p.ROL };

            return products;
                          

        }

        public DataTable GetProductDetails(long pid)
        {

            var parameters = from pp in imsdb.Product_Parameter
                             where pp.ProductID == pid
                             orderby pp.ParameterName
                             select new { pp.ParameterName, pp.ParameterValue };

            // The caller receives a DataTable rather than a deferred query.
            DataTable dt = LINQToDataTable(parameters);
            return dt;

        }

        public IQueryable SearchProducts(string name,int cat, int subcat, string make, string model)
        {
            // A product matches when any single field equals its argument, so name X with cat 3
            // returns products named X plus every product in category 3.
            var products = from p in imsdb.Product_Master
                           where (p.ProductName == name || p.Category==cat || p.Make_Brand==make || p.Model_Type==model)
                           select new { p.ProductName, p.Category, p.Make_Brand,p.Model_Type,p.ROL };

            return products;
        }

        #endregion


        #region Items

        public void AddItems(Product_Items piobj)
        {
            imsdb.Product_Items.AddObject(piobj);
            imsdb.SaveChanges();
        }

        public DataTable SearchItems(int catid, int proid, int whid, string status = null)
        {
            // Zero for category, product or warehouse, and a null status, mean no filter.
            // PRID: the latest part request the item is allocated to (0 if none), the key FrmItemSearch opens.
            var items = from i in imsdb.Product_Items
                        join p in imsdb.Product_Master on i.ProductID equals p.ProductID
                        join w in imsdb.WareHouse on i.Warehouse equals w.WareHouseID
                        where (catid == 0 || p.Category == catid) && (proid == 0 || p.ProductID == proid) && (whid == 0 || w.WareHouseID == whid)
                            && (status == null || i.ItemStatus == status)
                        select new { i.ItemID, p.ProductName, i.AssetCode, i.SerialNumber, i.PartNumber, w.WareHouseName, i.PurchaseType, i.ItemStatus,
                            PRID = imsdb.PartRequests.Where(r => r.AssetCode == i.AssetCode).Max(r => (long?)r.PRID) ?? 0 };
            // The warehouse join is inner, so an item whose Warehouse matches no WareHouseID is
            // missing even when whid is zero.
            return LINQToDataTable(items);
        }

        public DataTable GetItems()
        {
            // All zeros and the default null status apply no filter.
            return SearchItems(0, 0, 0);
        }

        public DataTable GetItemsByCategory(int catid)
        {
            // Only items still in stock can be allocated or given out.
            return SearchItems(catid, 0, 0, "Available");
        }

        #endregion
    }
}
