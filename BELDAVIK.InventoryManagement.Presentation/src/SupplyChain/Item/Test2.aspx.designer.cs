namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item
{
    public partial class Test2
    {
        protected global::System.Web.UI.WebControls.GridView gvlist;
    }
}
