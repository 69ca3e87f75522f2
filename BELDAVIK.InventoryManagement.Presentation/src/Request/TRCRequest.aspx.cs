/*
 * Binds gvList to the result of rr.GetTRCRequest on every load, postbacks included, so the grid is
 * queried and rebound on each request; this page has no paging or selection handling.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class TRCRequest : System.Web.UI.Page
    {
        private RequestRepository rr = new RequestRepository();

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateGrid();
        }

        protected void PopulateGrid()
        {
            gvList.DataSource = rr.GetTRCRequest();
            gvList.DataBind();
        }

    }
}
