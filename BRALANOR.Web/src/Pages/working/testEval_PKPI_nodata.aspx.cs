/*
 * A page whose code does nothing on load; its grids and data source come from the markup, and
 * nothing is bound here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;
using BRALANOR.Core;

namespace BRALANOR.Web.Pages.working
{
    public partial class testEval_PKPI_nodata : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
