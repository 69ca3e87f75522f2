/*
 * Shows the purchase requests returned by the repository in a grid, fetching and rebinding them on
 * every request, postbacks included.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class PurchaseRequest : System.Web.UI.Page
    {
        RequestRepository rr = new RequestRepository();
        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateGrid();
        }

        protected void PopulateGrid()
        {
            gvList.DataSource = rr.GetPurchaseRequest();
            gvList.DataBind();
        }
    }
}
