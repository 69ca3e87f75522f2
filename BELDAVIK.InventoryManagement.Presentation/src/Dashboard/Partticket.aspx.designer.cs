namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class Partticket
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
        protected global::System.Web.UI.WebControls.GridView gvDashboard;
    }
}
