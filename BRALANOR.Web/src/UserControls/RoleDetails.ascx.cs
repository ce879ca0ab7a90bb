/*
 * User control code-behind with a role text box, a roles combo box and two buttons; its load
 * handler runs no code on any request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core.DataAccessLayer;
using System.Data.Objects;

namespace BRALANOR.Web.UserControls
{
    public partial class RoleDetails : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
