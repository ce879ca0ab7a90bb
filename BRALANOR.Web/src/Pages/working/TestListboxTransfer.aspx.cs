/*
 * On the first request, loads every user and binds the same list to two Telerik list boxes,
 * showing Fullname with ID as the value. The button handler does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages.working
{
    public partial class TestListboxTransfer : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                BSCEntities db = new BSCEntities();

                List<User> list = db.Users.Select(user => user).ToList();

                RadListBox1.DataSource = list;
                RadListBox2.DataSource = list;

                RadListBox1.DataValueField = "ID";
                RadListBox1.DataTextField = "Fullname";

                RadListBox2.DataValueField = "ID";
                RadListBox2.DataTextField = "Fullname";

                RadListBox1.DataBind();
                RadListBox2.DataBind();
                // Disposed only after both DataBind calls; ToList already fetched every user, so
                // binding does not depend on the open context.
                db.Dispose();
            }
        }


        protected void Button2_Click(object sender, EventArgs e)
        { 
            
            
        
        }
    }
}
