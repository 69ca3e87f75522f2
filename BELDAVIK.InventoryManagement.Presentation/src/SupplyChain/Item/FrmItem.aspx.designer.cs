namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item
{
    public partial class FrmItem
    {
        protected global::System.Web.UI.WebControls.DropDownList ddlState;
        protected global::System.Web.UI.WebControls.DropDownList ddlWarehouse;
        protected global::System.Web.UI.WebControls.DropDownList ddlCategory;
        protected global::System.Web.UI.WebControls.DropDownList ddlStocks;
        protected global::System.Web.UI.WebControls.DropDownList ddlPurchaseType;
        protected global::System.Web.UI.WebControls.TextBox TxtInvDt;
        protected global::System.Web.UI.WebControls.TextBox txtWarrantyMonths;
        protected global::System.Web.UI.WebControls.TextBox TxtWarExpDt;
        protected global::System.Web.UI.WebControls.TextBox TxtSrNo;
        protected global::System.Web.UI.WebControls.TextBox TxtSupplier;
        protected global::System.Web.UI.WebControls.TextBox TxtPONO;
        protected global::System.Web.UI.WebControls.TextBox txtCostPrice;
        protected global::System.Web.UI.WebControls.TextBox txtSellingPrice;
        protected global::System.Web.UI.WebControls.Label lblmessage;
        protected global::System.Web.UI.WebControls.Button BtnCreate;
        protected global::System.Web.UI.WebControls.GridView gvlist;
    }
}
