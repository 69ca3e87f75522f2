/*
 * Lists collection requests from RequestRepository in a paged grid.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class FrmCollectionRequest : System.Web.UI.Page
    {
        RequestRepository rr = new RequestRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs on every request, postbacks included, so gvList has its DataSource again
            // before the paging handler rebinds it.
            PopulateGrid();
        }


        protected void PopulateGrid()
        {
            gvList.DataSource = rr.GetCollectionRequest();
            gvList.DataBind();
        }

        protected void gvlist_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvList.PageIndex = e.NewPageIndex;
            gvList.DataBind();
        }
    }
}
