/*
 * Page class that hosts one SelectEmployer control; its load handler has an empty body.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.Pages.working
{
    public partial class testingUserSelection : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
