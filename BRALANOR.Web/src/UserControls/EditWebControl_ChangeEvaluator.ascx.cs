/*
 * Code-behind with no logic; the labels, description box, employee selector and buttons act only
 * through markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace BRALANOR.Web.UserControls
{
    public partial class EditWebControl_ChangeEvaluator : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
