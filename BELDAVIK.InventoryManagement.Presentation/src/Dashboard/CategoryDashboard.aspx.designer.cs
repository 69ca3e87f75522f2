namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class CategoryDashboard
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView gvDashboard;
    }
}
