/*
 * Page whose Page_Load does nothing, either on first load or on postback, so this code adds no
 * behavior.
 */
using System;
using System.Data.Objects;
using System.Web;
using System.Web.UI;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.working
{
    public partial class testingEntityDataSourceWhere : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
