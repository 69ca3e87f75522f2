namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Wearhouse
{
    public partial class FrmSearchWearhouse
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.WebControls.Label LblState;

        protected global::System.Web.UI.WebControls.DropDownList ddlState;

        protected global::System.Web.UI.WebControls.Label LblCity;

        protected global::System.Web.UI.WebControls.TextBox TxtCity;

        protected global::System.Web.UI.WebControls.Label LblWHName;

        protected global::System.Web.UI.WebControls.TextBox TxtWHArea;

        protected global::System.Web.UI.WebControls.Label LblPincode;

        protected global::System.Web.UI.WebControls.TextBox TxtPincode;

        protected global::System.Web.UI.WebControls.Button BtnSearch;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl gvSearchList;

        protected global::System.Web.UI.WebControls.GridView gvList;
    }
}
