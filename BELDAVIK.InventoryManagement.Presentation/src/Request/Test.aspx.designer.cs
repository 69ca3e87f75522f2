namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class Test
    {
        protected global::System.Web.UI.WebControls.DropDownList ddlState1;
        protected global::System.Web.UI.WebControls.DropDownList ddlWarehouse;
        protected global::System.Web.UI.WebControls.DropDownList ddlState2;
        protected global::System.Web.UI.WebControls.DropDownList ddlWarehouse2;
        protected global::System.Web.UI.WebControls.GridView gvlist;
        protected global::System.Web.UI.WebControls.GridView gvTranferRows;
        protected global::System.Web.UI.WebControls.Button btnMoveDown;
        protected global::System.Web.UI.WebControls.Button btnMoveUp;
        protected global::System.Web.UI.WebControls.Label lblMsg;
    }
}
