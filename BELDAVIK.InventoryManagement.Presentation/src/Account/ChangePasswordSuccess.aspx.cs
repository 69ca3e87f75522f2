/*
 * Page code-behind whose empty load handler leaves the success markup to render unchanged.
 */
using System;

namespace BELDAVIK.InventoryManagement.Presentation.Account
{
    public partial class ChangePasswordSuccess : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
