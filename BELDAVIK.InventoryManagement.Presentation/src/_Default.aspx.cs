/*
 * Start-page code-behind whose empty load handler leaves the markup to render unchanged.
 */
using System;
using System.Web.UI;

namespace BELDAVIK.InventoryManagement.Presentation
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
