namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item
{
    public partial class FrmItemSearch
    {
        protected global::System.Web.UI.WebControls.DropDownList ddlCategory;
        protected global::System.Web.UI.WebControls.DropDownList ddlStocks;
        protected global::System.Web.UI.WebControls.DropDownList ddlWarehouse;
        protected global::System.Web.UI.WebControls.Button BtnSearch;
        protected global::System.Web.UI.WebControls.GridView gvlist;
    }
}
