/*
 * Page code-behind whose load and unload handlers both have empty bodies, so neither lifecycle
 * step adds any work from this class.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BRALANOR.Web
{
    public partial class StrategyMap : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void Page_Unload(object sender, EventArgs e)
        {
        }
    }
}
