/*
 * Binds RadGrid1 to the user whose ID is 5 on every request, postbacks included, and again when
 * button b is clicked, so a click binds the same row twice.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages.working
{
    public partial class testingemployeeselectionbinding : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            fill();
        }

        private void fill()
        {
            BSCEntities entities = new BSCEntities();
            // The query yields at most one user, and ToList runs it against the database.
            var st = from u in entities.Users
                     where u.ID == 5
                     select u;
            RadGrid1.DataSource = st.ToList();
            RadGrid1.DataBind();
        }

        protected void b_Click(object sender, EventArgs e)
        {
            fill();
        }

        protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
        {        
        }
    }
}
