/*
 * Page class built on MultiLanguagePage whose Page_Load is empty, so it adds no behavior beyond
 * the base page.
 */
using System;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Web.UserControls.Details;

namespace BRALANOR.Web.LoginPage
{
    public partial class LoginInsideMasterPage : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
           
        }
    }
}
