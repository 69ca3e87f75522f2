/*
 * Searches warehouse records joined to their state and returns them as a DataTable. It also lists
 * product categories as an untyped query. SearchWareHouse chooses between an unfiltered query and
 * an OR-filtered one based on its four criteria, then hands the query to LINQToDataTable.
 * GetProductCategory leaves its query unexecuted for the caller. Both read through the shared
 * imsdb context.
 */
using System.Linq;
using System.Web;
using System.Data.SqlClient;
namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain
{
    public partial class SupplyChainRepository
    {
        #region Warehouse

        public System.Data.DataTable SearchWareHouse(int wstate, string wcity, string warea, string wpin)
        {
            // The inner join on State keeps only warehouses whose State value matches a StateID
            // row, so a warehouse with no matching state never appears in any branch.
            var whs = from wd in imsdb.WareHouse
                      join s in imsdb.States on wd.State equals s.StateID
                      select new
                      {
                        // All three projections must list the same property names, types and order
                        // so they form one anonymous type. Otherwise the later reassignments to
                        // whs would not compile.
                        WareHouseID=wd.WareHouseID,
                        WareHouseName=wd.WareHouseName,
                        InchargeName=wd.InchargeName,
                        InchargeContact=wd.InchargeContact,
                          SCMCoordinatorName=wd.SCMCoordinatorName,
                          SCMCoordinatorContact=wd.SCMCoordinatorContact,
                          AreaManager=wd.AreaManager,
                          Address=wd.Address,
                          City=wd.City,
                          Pincode=wd.Pincode,
                          Area=wd.Area,
                          StateName=s.StateName,
                          Zone=s.Zone,
                          Remarks=wd.Remarks
                      };
             // Bundles the four criteria into one object that the filter query below captures.
             var bl = new
             {    
                wstate=wstate,
                wcity=wcity,
                warea=warea,
                wpin=wpin
            };
            // A zero state and empty strings mean no criteria were given, so every joined
            // warehouse is returned. A null string is not equal to "" here, so a null city sends
            // the search to the filtered branch instead.
            if (bl.wstate == 0 && bl.wcity == "" && bl.warea == "" && bl.wpin == "")
            {
                whs = from wd in imsdb.WareHouse
                      join s in imsdb.States on wd.State equals s.StateID 
                          select new
                          {
                              WareHouseID = wd.WareHouseID,
                              WareHouseName = wd.WareHouseName,
                              InchargeName = wd.InchargeName,
                              InchargeContact = wd.InchargeContact,
                              SCMCoordinatorName = wd.SCMCoordinatorName,
                              SCMCoordinatorContact = wd.SCMCoordinatorContact,
                              AreaManager = wd.AreaManager,
                              Address = wd.Address,
                              City = wd.City,
                              Pincode = wd.Pincode,
                              Area = wd.Area,
                              StateName = s.StateName,
                              Zone = s.Zone,
                              Remarks = wd.Remarks
                          };
                
            }
            else
            {
                // Conditions are OR'd, so passing a city and a postal code widens the result
                // rather than narrowing it. Only the criteria given take part: an empty city does
                // not match warehouses whose city is stored empty.
                whs = from wd in imsdb.WareHouse
                      join s in imsdb.States on wd.State equals s.StateID 
                      
                      where ((bl.wstate != 0 && wd.State==bl.wstate) || (bl.wcity != "" && wd.City==bl.wcity) || (bl.warea != "" && wd.Area==bl.warea) || (bl.wpin != "" && wd.Pincode==bl.wpin))
                      select new
                      {
                          // For example, wstate 3 and wpin "560001" with an empty city and area
                          // return the warehouses in state 3 plus the warehouses with that pin in
                          // any state.
                          WareHouseID = wd.WareHouseID,
                          WareHouseName = wd.WareHouseName,
                          InchargeName = wd.InchargeName,
                          InchargeContact = wd.InchargeContact,
                          SCMCoordinatorName = wd.SCMCoordinatorName,
                          SCMCoordinatorContact = wd.SCMCoordinatorContact,
                          AreaManager = wd.AreaManager,
                          Address = wd.Address,
                          City = wd.City,
                          Pincode = wd.Pincode,
                          Area = wd.Area,
                          StateName = s.StateName,
                          Zone = s.Zone,
                          Remarks = wd.Remarks
                      };
            }

            // Materialised: a paged GridView on Mono takes only an ICollection.
            return LINQToDataTable(whs);
        }
        #endregion
        #region Products

        /// <summary>
        /// Returns a deferred query of category ids and names that runs against imsdb only when the
        /// caller enumerates it. Because the return type is the non-generic IQueryable, the caller
        /// sees each row only as object.
        /// </summary>
        public IQueryable GetProductCategory()
        {  
            var categories = from p in imsdb.Product_Category
                        select new
                        {
                            p.CatID,
                            p.CatName                           
                        };

            return categories;
        }


        #endregion
    }
}
