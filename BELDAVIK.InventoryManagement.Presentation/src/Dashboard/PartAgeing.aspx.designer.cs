namespace BELDAVIK.InventoryManagement.Presentation.Dashboard
{
    public partial class PartAgeing
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.Label lblValues;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Oncall;
        protected global::System.Web.UI.WebControls.GridView gvlist;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl AMC;
        protected global::System.Web.UI.WebControls.GridView gvlist1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Stand_by;
        protected global::System.Web.UI.WebControls.GridView gvlist2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl allFinal;
        protected global::System.Web.UI.WebControls.GridView gvlist3;
    }
}
