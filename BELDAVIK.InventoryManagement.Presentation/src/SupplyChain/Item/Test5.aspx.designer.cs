namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Item {
    
    
    public partial class Test5 {
        protected System.Web.UI.UpdatePanel UpdatePanel1;
        protected System.Web.UI.WebControls.Label LblState;
        protected System.Web.UI.WebControls.Label LblWarehouse;
        protected System.Web.UI.WebControls.Label LblProduct;
        protected System.Web.UI.WebControls.DropDownList ddlState;
        protected System.Web.UI.WebControls.DropDownList ddlWarehouse;
        protected System.Web.UI.WebControls.DropDownList ddlStocks;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl gvCenter;
        protected System.Web.UI.WebControls.GridView gvlist;
    }
}
