using System;
using System.Linq;
using System.Web;

namespace BELDAVIK.InventoryManagement.Presentation.PersonManagement
{
    public partial class FrmCustomer : System.Web.UI.Page
    {
        #region PAGE_LOAD

        /// <summary>
        /// Sends the same no-cache headers as the login page, so pressing Back after logout fetches
        /// the page again instead of showing a stored copy.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ///To disable the Cache once the user clicks the Back Button from Home page after logging out from the Application ...
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1));
            Response.Cache.SetNoStore();
            ///To disable the Cache once the user clicks the Back Button from Home page after logging out from the Application ...
        } 
        #endregion

        #region SAVE_CUSTOMER_BUTTON_CLICK

        /// <summary>
        /// Nothing is saved yet; a click only causes a postback.
        /// </summary>
        protected void BtnSave_Click(object sender, EventArgs e)
        {
        } 
        #endregion
    }
}
