/*
 * Code-behind for a page with a tab strip and page views; Page_Load runs no code.
 */
using System;
using System.Web.UI;

namespace BRALANOR.Web.Pages
{
    public partial class TestTabaspx : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

    }
}
