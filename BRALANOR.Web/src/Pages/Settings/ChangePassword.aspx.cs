/*
 * Code-behind for a page hosting the standard ASP.NET ChangePassword control, whose only
 * server-side action sends the user on to the employee info page when they press continue after a
 * change.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using System.Security.Principal;

namespace BRALANOR.Web.Pages.Settings
{
    public partial class ChangePassword : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
           
        }

        protected void ChangePasswordSettings_ContinueButtonClick(object sender, EventArgs e)
        {
            // The relative path climbs out of Settings into the sibling UserPages folder, so
            // moving this page to another folder depth breaks the redirect.
            Response.Redirect("../UserPages/EmployeeInfo.aspx");
        }

        protected void ChangePasswordSettings_ChangingPassword(object sender, LoginCancelEventArgs e)
        {

        }


    }
}
