namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class FrmPartRequestList
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;

        protected global::System.Web.UI.WebControls.GridView gvlist;
    }
}
