/*
 * Handles a Telerik RadGrid's insert, delete and update commands for tasks. Each handler writes
 * its change through its own BSCEntities context, which it saves and disposes before returning.
 * Insert and update copy name, description, weight, priority, both dates and the user from the
 * grid's edit form. Delete and update first find the row's task by its Task_ID data key. No state
 * is kept between handlers.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages
{
    public partial class TaskListMoore : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every value is read from the user control named "EditFormControl" by the IDs set in
        /// TaskDetails.
        /// </summary>
        protected void RadGrid1_InsertCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem item = e.Item as GridEditableItem;
            UserControl userControl = ((UserControl)e.Item.FindControl("EditFormControl"));
            // A new context per command keeps tracked entities alive only for this one insert.
            BSCEntities kontext = new BSCEntities();
            Task newTask = new Task();
            newTask.Name = ((RadTextBox)userControl.FindControl("TextBoxName")).Text;
            newTask.Description = ((RadTextBox)userControl.FindControl("TextBoxDescription")).Text;
            // Convert.ToInt32 turns an empty numeric box (null) into 0.
            newTask.Weight = Convert.ToInt32(((RadNumericTextBox)userControl.FindControl("NumericTextBoxWeight")).Value);
            newTask.Priority = Convert.ToInt32(((RadNumericTextBox)userControl.FindControl("NumericTextBoxPriority")).Value);
            // SelectedDate is nullable, so an empty picker stores null rather than a default date.
            newTask.Date_Assigned = ((RadDatePicker)userControl.FindControl("RadDatePickerAssigned")).SelectedDate;
            newTask.Date_EndExpected = ((RadDatePicker)userControl.FindControl("RadDatePickerEndExpected")).SelectedDate;
            // An empty combo selection gives "", which makes Convert.ToInt32 throw.
            newTask.User_FK = Convert.ToInt32(((RadComboBox)userControl.FindControl("ComboBoxUsers")).SelectedValue);

            // AddObject only queues the new task; the row is written when SaveChanges runs.
            kontext.Tasks.AddObject(newTask);
            kontext.SaveChanges();
            kontext.Dispose();
        }

        protected void RadGrid1_DeleteCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem item = e.Item as GridEditableItem;
            UserControl userControl = ((UserControl)e.Item.FindControl("EditFormControl"));
            // The task ID comes from the grid's data keys, so the grid must list Task_ID in
            // DataKeyNames.
            int task_ID = Convert.ToInt32(item.OwnerTableView.DataKeyValues[item.ItemIndex]["Task_ID"].ToString());

            // Loading and deleting in the same context lets DeleteObject work on a tracked entity.
            BSCEntities kontext = new BSCEntities();
            // Single throws if the task has already been deleted.
            Task taskToDelete = kontext.Tasks.Where(t => t.Task_ID == task_ID).Single();
            // DeleteObject only marks the task; the delete reaches the database at SaveChanges.
            kontext.DeleteObject(taskToDelete);
            kontext.SaveChanges();
            kontext.Dispose();
        }

        protected void RadGrid1_UpdateCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem item = e.Item as GridEditableItem;
            UserControl userControl = ((UserControl)e.Item.FindControl("EditFormControl"));
            // This is the same key lookup as in delete, read through e.Item; for example, a key of
            // 42 becomes "42" and then 42.
            int id = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["Task_ID"].ToString());

            BSCEntities kontext = new BSCEntities();
            // Loaded in this context so that SaveChanges writes only the changed fields.
            Task taskToUpdate = kontext.Tasks.Where(task => task.Task_ID == id).Single();
            taskToUpdate.Name = ((RadTextBox)userControl.FindControl("TextBoxName")).Text;
            taskToUpdate.Description = ((RadTextBox)userControl.FindControl("TextBoxDescription")).Text;
            taskToUpdate.Weight = Convert.ToInt32(((RadNumericTextBox)userControl.FindControl("NumericTextBoxWeight")).Value);
            taskToUpdate.Priority = Convert.ToInt32(((RadNumericTextBox)userControl.FindControl("NumericTextBoxPriority")).Value);
            // Dates are copied as picked, so clearing a picker sets the stored date to null.
            taskToUpdate.Date_Assigned = ((RadDatePicker)userControl.FindControl("RadDatePickerAssigned")).SelectedDate;
            taskToUpdate.Date_EndExpected = ((RadDatePicker)userControl.FindControl("RadDatePickerEndExpected")).SelectedDate;
            // As in insert, an empty user selection throws here, before SaveChanges, so none of
            // the edits are saved.
            taskToUpdate.User_FK = Convert.ToInt32(((RadComboBox)userControl.FindControl("ComboBoxUsers")).SelectedValue);
            kontext.SaveChanges();
            kontext.Dispose();
        }


    }
}
