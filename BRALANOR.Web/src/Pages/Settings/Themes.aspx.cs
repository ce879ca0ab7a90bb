/*
 * Lets the user pick a theme name, keeps it in a Theme cookie and reloads the page after each
 * change.
 */
using System;
using System.Web;
using System.Web.UI;
using BRALANOR.Core;

namespace BRALANOR.Web.Pages.Settings
{
    public partial class Themes : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                
                HttpCookie themeCookie = Request.Cookies["Theme"];
                if (themeCookie!=null)
                {
                    RadComboBoxTheme.SelectedValue = themeCookie.Value;
                }
                else
                {
                    // Without a cookie, the combo box shows Windows7 as the default.
                    RadComboBoxTheme.SelectedValue = "Windows7";
                }
            }
        }

        protected void RadComboBoxTheme_Changed(object sender, EventArgs e)
        {
            HttpCookie cookie = new HttpCookie("Theme");
            
                cookie.Value = RadComboBoxTheme.SelectedValue;
                Response.Cookies.Add(cookie);
                
            // The cookie has no expiry, so it lasts for the browser session, and redirecting to
            // AbsolutePath drops any query string.
            Response.Redirect(Request.Url.AbsolutePath);
        }
    }
}
