/*
 * Lets a user narrow a product list by category, model or type, parameter name and parameter
 * value, then view one product's parameters. Each dropdown change refills the lists after it in
 * the chain category, model/type, parameter, value, and empties the ones further down. Changing
 * the category also empties the product grid. The search button and each page change run the
 * stored-procedure query through PopulateGrid with whatever filters are selected, sending 0 or "0"
 * for any left on its prompt. Selecting a grid row loads that product's details into the second
 * grid, which stays hidden until a lookup returns rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Product
{
    public partial class FrmProductSearch : System.Web.UI.Page
    {
        /// <summary>
        /// One repository per page instance, and so per request, shared by every handler below.
        /// </summary>
        SupplyChainRepository scr = new SupplyChainRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Lists are bound only on the first request; rebinding on a postback would replace the
            // items and the selection before the event handlers read them.
            if (!Page.IsPostBack)
            {
                PopulateCategory();
                 gvParameter.Visible = false;
            }
        }
        protected void BtnSearch_Click(object sender, EventArgs e)
        {
            PopulateGrid();
        }
        protected void PopulateGrid()
        {
            // Each filter starts at 0 or "0", which the query receives when that dropdown is on
            // its prompt (index 0) or has no items (-1). For example, choosing only a category
            // sends (category, "0", "0", "0").
            int category = 0;
            String proid = "0";
            String paraname = "0";
            String paraval = "0";

            if (CboStkCat.SelectedIndex != 0)
            {
                category = Convert.ToInt32(CboStkCat.SelectedValue);
            }

            // This holds the CboStkProduct value, which the category handler fills with Model_Type
            // text rather than a product ID.
            if (CboStkProduct.SelectedIndex != 0)
            {
                if (CboStkProduct.SelectedIndex != -1)
                {
                    proid = CboStkProduct.SelectedValue;
                }
            } 
            // The -1 checks matter for lists bound empty, such as the value list after
            // PopulateParameterValues("0", …) leaves it with no items.
            if (ddlParameters.SelectedIndex != 0)
            {
                if (ddlParameters.SelectedIndex != -1)
                {
                    paraname = ddlParameters.SelectedValue;
                }
            }
            if (ddlValue.SelectedIndex != 0)
            {
                if (ddlValue.SelectedIndex != -1)
                {
                    paraval = ddlValue.SelectedValue;
                }
            }
            
            // The context is disposed when this block ends, so the query and the binding both
            // happen inside it.
            using (IMSEntities imsE = new IMSEntities())
            {
                // Paging re-runs the query with the current filters; the rows are copied into a
                // table because a paged GridView on Mono takes only an ICollection.
                gvlist.DataSource = scr.LINQToDataTable(imsE.usp_GetProducts(category, proid, paraname, paraval));
                gvlist.DataBind();
            }
                                
        }
        protected void PopulateCategory()
        {
            CboStkCat.DataSource   = scr.GetProductCategory();
            CboStkCat.DataValueField = "CatID";
            CboStkCat.DataTextField = "CatName";
            CboStkCat.DataBind();
            // The prompt is inserted after binding so it sits at index 0, which every
            // "SelectedIndex != 0" test treats as no choice. Its value is its own text, so
            // converting it with Convert.ToInt32 would throw; the index checks keep it away from
            // that.
            CboStkCat.Items.Insert(0, new ListItem(" -- Select Category -- "));
        }       
        protected void PopulateProductsByCategory(int cat)
        {
            CboStkProduct.DataSource = scr.GetProductsByCategory(cat);
            CboStkProduct.DataValueField = "ProductID";
            CboStkProduct.DataTextField = "ProductName";
            CboStkProduct.DataBind();
            CboStkProduct.Items.Insert(0, new ListItem("-- Select Product --"));
        }        
        protected void PopulateProductModelByCategory(int cat)
        {
            // Model/type names serve as both text and value, so a selection here is a string, not
            // a numeric ID.
            CboStkProduct.DataSource = scr.PopulateProductModelByCategory(cat);
            CboStkProduct.DataValueField = "Model_Type";
            CboStkProduct.DataTextField = "Model_Type";
            CboStkProduct.DataBind();
            CboStkProduct.Items.Insert(0, new ListItem("-- Select Model / Type --"));
        }        
        protected void PopulateParameterByCategory(int cat)
        {
            ddlParameters.DataSource = scr.GetParametersByCategory(cat);
            ddlParameters.DataValueField = "ParameterName";
            ddlParameters.DataTextField = "ParameterName";
            ddlParameters.DataBind();
            ddlParameters.Items.Insert(0, new ListItem("-- Select Parameter --"));
        }        
        protected void PopulateParameterByProduct(long proid, long catid)
        {
            ddlParameters.DataSource = scr.GetParametersByProduct(proid, catid);
            ddlParameters.DataValueField = "ParameterName";
            ddlParameters.DataTextField = "ParameterName";
            ddlParameters.DataBind();
            ddlParameters.Items.Insert(0, new ListItem("-- Select Parameter --"));
        }
        protected void PopulateParametersByModel(int  catid, string model)
        {
            ddlParameters.DataSource = scr.GetParametersByModel(catid,model);
            ddlParameters.DataValueField = "ParameterName";
            ddlParameters.DataTextField = "ParameterName";
            ddlParameters.DataBind();
            ddlParameters.Items.Insert(0, new ListItem("-- Select Parameter --"));
        }
        protected void PopulateParameterValues(String ParaName, int catid)
        {
            // "0" is the same sentinel PopulateGrid uses. Instead of querying, the list is bound
            // to an empty source, which leaves it with no items and no prompt, so its
            // SelectedIndex becomes -1.
            if (ParaName == "0")
            {
                ddlValue.DataSource = "";
                ddlValue.DataBind();
            }
            else
            {
                ddlValue.DataSource = scr.GetParameterValues(ParaName, catid);
                ddlValue.DataValueField = "ParameterValue";
                ddlValue.DataTextField = "ParameterValue";
                ddlValue.DataBind();
                ddlValue.Items.Insert(0, new ListItem("-- Select Value --"));
            }
        }
      
        protected void CboStkCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A real category reloads models and parameters for it and empties the value list; the
            // prompt reloads both with category 0. Either way the product grid is emptied, because
            // its rows no longer match the filters.
            if (CboStkCat.SelectedIndex != 0)
            {
                PopulateProductModelByCategory(Convert.ToInt32(CboStkCat.SelectedValue));
                PopulateParameterByCategory(Convert.ToInt32(CboStkCat.SelectedValue));
                PopulateParameterValues("0", Convert.ToInt32(CboStkCat.SelectedValue));
                // Binding null clears the grid's rows.
                gvlist.DataSource = null;
                gvlist.DataBind();
            }
            else
            {
                PopulateProductModelByCategory(0);
                PopulateParameterByCategory(0);
                PopulateParameterValues("0", 0);
                gvlist.DataSource = null;
                gvlist.DataBind();
            }
            
        }        
        protected void gvlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected row's data key is converted to a 64-bit ID; a non-numeric key would
            // make this throw.
            Int64 bmid = Convert.ToInt64(gvlist.SelectedDataKey.Value);
           DataTable dt = scr.GetProductDetails(bmid);
           // An empty result hides the detail grid instead of showing an empty table.
           if (dt.Rows.Count > 0)
           {
               gvParameter.DataSource = dt;
               gvParameter.DataBind();
               gvParameter.Visible = true;
           }
           else
           {
               gvParameter.DataSource = "";
               gvParameter.DataBind();
               gvParameter.Visible = false;
           }

           
        }

        protected void CboStkProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A chosen model loads its parameters within the selected category, or category 0 when
            // the category is on its prompt. The value list is cleared in both cases because the
            // parameter list has just changed.
            if (CboStkProduct.SelectedIndex != 0)
            {
                if (CboStkCat.SelectedIndex == 0)
                {
                    PopulateParametersByModel(0, CboStkProduct.SelectedValue);
                    PopulateParameterValues("0", 0);
                }
                else
                {
                    PopulateParametersByModel(Convert.ToInt32(CboStkCat.SelectedValue), CboStkProduct.SelectedValue);
                    PopulateParameterValues("0", Convert.ToInt32(CboStkCat.SelectedValue));
                }                
            }
            else
            {                
                // Going back to the model prompt reloads parameters with category 0 and model "0",
                // whatever category is chosen; only the value-list call gets the real category.
                if (CboStkCat.SelectedIndex == 0)
                {
                    PopulateParametersByModel(0, "0");
                    PopulateParameterValues("0", 0);
                }
                else
                {
                    PopulateParametersByModel(0, "0");
                    PopulateParameterValues("0", Convert.ToInt32(CboStkCat.SelectedValue));
                }
                
            }
        }

        /// <summary>
        /// Picking the prompt item again empties the value list.
        /// </summary>
        protected void ddlParameters_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlParameters.SelectedIndex != 0)
            {
                // The category prompt maps to 0, so Convert.ToInt32 never sees the prompt text.
                int catid = CboStkCat.SelectedIndex == 0 ? 0 : Convert.ToInt32(CboStkCat.SelectedValue);
                PopulateParameterValues(ddlParameters.SelectedValue, catid);
            } 
            else
            {
                PopulateParameterValues("0", 0);
            }
        }

        protected void gvlist_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The detail grid is hidden because the row it describes was selected on the old page.
            gvParameter.Visible = false;

            // PageIndex must be set before PopulateGrid rebinds, or the old page would be shown
            // again.
            gvlist.PageIndex = e.NewPageIndex;
            PopulateGrid();  
        }
}
}
