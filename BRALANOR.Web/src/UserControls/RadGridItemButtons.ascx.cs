/*
 * User control holding one button and one label; its load handler has an empty body.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.UserControls
{
    public partial class RadGridItemButtons : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
