/*
 * Page code-behind for the password-change control; its only logic sends the user to the control's
 * cancel page when Cancel is clicked.
 */
using System;

namespace BELDAVIK.InventoryManagement.Presentation.Account
{
    public partial class ChangePassword : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void ChangeUserPassword_CancelButtonClick(object sender, EventArgs e)
        {
            // Mono's ChangePassword goes on to ContinueDestinationPageUrl after this event.
            Response.Redirect(ChangeUserPassword.CancelDestinationPageUrl);
        }
    }
}
