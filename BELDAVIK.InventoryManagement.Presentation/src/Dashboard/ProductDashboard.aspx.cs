/*
 * Shows one product's rows from GetProductDashboard for the session entry "SelProduct". The grid
 * is rebound on every load, postbacks included, and again when paging; a link goes back to
 * StockDashboard.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;
using System.Data.SqlClient;  

namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class ProductDashboard : System.Web.UI.Page
    {

        SupplyChainRepository scr = new SupplyChainRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Without the session entry the grid stays unbound.
            if (Session["SelProduct"] != null)
            {
                // Convert.ToInt32 turns a stored "7" into 7; a non-numeric string throws
                // FormatException.
                int selproduct = Convert.ToInt32(Session["SelProduct"]);
                PopulateGrid(selproduct);
            }
        }


        protected void PopulateGrid(int selproduct)
        {
            gvDashboard.DataSource = scr.GetProductDashboard(selproduct);
            gvDashboard.DataBind();
        }


        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Dashboard/StockDashboard.aspx");
        }

        protected void gvDashboard_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDashboard.PageIndex = e.NewPageIndex;
            if (Session["SelProduct"] != null)
            {
                int selproduct = Convert.ToInt32(Session["SelProduct"]);
                PopulateGrid(selproduct);
            }
        }
    }
}
