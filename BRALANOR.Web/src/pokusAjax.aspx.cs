/*
 * Page code-behind for a page with one server form; its Page_Load handler has an empty body and
 * does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BRALANOR.Web
{
    public partial class pokusAjax : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

     

      
    }
}
