namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class FrmStandbyRequest
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.GridView gvlist;
    }
}
