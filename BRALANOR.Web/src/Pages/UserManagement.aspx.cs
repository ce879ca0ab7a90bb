/*
 * Grid handlers for managing users. The grid's edit form is read into a new User, which
 * UserManager creates or updates, and rows are deleted by their ID data key. Select sends the
 * browser to UserPages/EmployeeInfo.aspx with that ID. Insert and update take every field from
 * SetUserProperties, so a field added to the edit form needs adding there only once.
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

namespace BRALANOR.Web.Pages
{
    public partial class UserManagement : Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void RadGrid1_InsertCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
        {
            Telerik.Web.UI.GridEditableItem editItem = e.Item as Telerik.Web.UI.GridEditableItem;
            UserControl userControl = (UserControl)e.Item.FindControl(Telerik.Web.UI.GridEditFormItem.EditFormUserControlID);
            User u = new User();
            SetUserProperties(userControl, u);
            UserManager um = new UserManager();
            um.CreateUser(u);
            
        }

        /// <summary>
        /// The password comes from the control with ID TextBoxPassword, still cast to RadTextBox; a
        /// control of another type gives null and a NullReferenceException. User_Setting_FK is
        /// fixed at 1 for both new and updated users.
        /// </summary>
        private static void SetUserProperties(UserControl userControl, User u)
        {
            u.Firstname = (userControl.FindControl("RadTextBoxFirstname") as Telerik.Web.UI.RadTextBox).Text;
            u.Lastname = (userControl.FindControl("RadTextBoxLastname") as Telerik.Web.UI.RadTextBox).Text;
            u.Email = (userControl.FindControl("RadTextBoxEmail") as Telerik.Web.UI.RadTextBox).Text;
            u.Login = (userControl.FindControl("RadTextBoxLogin") as Telerik.Web.UI.RadTextBox).Text;
            u.Password = (userControl.FindControl("TextBoxPassword") as Telerik.Web.UI.RadTextBox).Text;
            u.Role_FK = Convert.ToInt32((userControl.FindControl("ComboBoxRoles") as Telerik.Web.UI.RadComboBox).SelectedValue);
            u.User_Setting_FK = 1;
        }

        protected void RadGrid1_DeleteCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
        {
            Telerik.Web.UI.GridEditableItem editItem = e.Item as Telerik.Web.UI.GridEditableItem;
            UserControl userControl = (UserControl)e.Item.FindControl(Telerik.Web.UI.GridEditFormItem.EditFormUserControlID);
            // DataKeyValues is indexed by the row's position within its table view. The value is
            // turned into text and parsed, so a non-numeric key throws.
            int userId = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());

            UserManager um = new UserManager();
            um.Delete(userId);
            // Only the delete path asks the grid to rebind.
            RadGrid1.Rebind();
        }

        protected void RadGrid1_UpdateCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
        {
            Telerik.Web.UI.GridEditableItem editItem = e.Item as Telerik.Web.UI.GridEditableItem;
            UserControl userControl = (UserControl)e.Item.FindControl(Telerik.Web.UI.GridEditFormItem.EditFormUserControlID);
            int userId = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());


            BSCEntities myDatabase = new BSCEntities();
            // Update receives an unattached User that holds the row ID and the form values.
            User userToUpdate = new User();
            userToUpdate.ID = userId;
            SetUserProperties(userControl, userToUpdate);
            UserManager um = new UserManager();
            um.Update(userToUpdate);
        }

        protected void RadGrid1_ItemCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            
            // ItemIndex -1 excludes items with no data key, such as the header. The command name
            // is compared with the literal Select.
            if (e.Item.ItemIndex != -1 && e.CommandName == "Select")
            {
                int employeeID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());

                // The path is resolved against this page's folder, Pages, so it reaches
                // Pages/UserPages/EmployeeInfo.aspx.
                Response.Redirect("UserPages/EmployeeInfo.aspx?EmployeeID="+employeeID);
            }
        }
    }
}
