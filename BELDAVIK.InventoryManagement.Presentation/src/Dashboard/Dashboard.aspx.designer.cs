namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class Dashboard
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.GridView gvlist;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Oncall;
        protected global::System.Web.UI.WebControls.Label LblState;
        protected global::System.Web.UI.WebControls.DropDownList ddl_Request_Status;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.DropDownList ddl_Status_Reason;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DashGridView1;
        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
