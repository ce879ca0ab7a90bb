/*
 * Edits a user's tasks in a RadGrid. On every load it picks a date format from the page's UI
 * culture and applies it to three date columns. The insert, update and delete handlers read fields
 * from the TaskDetails edit form, open a new BSCEntities context, change one Task and save. Any
 * save failure is replaced by an InconsistentDatabaseException. The insert and update handlers
 * cast the hosting page to EmployeeInfo to read SelectedUserID, so the control works only on that
 * page type.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using BRALANOR.Web.Pages.UserPages;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;
using BRALANOR.Web.UserControls.Details;
using BRALANOR.Core.Exceptions.Database;
using BRALANOR.Core;
using System.Data.Objects;
using System.Web.UI.WebControls;
using System.Threading;

namespace BRALANOR.Web.UserControls.EmployeeTabs
{
    public partial class TasksTab : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            RadGrid1.Culture = Thread.CurrentThread.CurrentCulture;

            string dataFormatString;

            // The culture is compared with a display name. Any other value, including a culture
            // code, gives the day-first dd.MM.yyyy format.
            if (this.Page.UICulture == "English (United States)")
            {
                dataFormatString = "{0:MM/dd/yyyy}";
            }
            else
            {
                dataFormatString = "{0:dd.MM.yyyy}";
            }

            // The cast requires a GridBoundColumn with this unique name to exist in the grid;
            // otherwise setting the format fails.
            GridBoundColumn dateAssignedColumn = (GridBoundColumn)RadGrid1.Columns.FindByUniqueName("Date_Assigned");
            dateAssignedColumn.DataFormatString = dataFormatString;

            GridBoundColumn dateEndExpectedColumn = (GridBoundColumn)RadGrid1.Columns.FindByUniqueName("Date_EndExpected");
            dateEndExpectedColumn.DataFormatString = dataFormatString;

            GridBoundColumn dateCompletedColumn = (GridBoundColumn)RadGrid1.Columns.FindByUniqueName("Date_Completed");
            dateCompletedColumn.DataFormatString = dataFormatString;
        }

        protected void RadGrid1_InsertCommand(object source, GridCommandEventArgs e)
        {
            GridDataItem item = e.Item as GridDataItem;
            // The grid's edit form must hold a TaskDetails control with the ID EditFormControl.
            TaskDetails taskDetails = (TaskDetails)e.Item.FindControl("EditFormControl");
            BSCEntities context = new BSCEntities();
            
            Task task = new Task();

            task.Name = taskDetails.Name;
            task.Description = taskDetails.Description;
            task.Weight = taskDetails.Weight;
            task.Priority = taskDetails.Priority;
            task.Date_Assigned = taskDetails.Assigned;
            task.Date_EndExpected = taskDetails.Expected;
            task.Date_Completed = taskDetails.Completed;

            // A SelectedUserID of 0 leaves User_FK at its default on insert, and keeps the
            // existing owner on update.
            if (((EmployeeInfo)this.Page).SelectedUserID != 0)
            {
                task.User_FK = ((EmployeeInfo)this.Page).SelectedUserID;
            }

            context.Tasks.AddObject(task);

            try
            {
                // The bare catch drops the original exception, so callers see only this message.
                context.SaveChanges();
            }
            catch 
            {
                throw new InconsistentDatabaseException("Couldn't create new task"); 
            }

        }
        protected void RadGrid1_DeleteCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem item = e.Item as GridEditableItem;

            UserControl details = (UserControl)item.FindControl("EditFormControl");
            // The key is read by item index from DataKeyValues, which requires Task_ID in the
            // table view's DataKeyNames.
            int task_ID = Convert.ToInt32(item.OwnerTableView.DataKeyValues[item.ItemIndex]["Task_ID"].ToString());

            BSCEntities context = new BSCEntities();
            // If no task has this id, the delete ends without saving or reporting anything.
            Task task = context.Tasks.Where(t => t.Task_ID == task_ID).SingleOrDefault();

            if (task != null)
            {
                context.DeleteObject(task);
                try
                {
                    context.SaveChanges();
                }
                catch
                {
                    throw new InconsistentDatabaseException("Couldn't delete task");
                }
                
            }
        }
        protected void RadGrid1_UpdateCommand(object source, GridCommandEventArgs e)
        {
            GridDataItem item = e.Item as GridDataItem;
            TaskDetails taskDetails = (TaskDetails)e.Item.FindControl("EditFormControl");
            // The id comes from the same DataKeyValues lookup as in the delete handler.
            int id = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["Task_ID"].ToString());

            BSCEntities context = new BSCEntities();
            Task task = context.Tasks.Where(t => t.Task_ID == id).SingleOrDefault();

            if (task != null)
            {
                task.Name = taskDetails.Name;
                task.Description = taskDetails.Description;
                task.Weight = taskDetails.Weight;
                task.Priority = taskDetails.Priority;
                task.Date_Assigned = taskDetails.Assigned;
                task.Date_EndExpected = taskDetails.Expected;
                task.Date_Completed = taskDetails.Completed;

                if (((EmployeeInfo)this.Page).SelectedUserID != 0)
                {
                    task.User_FK = ((EmployeeInfo)this.Page).SelectedUserID;
                }

                try
                {
                    context.SaveChanges();
                }
                catch
                {
                    throw new InconsistentDatabaseException("Couldn't update task");
                }
            }
        }
        /// <summary>
        /// The handler is empty, so rows bind without any per-item changes.
        /// </summary>
        protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
        {
        }
    }
}
