using System.Linq;
using System.Web;
using System.Data;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain
{
    public partial class SupplyChainRepository
    {
        public DataTable GetUserBylogin(string loginid, string loginpassword)
        {
            DataTable userbyloginresult = new DataTable();

   var q = from u in imsdb.SystemUsers where u.LoginID == loginid && u.Password == loginpassword 
   select new { u.FullName, u.RoleID, u.UserID };
userbyloginresult = this.LINQToDataTable(q);


            return userbyloginresult;
        }
        public IQueryable GetStates()
        {
            var states = from s in imsdb.States select new { s.StateID, s.StateName };
            return states;
        }
        public IQueryable GetWarehouseByState(int sid)
        {
            var warehouses = (from w in imsdb.WareHouse
                     where w.State == sid
                     select new { w.WareHouseID, w.WareHouseName });
            return warehouses;
        }
        public void AddWareHouse(WareHouse wobj)
        {
            imsdb.WareHouse.AddObject(wobj);
            imsdb.SaveChanges();
        }
        public IQueryable GetWarehouse()
        {
            var wh = from w in imsdb.WareHouse join s in imsdb.States on w.State equals s.StateID
                     orderby w.WareHouseName
                     select new { w.WareHouseID, w.WareHouseName, w.InchargeName, w.InchargeContact, w.SCMCoordinatorName, w.SCMCoordinatorContact, w.AreaManager, w.Address, w.City, w.Pincode, w.Area, s.StateName, s.Zone, w.Remarks };
            return wh;
        }

    }
}
