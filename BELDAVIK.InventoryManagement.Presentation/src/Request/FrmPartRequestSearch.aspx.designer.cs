namespace BELDAVIK.InventoryManagement.Presentation.Request
{
    public partial class FrmPartRequestSearch
    {
        protected global::System.Web.UI.HtmlControls.HtmlAnchor LnkNewPartRequest;

        protected global::System.Web.UI.WebControls.Label LblSRNO;

        protected global::System.Web.UI.WebControls.TextBox TxtSRNO;

        protected global::System.Web.UI.WebControls.Label LblReqStatus;

        protected global::System.Web.UI.WebControls.DropDownList ddlReqStatus;

        protected global::System.Web.UI.WebControls.Button BtnSearch;

        protected global::System.Web.UI.WebControls.GridView gvlist;
    }
}
