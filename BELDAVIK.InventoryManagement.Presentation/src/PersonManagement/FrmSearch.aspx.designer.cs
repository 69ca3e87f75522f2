namespace BELDAVIK.InventoryManagement.Presentation.PersonManagement
{
    public partial class FrmSearch
    {
        protected global::System.Web.UI.WebControls.Label LblType;

        protected global::System.Web.UI.WebControls.DropDownList CboType;

        protected global::System.Web.UI.WebControls.Label LblName;

        protected global::System.Web.UI.WebControls.TextBox TxtName;

        protected global::System.Web.UI.WebControls.Label LblCity;

        protected global::System.Web.UI.WebControls.TextBox TxtCity;

        protected global::System.Web.UI.WebControls.Label LblPincode;

        protected global::System.Web.UI.WebControls.TextBox TxtPincode;

        protected global::System.Web.UI.WebControls.Label LblState;

        protected global::System.Web.UI.WebControls.TextBox TxtState;

        protected global::System.Web.UI.WebControls.Button BtnSearch;

        protected global::System.Web.UI.WebControls.Button BtnCreate;

        protected global::System.Web.UI.WebControls.DataGrid DgSearchResult;
    }
}
