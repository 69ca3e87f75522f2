namespace BELDAVIK.InventoryManagement.Presentation
{
    public partial class SiteMaster
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl NavAdmin;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl NavRequestor;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl NavSCM;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl NavStore;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl NavTRC;
        protected global::System.Web.UI.WebControls.Label lblUserName;
        protected global::System.Web.UI.WebControls.ImageButton ImgLogOut;
        protected global::System.Web.UI.WebControls.LinkButton lnkLogOut;
    }
}
