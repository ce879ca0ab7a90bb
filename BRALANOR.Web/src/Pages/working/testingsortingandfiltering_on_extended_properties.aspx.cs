/*
 * Loads every row of the Users set through a new BSCEntities context and binds the whole list to
 * the grid on each request, postbacks included, then disposes the context.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;
using Telerik.Charting;


namespace BRALANOR.Web.Pages.working
{
    public partial class testingsortingandfiltering_on_extended_properties :MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            BSCEntities db = new BSCEntities();

            // ToList runs the query at once, so the grid binds to materialised objects and the
            // context can be disposed straight after binding.
            var origin = db.Users
               .Select(t => t).ToList();

            RadGrid1.DataSource = origin;
            RadGrid1.DataBind();
            db.Dispose();
        }
        }
    }
