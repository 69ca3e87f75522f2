/*
 * Builds lookup queries over the imsdb and hddb contexts, each projecting rows into an anonymous
 * type of one or two columns, such as an ID and a name, for use as a list source. Every method
 * returns an IQueryable that runs against the database only when it is enumerated, so each caller
 * gets fresh rows. The category methods use 0, and the help-desk category method uses an empty
 * string, to mean no filter.
 */
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Objects;
namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain
{
    public partial class SupplyChainRepository
    {        
        public IQueryable GetProductModel(int pcid, string pmake)
        {
            // Distinct runs over the single Model_Type column, so products sharing a model type
            // with the same category and make yield one row.
            var product = (from pm in imsdb.Product_Master
                           where pm.Category == pcid && pm.Make_Brand == pmake
                           select new { Model_Type = pm.Model_Type }).Distinct();
            return product;
        }
        public IQueryable GetHelpDeskCategory(string grp)
        {
            // Only the empty string skips the filter; any other value, including null, goes to the
            // filtered branch.
            if (grp == "")
            {
                var category = from c in hddb.Categories
                               select new { CatID = c.CatID, CatName = c.CatName };
                return category;
            }
            else
            {
                var category = from c in hddb.Categories
                               where c.ProjectGroup == grp
                               select new { CatID = c.CatID, CatName = c.CatName };
                return category;
            }            
        }
        public IQueryable GetHelpDeskSubCategory(int cat)
        {
            // A cat of 0 returns every subcategory instead of those whose CatID is 0.
            if (cat == 0)
            {
                var subcategory = from s in hddb.SubCategories
                                  select new { SubCatID = s.SubCatID, SubCatName = s.SubCatName };
                return subcategory;
            }
            else
            {
                var subcategory = from s in hddb.SubCategories
                                  where s.CatID == cat
                                  select new { SubCatID = s.SubCatID, SubCatName = s.SubCatName };
                return subcategory;
            }                        
        }
        public IQueryable GetProductsByCategory(int cat)
        {
            // A cat of 0 returns all products; any other value matches Category exactly.
            if (cat == 0)
            {
                var products = from p in imsdb.Product_Master
                               select new { ProductID = p.ProductID, ProductName = p.ProductName };
                return products;
            }
            else
            {
                var products = from p in imsdb.Product_Master
                               where p.Category == cat
                               select new { ProductID = p.ProductID, ProductName = p.ProductName };
                return products;
            }
            
        }
        public IQueryable PopulateProductModelByCategory(int cat)
        {
            if (cat == 0)
            {
                // Distinct collapses repeated model types across products, so for example three
                // products of type "X" give one row.
                var product = (from p in imsdb.Product_Master
                               select new{Model_Type = p.Model_Type}).Distinct();
                return product;
            }
            else
            {
                var product = (from p in imsdb.Product_Master
                               where p.Category == cat
                               select new { Model_Type = p.Model_Type }).Distinct();
                return product;
            }
        }
        public IQueryable GetParametersByCategory(int cat)
        {
            // Category 0 has no special case here and matches only products whose Category is 0;
            // Distinct merges names shared by several products.
            var parameters = (from p in imsdb.Product_Parameter
                              join pm in imsdb.Product_Master on p.ProductID equals pm.ProductID
                              where pm.Category == cat
                              select new { ParameterName = p.ParameterName }).Distinct();
            return parameters;
        }
        public IQueryable GetParametersByProduct(long proid, long catid)
        {
            // The join keeps only parameters whose product exists in Product_Master, and there is
            // no Distinct, so repeated names with different IDs all appear.
            var parameters = from p in imsdb.Product_Parameter
                             join pm in imsdb.Product_Master on p.ProductID equals pm.ProductID
                             where (pm.ProductID == proid)
                             select new { ParameterID = p.ParameterID, ParameterName = p.ParameterName };
            return parameters;
        }
    }
}
