/*
 * Handles the Telerik grid commands for a list of users. Insert reads the edit-form user control
 * and creates the user through UserManager, and delete removes the user by the row's data key and
 * rebinds the grid. Selecting a row opens the employee info page.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.BusinessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages
{
    public partial class UserListMoore : System.Web.UI.Page
    {
        
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
     
        //insert
        protected void RadGrid1_InsertCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            // The edit form is a user control, and each field is found inside it by ID. If a field
            // is missing, the as-cast gives null and reading .Text throws.
            UserControl userControl = (UserControl)e.Item.FindControl(GridEditFormItem.EditFormUserControlID);
            User user = new User();
            user.Login = ((userControl.FindControl("RadTextBoxLogin") as RadTextBox)).Text;
            user.Password = ((userControl.FindControl("TextBoxPassword") as RadTextBox)).Text;
            // Convert.ToInt32 throws a FormatException when no role is selected and SelectedValue
            // is empty.
            user.Role_FK = Convert.ToInt32(((userControl.FindControl("ComboBoxRoles") as RadComboBox)).SelectedValue);
            user.User_Setting_FK = 1;

            UserManager um = new UserManager();
            um.CreateUser(user);
        }
        //delete
        protected void RadGrid1_DeleteCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            UserControl userControl = (UserControl)e.Item.FindControl(GridEditFormItem.EditFormUserControlID);
            // The user ID is taken from the "ID" data key of the row at ItemIndex, so the table
            // view's DataKeyNames must include ID.
            int userID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());

            UserManager um = new UserManager();
            um.Delete(userID);

            // The grid is rebound so that the deleted user disappears from it at once.
            RadGrid1.Rebind();
        }

        //update
        protected void RadGrid1_UpdateCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            UserControl userControl = (UserControl)e.Item.FindControl(GridEditFormItem.EditFormUserControlID);
            int userID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());

            BSCEntities BSC_Entities = new BSCEntities();

            Hashtable userToUpdate = new Hashtable();
            userToUpdate["login"] = (userControl.FindControl("RadTextBoxLogin") as RadTextBox).Text;
            userToUpdate["password"] = (userControl.FindControl("TextBoxPassword") as RadTextBox).Text;
            userToUpdate["role_fk"] = Convert.ToInt32(((userControl.FindControl("ComboBoxRoles") as RadComboBox)).SelectedValue);

            UserManager um = new UserManager();
        }

        protected void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
        {
            // An ItemIndex of -1 leaves out header and other non-data items. Only the Select
            // command navigates.
            if (e.Item.ItemIndex != -1 && e.CommandName == RadGrid.SelectCommandName)
            {
                int EmpID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());

                // The user's ID is passed to the employee info page as EmployeeID.
                Response.Redirect("UserPages/EmployeeInfo.aspx?EmployeeID=" + EmpID);
            }
        }
    }
}
