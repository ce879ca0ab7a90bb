/*
 * Page class with an empty load handler; its form, button and script manager act only through
 * markup, so no server-side behaviour runs here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;

namespace BRALANOR.Web.Pages.working
{
    public partial class WebForm1 : MultiLanguagePage 
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
