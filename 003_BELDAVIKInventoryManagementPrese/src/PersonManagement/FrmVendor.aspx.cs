namespace BELDAVIK.InventoryManagement.Presentation.PersonManagement
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class FrmVendor : Page
    {
       protected void Page_Load(object sender, EventArgs e)
        {
            // Each response is built fresh so a browser's back button never shows stale supplier
            // data after a save or clear.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            // An expiry an hour in the past makes any cache treat the page as already stale.
            Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1.0));
            Response.Cache.SetNoStore();
        }

        protected void BtnSave_Click(object sender, EventArgs e)
       {
        }
    }
}
