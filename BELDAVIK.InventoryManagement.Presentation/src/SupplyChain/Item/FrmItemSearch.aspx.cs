/*
 * Searches items by category, product and warehouse. Each choice narrows the lists below it: a
 * category refills both the product and warehouse lists, and a product refills the warehouse list.
 * A list left on its prompt counts as 0 in every call to scr. Search and paging both run BindGrid,
 * and selecting a row stores its key in Session["RequestID"] and opens the part request details
 * page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;
using System.Data;


namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item
{
    public partial class FrmItemSearch : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                PopulateCategory();
                // The first load passes 0 for every filter, the same values a prompt selection
                // gives.
                PopulateProducts(0);
                PopulateWarehouse(0, 0);

            }
        }

        protected void PopulateCategory()
        {
            ddlCategory.DataSource = scr.GetProductCategory();
            ddlCategory.DataValueField = "CatID";
            ddlCategory.DataTextField = "CatName";
            ddlCategory.DataBind();
            ddlCategory.Items.Insert(0, new ListItem(" -- Select Category -- "));
        }

        protected void PopulateProducts(int catid)
        {
            ddlStocks.DataSource = scr.GetProductsNameID(catid);
            ddlStocks.DataValueField = "ProductID";
            ddlStocks.DataTextField = "ProductName";
            ddlStocks.DataBind();
            ddlStocks.Items.Insert(0, new ListItem(" -- Select Product -- "));
        }

        protected void PopulateWarehouse(int catid, long proid)
        {
            DataTable dt = scr.GetWarehouseByCategoryProduct(catid, proid);
            if (dt.Rows.Count > 0)
            {
                ddlWarehouse.DataSource = dt;
                ddlWarehouse.DataValueField = "WareHouseID";
                ddlWarehouse.DataTextField = "WareHouseName";
                ddlWarehouse.DataBind();
                ddlWarehouse.Items.Insert(0, new ListItem(" -- Select Warehouse -- "));
            }
            else
            {
                // An empty string binds as an empty sequence, leaving only the prompt in the list.
                ddlWarehouse.DataSource = "";
                ddlWarehouse.DataBind();
                ddlWarehouse.Items.Insert(0, new ListItem(" -- Select Warehouse -- "));
            }
        }

       

        /// <summary>
        /// Reads the lists as they stand on each call, so paging filters by the current choices
        /// even if Search was not clicked after they changed.
        /// </summary>
        void BindGrid()
        {
            int catid = 0;
            int proid = 0;
            int whid = 0;
            if (ddlCategory.SelectedIndex != 0)
            {
                catid = Convert.ToInt32(ddlCategory.SelectedValue);
            }

            if (ddlStocks.SelectedIndex != 0)
            {
                proid = Convert.ToInt32(ddlStocks.SelectedValue);
            }
            if (ddlWarehouse.SelectedIndex != 0)
            {
                whid = Convert.ToInt32(ddlWarehouse.SelectedValue);
            }
            gvlist.DataSource = scr.SearchItems(catid, proid, whid);
            gvlist.DataBind();
        }
        
        protected void BtnSearch_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// Choosing the category prompt resets the product and warehouse lists to what the first
        /// load showed.
        /// </summary>
        protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlCategory.SelectedIndex != 0)
            {
                PopulateProducts(Convert.ToInt32(ddlCategory.SelectedValue));
                PopulateWarehouse(Convert.ToInt32(ddlCategory.SelectedValue), 0);
            }
            else
            {
                PopulateProducts(0);
                PopulateWarehouse(0, 0);
            }
        }

        protected void ddlStocks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each of the four branches passes the category and the product, using 0 for whichever
            // is on its prompt; the warehouse list is rebuilt in every case.
            if (ddlStocks.SelectedIndex != 0 && ddlCategory.SelectedIndex != 0)
            {
                PopulateWarehouse(Convert.ToInt32(ddlCategory.SelectedValue), Convert.ToInt32(ddlStocks.SelectedValue));
            }
            else if (ddlStocks.SelectedIndex != 0 && ddlCategory.SelectedIndex == 0)
            {
                PopulateWarehouse(0, Convert.ToInt32(ddlStocks.SelectedValue));
            }
            else if (ddlStocks.SelectedIndex == 0 && ddlCategory.SelectedIndex != 0)
            {
                PopulateWarehouse(Convert.ToInt32(ddlCategory.SelectedValue), 0);
            }
            else
            {
                PopulateWarehouse(0, 0);
            }
        }

        protected void gvlist_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvlist.PageIndex = e.NewPageIndex;
            // Paging runs the search again rather than reusing earlier rows.
            BindGrid();
        }

        protected void gvlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Session["RequestID"] carries the selected row's key to the details page.
            int id1 = Convert.ToInt32(gvlist.SelectedDataKey.Value);
            Session["RequestID"] = Convert.ToInt64(id1);
            Response.Redirect("~/Request/FrmPartRequestDetails.aspx");
        }
    }
}
