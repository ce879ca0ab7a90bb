/*
 * Page code-behind with an empty load handler, so only its declared controls and markup run.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.Pages
{
    public partial class SBUEmployees : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
