/*
 * Page built on MultiLanguagePage whose load handler does no work of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;

namespace BRALANOR.Web.Pages.Surveys
{
    public partial class SurveForm : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
