namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item
{
    public partial class SerialWiseProduct
    {
        protected global::System.Web.UI.WebControls.TextBox TxtSerial;
        protected global::System.Web.UI.WebControls.Button BtnSearch;
        protected global::System.Web.UI.WebControls.GridView gvlist;
    }
}
