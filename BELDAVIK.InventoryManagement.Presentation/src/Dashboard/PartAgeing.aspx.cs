/*
 * Part-ageing dashboard: the first load binds a summary grid and hides four detail panels.
 * Selecting a summary row shows the panel named by that row and binds its grid from one table of
 * the DataSet that GetAgeDashboard returns. Selecting a row in a detail grid stores its first cell
 * and its lblCountry label text in session as "Selname" and "SelStatus", then redirects to
 * Partticket, which reads them. Only one detail panel is visible at a time.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;  
using System.Data;

namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class PartAgeing : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                GridView1.DataSource = scr.GetPartAgeingDashboard();
                GridView1.DataBind();
                Oncall.Visible = false;
                AMC.Visible = false;
                Stand_by.Visible = false;
                allFinal.Visible = false;
            }
        }

        protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            GridView1.PageIndex = e.NewPageIndex;
            GridView1.DataSource = scr.GetPartAgeingDashboard();
            GridView1.DataBind();
        }

        /// <summary>
        /// Stores the summary row's data key as "SelectedCat" and opens StockDashboard, which reads
        /// it.
        /// </summary>
        protected void gvlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selcat = Convert.ToString(GridView1.SelectedDataKey.Value);
            Session["SelectedCat"] = (selcat);
            Response.Redirect("~/Dashboard/StockDashboard.aspx");
        }



        protected void gvlist_OnSelectedIndexChanged(object sender, EventArgs e)
        {

            // The first cell's text is taken as the name and the row's lblCountry label as the
            // status; if the row has no such label, the as-cast yields null and reading .Text
            // throws.
            String Name = gvlist.SelectedRow.Cells[0].Text;

            String Status = (gvlist.SelectedRow.FindControl("lblCountry") as Label).Text;
            Session["Selname"] = (Name);
            Session["SelStatus"] = (Status);
            Response.Redirect("~/Dashboard/Partticket.aspx");
        }

        /// <summary>
        /// Same as gvlist_OnSelectedIndexChanged, for the grid in the AMC panel.
        /// </summary>
        protected void gvlist1_OnSelectedIndexChanged(object sender, EventArgs e)
        {

            String Name = gvlist1.SelectedRow.Cells[0].Text;

            String Status = (gvlist1.SelectedRow.FindControl("lblCountry") as Label).Text;
            Session["Selname"] = (Name);
            Session["SelStatus"] = (Status);
            Response.Redirect("~/Dashboard/Partticket.aspx");
        }

        /// <summary>
        /// Same as gvlist_OnSelectedIndexChanged, for the grid in the stand-by panel.
        /// </summary>
        protected void gvlist2_OnSelectedIndexChanged(object sender, EventArgs e)
        {

            String Name = gvlist2.SelectedRow.Cells[0].Text;

            String Status = (gvlist2.SelectedRow.FindControl("lblCountry") as Label).Text;
            Session["Selname"] = (Name);
            Session["SelStatus"] = (Status);
            Response.Redirect("~/Dashboard/Partticket.aspx");
        }

        
        /// <summary>
        /// Same as gvlist_OnSelectedIndexChanged, for the grid in the panel for all other names.
        /// </summary>
        protected void gvlist3_OnSelectedIndexChanged(object sender, EventArgs e)
        {

            String Name = gvlist3.SelectedRow.Cells[0].Text;

            String Status = (gvlist3.SelectedRow.FindControl("lblCountry") as Label).Text;
            Session["Selname"] = (Name);
            Session["SelStatus"] = (Status);
            Response.Redirect("~/Dashboard/Partticket.aspx");
        }

        /// <summary>
        /// Handles selection in the summary grid: the selected row's name decides which detail
        /// panel is shown and filled.
        /// </summary>
        protected void OnSelectedIndexChanged(object sender, EventArgs e)
        {

            String Name = GridView1.SelectedRow.Cells[0].Text;

            String TotalCount = (GridView1.SelectedRow.FindControl("lblCountry") as Label).Text;
            lblValues.Text = "<b>Name:</b> " + Name + " <b>Total Count :</b> " + TotalCount;
            // Names are matched exactly, case included, and any name other than "On Call", "AMC"
            // or "Stand By" falls to the last branch. The tables map as: index 2 for On Call, 1
            // for AMC, 0 for Stand By and 3 for the rest.
            if (Name == "On Call")
            {
                Oncall.Visible = true;
                AMC.Visible = false;
                Stand_by.Visible = false;
                allFinal.Visible = false;
                // Each branch calls GetAgeDashboard again, so the data is read at the moment of
                // selection.
                DataSet ds = scr.GetAgeDashboard();
                gvlist.DataSource = ds.Tables[2];
                gvlist.DataBind();
            }
            else if (Name == "AMC")
            {
                Oncall.Visible = false;
                AMC.Visible = true;
                Stand_by.Visible = false;
                allFinal.Visible = false;
                DataSet ds = scr.GetAgeDashboard();
                gvlist1.DataSource = ds.Tables[1];
                gvlist1.DataBind();
            }
            else if (Name == "Stand By")
            {
                Oncall.Visible = false;
                AMC.Visible = false;
                Stand_by.Visible = true;
                allFinal.Visible = false;
                DataSet ds = scr.GetAgeDashboard();
                gvlist2.DataSource = ds.Tables[0];
                gvlist2.DataBind();
            }
            else
            {
                Oncall.Visible = false;
                AMC.Visible = false;
                Stand_by.Visible = false;
                allFinal.Visible = true;
                DataSet ds = scr.GetAgeDashboard();
                gvlist3.DataSource = ds.Tables[3];
                gvlist3.DataBind();
            }

        }
    }
}
