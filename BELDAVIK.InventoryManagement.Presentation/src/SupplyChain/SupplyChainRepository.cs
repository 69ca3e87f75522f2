/*
 * Reads users, states and warehouses from the shared imsdb context and adds new warehouses.
 * Methods returning IQueryable hand back unexecuted queries, while the others pass their query
 * through LINQToDataTable and return a DataTable.
 */
using System.Linq;
using System.Web;
using System.Data;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain
{
    public partial class SupplyChainRepository
    {
        public DataTable GetUserBylogin(string loginid, string loginpassword)
        {
   // A user row is selected only when both login id and password match, so an empty table means no
   // match.
   var q = from u in imsdb.SystemUsers where u.LoginID == loginid && u.Password == loginpassword 
   select new { u.FullName, u.RoleID, u.UserID };
DataTable userbyloginresult = this.LINQToDataTable(q);


            return userbyloginresult;
        }
        public IQueryable GetStates()
        {
            var states = from s in imsdb.States select new { s.StateID, s.StateName };
            // The query is not run here; it runs against imsdb when the caller enumerates it.
            return states;
        }
        public IQueryable GetWarehouseByState(int sid)
        {
            var warehouses = (from w in imsdb.WareHouse
                     where w.State == sid
                     select new { w.WareHouseID, w.WareHouseName });
            return warehouses;
        }
        public DataTable GetWarehouseByCategoryProduct(int catid, long proid)
        {
            // Zero for category or product means no filter; only warehouses holding such items are listed.
            var warehouses = (from i in imsdb.Product_Items
                              join p in imsdb.Product_Master on i.ProductID equals p.ProductID
                              join w in imsdb.WareHouse on i.Warehouse equals w.WareHouseID
                              where (catid == 0 || p.Category == catid) && (proid == 0 || p.ProductID == proid)
                              select new { w.WareHouseID, w.WareHouseName }).Distinct();
            // Distinct collapses repeats, so a warehouse holding three matching items is listed
            // once.
            return LINQToDataTable(warehouses);
        }
        public void AddWareHouse(WareHouse wobj)
        {
            imsdb.WareHouse.AddObject(wobj);
            // AddObject only stages the warehouse; SaveChanges writes it, along with any other
            // pending imsdb changes.
            imsdb.SaveChanges();
        }
        public IQueryable GetWarehouse()
        {
            // The inner join leaves out warehouses whose State has no matching StateID.
            var wh = from w in imsdb.WareHouse join s in imsdb.States on w.State equals s.StateID
                     orderby w.WareHouseName
                     select new { w.WareHouseID, w.WareHouseName, w.InchargeName, w.InchargeContact, w.SCMCoordinatorName, w.SCMCoordinatorContact, w.AreaManager, w.Address, w.City, w.Pincode, w.Area, s.StateName, s.Zone, w.Remarks };
            return wh;
        }

    }
}
