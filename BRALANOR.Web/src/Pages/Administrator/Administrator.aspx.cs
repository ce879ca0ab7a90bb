/*
 * Code-behind for a multi-language page; its load handler is empty, so this class adds no
 * behaviour.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.Administrator
{
    public partial class Administrator : MultiLanguagePage
    { 
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
