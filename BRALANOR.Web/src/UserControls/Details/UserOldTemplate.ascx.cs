/*
 * Code-behind for a user control whose load handler is empty, so it has no server-side behaviour.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.UserControls.Details
{
    public partial class UserOldTemplate : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
