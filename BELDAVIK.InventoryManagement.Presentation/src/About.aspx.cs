/*
 * Page code-behind whose empty load handler leaves the markup to render unchanged.
 */
using System;

namespace BELDAVIK.InventoryManagement.Presentation
{
    public partial class About : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
