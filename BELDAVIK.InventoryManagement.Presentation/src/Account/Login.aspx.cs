/*
 * Page code-behind for the login control; its button handler reads the current request's identity
 * name and authentication type.
 */
using System;

namespace BELDAVIK.InventoryManagement.Presentation.Account
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void LoginButton_Click(object sender, EventArgs e)
        {
            string Username = this.User.Identity.Name;
            string ID = this.User.Identity.AuthenticationType;
        }
    }
}
