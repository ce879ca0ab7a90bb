using System;
using System.Web;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web
{
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            // Mono's System.Data.Entity lacks the schemas it validates model metadata with.
            BRALANOR.EdmSchemas.SchemaResources.Register();
        }

        /// <summary>
        /// Pages read the signed-in user's ID from Session["loggedUserID"]: it is set on the first
        /// request after signing in and dropped after signing out.
        /// </summary>
        protected void Application_PostAcquireRequestState(object sender, EventArgs e)
        {
            HttpContext context = HttpContext.Current;
            if (context.Session == null) return;

            if (!context.Request.IsAuthenticated)
            {
                context.Session.Remove("loggedUserID");
            }
            else if (context.Session["loggedUserID"] == null)
            {
                User user = new UserManager().GetUserByLogin(context.User.Identity.Name);
                if (user != null) context.Session["loggedUserID"] = user.ID;
            }
        }
    }
}
