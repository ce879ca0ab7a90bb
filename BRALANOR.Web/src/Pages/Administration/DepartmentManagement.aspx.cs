/*
 * Code-behind for a multi-language page whose load handler does no work of its own.
 */
using System;
using BRALANOR.Core;

namespace BRALANOR.Web.Pages.Administration
{
    public partial class DepartmentManagement : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
