/*
 * Lists products from the parameterless GetProductDashboard, binding on first load and again when
 * paging. Selecting a row stores its data key as "SelectedCat" and opens StockDashboard.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;  


namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class Stock : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                gvlist.DataSource = scr.GetProductDashboard();
                gvlist.DataBind();
            }
        }

        protected void gvlist_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvlist.PageIndex = e.NewPageIndex;
            gvlist.DataSource = scr.GetProductDashboard();
            gvlist.DataBind();
        }

        protected void gvlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedDataKey holds the chosen row's key value, stored as a string and parsed as
            // an int by StockDashboard.
            string selcat = Convert.ToString(gvlist.SelectedDataKey.Value);
            Session["SelectedCat"] = (selcat);
            Response.Redirect("~/Dashboard/StockDashboard.aspx");
        }
    }
}
