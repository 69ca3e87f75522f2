/*
 * Page code-behind for the registration wizard: on load it takes a local return path from the
 * query string as the wizard's continue page, and after the wizard creates the account it signs
 * the new user in and redirects to that page.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;



namespace BELDAVIK.InventoryManagement.Presentation.Account
{
    public partial class Register : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only a path on this site is taken as the page to return to; any other address is
            // dropped, and the start page opens instead.
            string returnUrl = Request.QueryString["ReturnUrl"];
            // For example "/Dashboard/Stock.aspx" is kept, while "//host/x" and "/\x" are
            // rejected, because both can be read as addresses on another host.
            if (returnUrl != null && returnUrl.StartsWith("/") && !returnUrl.StartsWith("//") && !returnUrl.StartsWith("/\\"))
            {
                RegisterUser.ContinueDestinationPageUrl = returnUrl;
            }
        }

        protected void RegisterUser_CreatedUser(object sender, EventArgs e)
        {
            // Passing false makes the cookie last only for the browser session, so the new user is
            // signed in under the name they just registered.
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, false /* createPersistentCookie */);

            string continueUrl = RegisterUser.ContinueDestinationPageUrl;
            // An empty continue page, which happens when no return path passed the check, falls
            // back to the site root.
            if (String.IsNullOrEmpty(continueUrl))
            {
                continueUrl = "~/";
            }
            Response.Redirect(continueUrl);
        }
    }
}
