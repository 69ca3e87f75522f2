/*
 * Lists the signed-in user's part-request tickets in a paged grid and opens the details page for a
 * picked row. The grid is fetched and rebound on every request, postbacks included, with role 0
 * and the session's UserID, and the picked ticket ID travels to the details page in
 * Session["RequestID"].
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Security;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;


namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class FrmPartRequestList : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();
        RequestRepository rr = new RequestRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            int RoleID = 0;

            lblHeader.Text = "All " + RoleID + " Tickets";
            populategrid(RoleID);
        }

        protected void populategrid(Int32 roleID)
        {
            gvlist.DataSource = rr.GetPartRequestTickets(roleID, Convert.ToInt32(Session["UserID"]));
            gvlist.DataBind();

        }

        protected void gvlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws on a key outside int range, before it is widened to long.
            int TicketID = Convert.ToInt32(gvlist.SelectedDataKey.Value);


            Session["RequestID"] = Convert.ToInt64(TicketID);





            // The session value is set before the redirect because the details page reads the
            // ticket from it.
            Response.Redirect("~/Request/FrmPartRequestDetails.aspx");



        }

        protected void gvlist_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The new index has to be set before populategrid rebinds; otherwise the old page is
            // shown again.
            gvlist.PageIndex = e.NewPageIndex;

            int RoleID = 0;
            populategrid(RoleID);
        }
    }
}
