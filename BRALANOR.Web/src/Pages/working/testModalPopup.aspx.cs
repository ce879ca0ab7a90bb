/*
 * Page built on MultiLanguagePage with an empty load handler, adding no server-side behavior.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;

namespace BRALANOR.Web.Pages.working
{
    public partial class testModalPopup : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
