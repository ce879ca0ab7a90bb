/*
 * Code-behind for a page holding a RadGrid and an EntityDataSource; its Page_Load handler runs no
 * code on any request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BRALANOR.Web.Pages.working
{
    public partial class testing_export_to_csv : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
