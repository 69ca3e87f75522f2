/*
 * Runs on each page that uses this master. It turns off browser caching of the response, then
 * either shows the one navigation section that matches the session's RoleID or sends a visitor
 * without UserID and RoleID in session to the login page. Both logout handlers only redirect to
 * that page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BELDAVIK.InventoryManagement.Presentation.SupplyChain;

namespace BELDAVIK.InventoryManagement.Presentation
{
    public partial class SiteMaster : MasterPage
    {
       
        protected void Page_Load(object sender, EventArgs e)
        {
            //Clearing Browser Cache
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            Response.Cache.SetExpires(System.DateTime.UtcNow.AddHours(-1));
            Response.Cache.SetNoStore();

            // Every section starts hidden so a request shows at most one; a RoleID outside 1 to 9
            // leaves all of them hidden while the user stays on the page.
            NavAdmin.Visible = false;
            NavRequestor.Visible = false;
            NavSCM.Visible = false;
            NavStore.Visible = false;
            NavTRC.Visible = false;

            if ((Session["UserID"] != null) && (Session["RoleID"] != null))
            {
                lblUserName.Text = "Welcome, " + Convert.ToString(Session["UserName"]) + " !       ";
                // RoleID is compared as text, so a stored 3 and a stored "3" both become "3" and
                // show NavSCM.
                if (Convert.ToString(Session["RoleID"]) == "1" || Convert.ToString(Session["RoleID"]) == "2")
                {
                    NavRequestor.Visible = true;

                }
                else if (Convert.ToString(Session["RoleID"]) == "3" || Convert.ToString(Session["RoleID"]) == "4") 
                {
                    NavSCM.Visible = true;
                }
                else if (Convert.ToString(Session["RoleID"]) == "5" || Convert.ToString(Session["RoleID"]) == "6") 
                {
                    NavStore.Visible = true;
                }
                else if (Convert.ToString(Session["RoleID"]) == "7" || Convert.ToString(Session["RoleID"]) == "8") 
                {
                    NavTRC.Visible = true;
                }
                else if (Convert.ToString(Session["RoleID"]) == "9") 
                {
                    NavAdmin.Visible = true;
                }
                else
                { 
                }
            }
            else
            {
                // Redirect ends the response here, so nothing more of the page is sent.
                Response.Redirect("~/Login.aspx");
            }
        }

        protected void ImgLogOut_Click(object sender, ImageClickEventArgs e)
        {
            Response.Redirect("~/Login.aspx");
        }

        protected void lnkLogOut_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Login.aspx");
        }
    }
}
