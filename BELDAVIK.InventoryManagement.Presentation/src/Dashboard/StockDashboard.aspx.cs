/*
 * Shows stock rows for the category id in session entry "SelectedCat", which CategoryDashboard,
 * Stock and PartAgeing set. The grid is bound on first load and again when paging. Selecting a row
 * stores its data key in session for ProductDashboard and redirects there; the link goes back to
 * CategoryDashboard.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;


namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class StockDashboard : System.Web.UI.Page
    {

        SupplyChainRepository scr = new SupplyChainRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["SelectedCat"] != null)
            {
                // Binds only on the first request; postbacks rely on the grid's existing state or
                // on the paging handler.
                if (!Page.IsPostBack)
                {
                    if (Session["SelectedCat"] != null)
                    {
                        // A stored "12" becomes 12; a key that is not numeric throws
                        // FormatException.
                        int selcat = Convert.ToInt32(Session["SelectedCat"]);
                        PopulateGrid(selcat);
                    }
                    
                } 
            }
        }


        protected void PopulateGrid(int selcat)
        {
            gvDashboard.DataSource = scr.GetStockDashboard(selcat);
            gvDashboard.DataBind();
        }

        protected void gvDashboard_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selproduct = Convert.ToString(gvDashboard.SelectedDataKey.Value);
            Session["Selproduct"] = (selproduct);
            Response.Redirect("~/Dashboard/ProductDashboard.aspx");
        }

        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Dashboard/CategoryDashboard.aspx");
        }

        protected void gvDashboard_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The new index is set first, so the following rebind renders the requested page;
            // without a category nothing is rebound.
            gvDashboard.PageIndex = e.NewPageIndex;
            if (Session["SelectedCat"] != null)
            {
                int selcat = Convert.ToInt32(Session["SelectedCat"]);
                PopulateGrid(selcat);
            }
        }
    }
}
