/*
 * Builds DataTable views of part requests, stock items and stock counts from the imsdb context,
 * and records a dispatch by updating an item and its register entry. Each read method projects
 * chosen columns into an anonymous type and passes the query to LINQToDataTable, which converts
 * the result into a table. The two dashboard queries count item rows, one per product and one per
 * category. UpdateItemDetails changes two entities and commits both with a single SaveChanges
 * call.
 */
using System;
using System.Linq;
using System.Data;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain
{
    public partial class SupplyChainRepository
    {
        /// <summary>
        /// Get part request data by request id
        /// </summary>
        /// <param name="regid"></param>
        /// <returns></returns>
        public DataTable GetPartRequestByID(long regid)
        {
            // Filters on PRID alone, so the result has at most the rows whose PRID equals regid,
            // and none when no request matches.
            var partRequestDetails = from req in imsdb.PartRequests
                                    where req.PRID == regid
                                    select new
                                    {
                                        RequiredFor = req.RequiredFor,
                                        SiteAddress = req.SiteAddress,
                                        SiteContactNo = req.SiteContactNo,
                                        SiteIncharge = req.SiteIncharge,
                                        StatusReason = req.StatusReason,
                                        Client = req.Client,
                                        Customer = req.Customer,
                                        DispatchLocation = req.DispatchLocation,
                                        Make = req.Make,
                                        Model = req.Model,
                                        Category = req.Category,
                                        SubCategory = req.SubCategory
                                    };

            DataTable partRequestDetailsDT = LINQToDataTable(partRequestDetails);

            return partRequestDetailsDT;
        }

        /// <summary>
        /// Gets item details on matching asset code
        /// </summary>
        /// <param name="itemcode"></param>
        /// <returns></returns>
        public DataTable GetItemDetailsByItemCode(string itemcode)
        {
            // The inner join to WareHouse drops any item whose Warehouse value has no matching
            // WareHouseID, even when its AssetCode matches. Several items sharing one asset code
            // each give their own row.
            var itemSearchDetails = from i in imsdb.Product_Items
                                    join w in imsdb.WareHouse on i.Warehouse equals w.WareHouseID
                                    where i.AssetCode == itemcode
                                    select new
                                    {
                                        ItemID = i.ItemID,
                                        AssetCode = i.AssetCode,
                                        SerialNumber = i.SerialNumber,
                                        PartNumber = i.PartNumber,
                                        SellingPrice = i.SellingPrice,
                                        Supplier = i.Supplier,
                                        WareHouseName = w.WareHouseName
                                    };

            DataTable itemSearchDetailsDT = LINQToDataTable(itemSearchDetails);
            return itemSearchDetailsDT;
        }


        public void UpdateItemDetails(long SelItemID, long OutID, string DCFileName)
        {
            // First() throws InvalidOperationException when no item or register row matches, and
            // SaveChanges is then never reached, so nothing is saved. Both changes are committed
            // by the one SaveChanges call.
            imsdb.Product_Items.Where(i => i.ItemID == SelItemID).First().ItemStatus = "Dispatched";
            imsdb.InOutRegister.Where(r => r.IO_ID == OutID).First().DC_FileName = DCFileName;
            imsdb.SaveChanges();
        }


        /// <summary>
        /// Gets the stock dashboard like list of items, their rol, qih
        /// </summary>
        /// <param name="catid"></param>
        /// <returns></returns>
        public DataTable GetStockDashboard(int catid)
        {
            // QIH is the number of Product_Items rows for each product, whatever their ItemStatus.
            // For example, three items of one product in category catid give QIH 3. The inner join
            // leaves out products with no items. ROL is part of the group key so that it can
            // appear beside QIH.
            var stockDashboard = from i in imsdb.Product_Items
                                 join p in imsdb.Product_Master on i.ProductID equals p.ProductID
                                 where p.Category == catid
                                 group p by new { p.ProductName, p.PartNumber, p.ROL, p.ProductID } into grp
                                 orderby grp.Key.ProductName
                                 select new
                                 {
                                     ProductID = grp.Key.ProductID,
                                     Name = grp.Key.ProductName,
                                     PartNumber = grp.Key.PartNumber,
                                     ROL = grp.Key.ROL,
                                     QIH = grp.Count()
                                 };

            // Materialised: a paged GridView on Mono takes only an ICollection.
            return LINQToDataTable(stockDashboard);
        }

        /// <summary>
        /// Gets the count of items per product category
        /// </summary>
        public DataTable GetCategoryDashboard()
        {
            // Items are linked through Product_Master to Product_Category, and each category's
            // item rows are counted. For example, two items of product A and one of product B,
            // both in the same category, give QIH 3. A category with no items does not appear.
            var categoryDashboard = from i in imsdb.Product_Items
                                    join p in imsdb.Product_Master on i.ProductID equals p.ProductID
                                    join c in imsdb.Product_Category on p.Category equals c.CatID
                                    group c by new { c.CatID, c.CatName } into grp
                                    orderby grp.Key.CatName
                                    select new
                                    {
                                        CatID = grp.Key.CatID,
                                        Category = grp.Key.CatName,
                                        QIH = grp.Count()
                                    };
            return LINQToDataTable(categoryDashboard);
        }
    }
}
