/*
 * Searches the part-request tickets visible to the session's role and user, narrows them by ticket
 * number and status, and shows them in a paged grid. PopulateSearchGrid fetches the whole list on
 * each call and filters it in memory through a DataView. The first load, the search button and
 * paging therefore give the same rows for the same inputs. Picking a row stores its ticket ID as a
 * long in Session["RequestID"] and redirects to the details page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class FrmPartRequestSearch : System.Web.UI.Page
    {
        RequestRepository rp = new RequestRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request binds here. On postbacks the grid keeps its view-state rows
            // unless the search or paging handler rebinds it, so each postback fetches at most
            // once.
            if (!this.Page.IsPostBack)
            {
                PopulateSearchGrid();

            }

        }

        protected void BtnSearch_Click(object sender, EventArgs e)
        {


            PopulateSearchGrid();
        }

        protected void gvlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The key goes through int before long, so a key beyond int range throws.
            int TicketID = Convert.ToInt32(gvlist.SelectedDataKey.Value);


            Session["RequestID"] = Convert.ToInt64(TicketID);





            Response.Redirect("~/Request/FrmPartRequestDetails.aspx");

        }
        protected void PopulateForm(int prid)
        {
            DataTable dtprtickets = rp.GetPartRequestByID(prid);
            if (dtprtickets.Rows.Count > 0)
            {
            }



        }

        protected void btnAddRemarks_Click(object sender, EventArgs e)
        {

        }
        protected void PopulateRemarks(string rtype, long reqid)
        {

        }



        #region PopulateGrids

        public void PopulateSearchGrid()
        {

            // A missing session value converts to 0, since Convert.ToInt32 returns 0 for null.
            int RoleID = Convert.ToInt32(Session["RoleID"]);
            int UserID = Convert.ToInt32(Session["UserID"]);

            DataTable dt = rp.GetPartRequestTickets(RoleID, UserID);
            string SNO = TxtSRNO.Text.Trim();
            string RType = ddlReqStatus.SelectedValue;
            // The four branches cover every pairing of empty and non-empty filters; trimmed
            // whitespace counts as empty. An empty fetched table is bound as it is, since it has
            // no columns to filter on.
            if ((SNO == "" && RType == "") || dt.Rows.Count == 0)
            {

                gvlist.DataSource = dt;
                gvlist.DataBind();


            }
            else if (SNO == "" && RType != "")
            {
                if (dt.Rows.Count >= 1)
                {

                    DataView dv = new DataView(dt);
                    // Single quotes in the value are doubled so the filter reads it as one
                    // literal: a'b becomes 'a''b'.
                    dv.RowFilter = "PRStatus = '" + RType.Replace("'", "''") + "'";

                    gvlist.DataSource = dv;
                    gvlist.DataBind();


                }

            }
            else if (SNO != "" && RType == "")
            {
                if (dt.Rows.Count >= 1)
                {
                    DataView dv = new DataView(dt);
                    dv.RowFilter = "BELDAVIKTicketID = '" + SNO.Replace("'", "''") + "'";

                    gvlist.DataSource = dv;
                    gvlist.DataBind();


                }


            }
            else if (SNO != "" && RType != "")
            {
                if(dt.Rows.Count >=1)
                {
                    DataView dv = new DataView(dt);
                    // Both conditions must hold, so a ticket number paired with a different status
                    // gives an empty grid.
                    dv.RowFilter = "BELDAVIKTicketID = '" + SNO.Replace("'", "''") + "' AND PRStatus = '" + RType.Replace("'", "''") + "'";

                    gvlist.DataSource = dv;
                    gvlist.DataBind();
                }

            }

          
        }
        #endregion

        protected void gvlist_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Paging runs the current filters again, so the page index applies to the same
            // filtered rows.
            gvlist.PageIndex = e.NewPageIndex;
            PopulateSearchGrid();

        }

        protected void ddlReqStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected void ddlReqStatus_TextChanged(object sender, EventArgs e)
        {
        }

        protected void gvlist_RowDataBound(object sender, GridViewRowEventArgs e)
        {

            // Header and footer rows are skipped. The widths of the second and third columns are
            // set again for each data row, so the grid needs at least three columns.
            if(e.Row.RowType == DataControlRowType.DataRow)
            {
                gvlist.Columns[1].ItemStyle.Width = 50;
                gvlist.Columns[2].ItemStyle.Width = 90;
            }
        }
    }
}
