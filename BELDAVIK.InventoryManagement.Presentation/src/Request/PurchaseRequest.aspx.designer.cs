namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class PurchaseRequest
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.GridView gvList;
    }
}
