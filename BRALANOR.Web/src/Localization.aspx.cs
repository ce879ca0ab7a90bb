/*
 * Code-behind for a page whose only server code, its load handler, has an empty body, leaving just
 * the form declared in the designer.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web
{
    public partial class Localization : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
