/*
 * Code-behind page class whose only member, its load handler, has an empty body.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class Evalutation : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
