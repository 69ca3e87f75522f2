/*
 * Lists part tickets for the name and status that PartAgeing stored in session as "Selname" and
 * "SelStatus". The grid is bound on first load and again when paging, and a link returns to
 * PartAgeing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;  
namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class Partticket : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            // When either session entry is missing, nothing is bound and the grid stays empty.
            if (Session["Selname"] != null && Session["SelStatus"] != null)
            {
                if (!Page.IsPostBack)
                {
                    if (Session["Selname"] != null && Session["SelStatus"] != null)
                    {
                        string Selname = Convert.ToString(Session["Selname"]);
                        string SelStatus = Convert.ToString(Session["SelStatus"]);
                        PopulateGrid(Selname, SelStatus);
                    }
                }
            }
        }

        protected void PopulateGrid(string Selname, string SelStatus)
        {
            gvDashboard.DataSource = scr.GetPartTicket(Selname, SelStatus);
            gvDashboard.DataBind();
        }
        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Dashboard/PartAgeing.aspx");
        }

        protected void gvDashboard_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            string  Selname = Convert.ToString(Session["Selname"]);
            string SelStatus = Convert.ToString(Session["SelStatus"]);
            // Paging binds the first table of the result, while PopulateGrid binds the result as
            // it is returned.
            gvDashboard.PageIndex = e.NewPageIndex;
            var ds = scr.GetPartTicket(Selname, SelStatus);
            gvDashboard.DataSource = ds.Tables[0];
            gvDashboard.DataBind();
        }




    }
}
