namespace BELDAVIK.InventoryManagement.Presentation.Account
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.Login LoginUser;
    }
}
