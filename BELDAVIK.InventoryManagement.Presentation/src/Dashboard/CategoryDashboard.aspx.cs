/*
 * Page code-behind that lists categories from SupplyChainRepository in a grid. Choosing a row
 * stores its data key in session under "SelectedCat" and opens StockDashboard, which reads that
 * entry. The grid is rebound on every load, postbacks included, and again when paging.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;  



namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class CategoryDashboard : System.Web.UI.Page
    {
        #region Page Events
        SupplyChainRepository scr = new SupplyChainRepository();
      
        protected void Page_Load(object sender, EventArgs e)
        {
          
            // Role and user ids are read from session as ints; Convert.ToInt32 gives 0 when an
            // entry is missing.
            int intRoleID = Convert.ToInt32(Session["RoleID"]);
            int intCentreID = Convert.ToInt32(Session["UserID"]);
            gvDashboard.DataSource = scr.GetCategoryDashboard();
            gvDashboard.DataBind();
        }
        #endregion

        protected void gvDashboard_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selcat = Convert.ToString(gvDashboard.SelectedDataKey.Value);
            Session["SelectedCat"] = (selcat);
            Response.Redirect("~/Dashboard/StockDashboard.aspx");
        }
        protected void gvDashboard_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The new index must be set before rebinding, so the grid renders the requested page.
            gvDashboard.PageIndex = e.NewPageIndex;
            gvDashboard.DataSource = scr.GetCategoryDashboard();
            gvDashboard.DataBind();
        }
    }
}
