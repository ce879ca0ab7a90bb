/*
 * Login page code-behind that sends an already authenticated visitor to the home page when the
 * page loads; the login control's load handler is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;

using BRALANOR.Core;





namespace BRALANOR.Web
{
    public partial class Login : MultiLanguagePage
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            if (this.User.Identity.IsAuthenticated)
            {
                // The one-argument Redirect ends the response, so signed-in users never see the
                // login form.
                Response.Redirect("~/Default.aspx");
            }
        }

        protected void LoginBRALANOR_Load(object sender, EventArgs e)
        {
          

        }
       
    }
}
