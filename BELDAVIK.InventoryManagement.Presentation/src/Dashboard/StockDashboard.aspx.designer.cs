namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class StockDashboard
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
        protected global::System.Web.UI.WebControls.GridView gvDashboard;
    }
}
