namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class TRCRequest
    {
        protected global::System.Web.UI.WebControls.GridView gvList;
    }
}
