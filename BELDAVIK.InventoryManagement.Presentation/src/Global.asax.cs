/*
 * Application events: at start it registers schema resources before any data access. On each
 * authenticated request it replaces a forms-authentication user with a GenericPrincipal whose
 * roles come from the comma-separated user data in the forms ticket, so role checks see those
 * roles. The other handlers are empty.
 */
using System;
using System.Web;
using System.Web.Routing;
using System.Web.Security;
using System.Security.Principal;



namespace BELDAVIK.InventoryManagement.Presentation
{
    public class Global : HttpApplication
    {
        void Application_Start(object sender, EventArgs e)
        {
            // EF4's schema resources must be in place before the first ObjectContext is created.
            BELDAVIK.Inventory.Infrastructure.EdmSchemaResources.Register();

        }

        void Application_End(object sender, EventArgs e)
        {
            //  Code that runs on application shutdown

        }

        void Application_Error(object sender, EventArgs e)
        {
            // Code that runs when an unhandled error occurs

        }

        void Session_Start(object sender, EventArgs e)
        {
            // Code that runs when a new session is started
        }

        void Session_End(object sender, EventArgs e)
        {
            // Code that runs when a session ends. 
            // Note: The Session_End event is raised only when the sessionstate mode
            // is set to InProc in the Web.config file. If session mode is set to StateServer 
            // or SQLServer, the event is not raised.
        }

        /// <summary>
        /// Runs on every request after authentication, so the principal is rebuilt from the ticket
        /// each time and nothing about roles is cached.
        /// </summary>
        public void Application_AuthenticateRequest(Object src, EventArgs e)
        {
            if (HttpContext.Current.User != null)
            {
                // Only forms identities are replaced, and the FormsIdentity cast below depends on
                // this check.
                if (HttpContext.Current.User.Identity.AuthenticationType == "Forms")
                {
                    FormsIdentity identity = (FormsIdentity)HttpContext.Current.User.Identity;

                    // The user's own roles, as the forms ticket carries them; none when it carries none.
                    string[] roles = identity.Ticket.UserData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                    // With user data "Admin,,Store" the principal gets the roles Admin and Store,
                    // and the empty entry is dropped; spaces are kept, so " Store" would not match
                    // "Store".
                    HttpContext.Current.User = new GenericPrincipal(identity, roles);
                }

            }
        }
    }
}
