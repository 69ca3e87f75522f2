namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class Stock
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.GridView gvlist;
    }
}
