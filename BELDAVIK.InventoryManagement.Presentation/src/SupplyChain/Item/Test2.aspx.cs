using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;

namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item
{
    public partial class Test2 : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();

        protected void Page_Load(object sender, EventArgs e)
        {
            // SerialWiseProduct and Test5 hand the selected row on in these two session keys;
            // with nothing selected the grid stays empty.
            if (Session["ProductID"] != null && Session["WareHouseID"] != null)
            {
                int proid = Convert.ToInt32(Session["ProductID"]);
                int whid = Convert.ToInt32(Session["WareHouseID"]);
                gvlist.DataSource = scr.SearchItems(0, proid, whid);
                gvlist.DataBind();
            }
        }
    }
}
