namespace BELDAVIK.InventoryManagement.Presentation.SupplyChain.Product
{
    public partial class FrmProductSearch
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Label LblStkCat;
        protected global::System.Web.UI.WebControls.DropDownList CboStkCat;
        protected global::System.Web.UI.WebControls.Label LblStkSubCat;
        protected global::System.Web.UI.WebControls.DropDownList CboStkProduct;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.DropDownList ddlParameters;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.DropDownList ddlValue;
        protected global::System.Web.UI.WebControls.Button BtnSearch;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl gvProductlist;
        protected global::System.Web.UI.WebControls.GridView gvlist;
        protected global::System.Web.UI.WebControls.GridView gvParameter;
    }
}
