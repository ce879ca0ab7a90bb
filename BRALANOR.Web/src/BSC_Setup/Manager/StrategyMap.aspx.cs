/*
 * Code-behind for a multi-language page whose load and unload handlers are empty, so it adds no
 * logic of its own beyond its base class.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;

namespace BRALANOR.Web.BSC_Setup.Manager
{
    public partial class StrategyMap : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        protected void Page_Unload(object sender, EventArgs e)
        {
        }
    }
}
