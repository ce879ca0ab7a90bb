using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.BusinessLayer;

namespace BRALANOR.Web
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
