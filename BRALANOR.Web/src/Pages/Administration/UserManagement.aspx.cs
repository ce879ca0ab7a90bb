/*
 * Grid handlers for administering users. Insert and update copy the fields of the grid's edit-form
 * user control into a User and pass it to UserManager, delete removes a user by the row's ID key,
 * and Select opens that user's detail page. SetUserProperties is shared by insert and update, so
 * both write the same set of columns, including the password as typed. The row's ID is read from
 * the grid's DataKeyValues, which holds only keys named in the grid's data key names.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.BusinessLayer;

namespace BRALANOR.Web.Pages.Administration
{
    public partial class UserManagement : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected void RadGrid1_InsertCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            UserControl userControl = (UserControl)e.Item.FindControl(GridEditFormItem.EditFormUserControlID);

            User user = new User();

            SetUserProperties(userControl, user);

            UserManager um = new UserManager();
            um.CreateUser(user);
        }

        /// <summary>
        /// Each control is found by ID inside the edit form. If one is missing or of another type,
        /// the as-cast gives null and the Text access throws. An empty role selection makes
        /// Convert.ToInt32 throw a FormatException. User_Setting_FK is always 1.
        /// </summary>
        private static void SetUserProperties(UserControl userControl, User user)
        {
            user.Firstname = ((userControl.FindControl("RadTextBoxFirstname") as RadTextBox)).Text;
            user.Lastname = ((userControl.FindControl("RadTextBoxLastname") as RadTextBox)).Text;
            user.Email = ((userControl.FindControl("RadTextBoxEmail") as RadTextBox)).Text;
            user.Login = ((userControl.FindControl("RadTextBoxLogin") as RadTextBox)).Text;
            user.Password = ((userControl.FindControl("TextBoxPassword") as RadTextBox)).Text;
            user.Role_FK = Convert.ToInt32(((userControl.FindControl("ComboBoxRoles") as RadComboBox)).SelectedValue);
            user.User_Setting_FK = 1;
        }

        protected void RadGrid1_DeleteCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            UserControl userControl = (UserControl)e.Item.FindControl(GridEditFormItem.EditFormUserControlID);
            // The key is found through the row's index in its own table view and parsed from its
            // string form.
            int userID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());

            UserManager um = new UserManager();
            um.Delete(userID);
            
            // Only the delete path calls Rebind; insert and update leave the grid as it is.
            RadGrid1.Rebind();
        }
        protected void RadGrid1_UpdateCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            UserControl userControl = (UserControl)e.Item.FindControl(GridEditFormItem.EditFormUserControlID);
            int userID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());

            BSCEntities BSC_Entities = new BSCEntities();

            // A fresh User carrying only the existing ID and the form fields is handed to
            // UserManager.Update, rather than an entity loaded from the context.
            User user = new User();
            user.ID = userID;
            SetUserProperties(userControl, user);

            UserManager um = new UserManager();
            um.Update(user);
        }

        protected void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
        {
            // ItemIndex -1 marks items that are not data rows, such as the header, which have no
            // data key to read. Only Select on a data row redirects.
            if (e.Item.ItemIndex != -1)
            {
                if (e.CommandName == RadGrid.SelectCommandName)
                {
                    int EmpID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString()); ;
                    // The path climbs out of Administration into UserPages, where the employee
                    // page reads EmployeeID from the query string.
                    Response.Redirect("../UserPages/EmployeeInfo.aspx?EmployeeID=" + EmpID);
                }
            }
        }

    }
}
