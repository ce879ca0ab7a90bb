/*
 * Report menu page whose link buttons redirect to Report.aspx, passing the clicked button's
 * control ID as the report name.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Threading;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Globalization;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages.Reporting
{
    public partial class Reports : System.Web.UI.Page
    {
        protected LinkButton Hovory_Kontakty;
        protected Button but;

        protected void Page_Load(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Switches the current thread's UI culture to cs-CZ, which affects resource lookups for
        /// the rest of the request.
        /// </summary>
        void CZ()
        {
            CultureInfo ci = new CultureInfo("cs-CZ");
            Thread.CurrentThread.CurrentUICulture = ci;
        }
        protected void Hovory_Kontakty_Click(object sender, EventArgs e)
        {
            // The sender's ID becomes the ReportName value, so renaming a button changes the
            // report it requests.
            Response.Redirect("Report.aspx?ReportName=" + ((LinkButton)sender).ID);
        }
    }
}
