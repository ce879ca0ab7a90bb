/*
 * Handles the role grid's update and insert commands. Each one finds the edit form's user control
 * in the grid item and reads the text of its "Role" RadTextBox. It then writes that text as the
 * role name through a new BSCEntities context.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages
{
    public partial class TestWebUserEditForm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void RadGrid1_UpdateCommand(object source, GridCommandEventArgs e)
        {
            // Get the GridEditableItem of the RadGrid
            GridEditableItem editedItem = e.Item as GridEditableItem;

            // Get control that allows editing
            UserControl editForm = (UserControl)e.Item.FindControl(GridEditFormItem.EditFormUserControlID);

            // The edited row's Role_ID data key selects the record to change.
            int id = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["Role_ID"].ToString());

            BSCEntities context = new BSCEntities();
            // Single throws when no role, or more than one role, has this ID.
            Role role = context.Roles.Where(r => r.Role_ID == id).Single();
            role.Name = (editForm.FindControl("Role") as RadTextBox).Text;

            // Only Name changes; the context tracks the loaded role, so SaveChanges writes just
            // that edit.
            context.SaveChanges();
        }

        protected void RadGrid1_InsertCommand(object source, GridCommandEventArgs e)
        {
            // Get the GridEditableItem of the RadGrid
            GridEditableItem editedItem = e.Item as GridEditableItem;

            // Get control that allows editing
            UserControl editForm = (UserControl)e.Item.FindControl(GridEditFormItem.EditFormUserControlID);

            BSCEntities context = new BSCEntities();
            Role role = new Role();
            role.Name = (editForm.FindControl("Role") as RadTextBox).Text;
            context.Roles.AddObject(role);
            context.SaveChanges();
        }
        
    }
}
