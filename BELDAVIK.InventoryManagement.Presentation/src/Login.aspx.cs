#region USING DIRECTIVES

using System;
using System.Linq;
using System.Web;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;
using BELDAVIK.InventoryManagement.Presentation.PersonManagement;

#endregion

namespace BELDAVIK.InventoryManagement.Presentation
{
    public partial class Login : System.Web.UI.Page
    {
        SupplyChainRepository scr = new SupplyChainRepository();
        
        #region PAGE_LOAD

        /// <summary>
        /// Runs on every request, including postbacks, so the no-cache headers are always sent and
        /// the error label starts hidden.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ///To disable the Cache once the user clicks the Back Button from Home page after logging out from the Application ...
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            // An expiry one hour in the past makes any cached copy already stale, so the browser
            // must ask the server again.
            Response.Cache.SetExpires(DateTime.UtcNow.AddHours(-1));
            Response.Cache.SetNoStore();
            ///To disable the Cache once the user clicks the Back Button from Home page after logging out from the Application ...

            if (!Page.IsPostBack)
            {
                btnLogin.Focus();
                // Only on the first GET, so anyone reaching the login page starts with an empty
                // session, even when navigating back from a signed-in page.
                Session.Clear();
                Session.Abandon();

            }

            // Cleared on each load; the click handler runs after Page_Load, so a failed login
            // still shows its message.
            lblError.Text = "";
            lblError.Visible = false;

        } 


        #endregion 

        #region LOGIN_CLICK

        protected void btnLogin_Click(object sender, EventArgs e)
        {
            string un = txtUserName.Text.Trim();
            string ps = txtPassword.Text.Trim();
           
            lblError.Text = "";
            lblError.Visible = false;

          

            // Any row counts as a match and only the first is read; zero rows means the details
            // were rejected.
            System.Data.DataTable dt = scr.GetUserBylogin(un,ps);

            if (dt.Rows.Count > 0)
            {
                // Default.aspx and other pages can read these three keys, so their names must stay
                // in step with those readers.
                Session["UserName"] = Convert.ToString(dt.Rows[0]["FullName"]);
                Session["RoleID"] = Convert.ToString(dt.Rows[0]["RoleID"]);
                Session["UserID"] = Convert.ToString(dt.Rows[0]["UserID"]);
                // Response.Redirect ends the request here by default, so nothing after this line
                // runs on success.
                Response.Redirect("~/Default.aspx");
            }
            else
            {
                lblError.Text = "Invalid Details";
                lblError.Visible = true;
            } 
          
        } 
        #endregion 
    }
}
