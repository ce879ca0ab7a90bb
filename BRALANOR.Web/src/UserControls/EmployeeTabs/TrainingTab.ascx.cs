/*
 * User control that lists all trainings in one grid and, in a second grid, the trainings of one
 * selected type for the employee in the public user field. The host must set user and call
 * load_training to fill the type list. Page_Load makes a new context on each request, and
 * training_type reads the selected type through whichever context is current. Adding and deleting
 * rows save through that context and then rebind the per-type grid.
 */
using System;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.UserControls.EmployeeTabs
{
    public partial class TrainingTab : System.Web.UI.UserControl
    {
        public User user;

        BSCEntities context;
        /// <summary>
        /// Looked up anew on each read, from the list's selected value. Single throws when nothing
        /// matches, and a list with no selection fails in Convert.ToInt32.
        /// </summary>
        Setting training_type
        {
            get
            {
                int id = Convert.ToInt32(lb_training_tabs.SelectedValue);
                return context.Settings.Where(a => a.ID == id).Single();
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            context = new BSCEntities();
            var q = from training in context.Trainings
                    select training;

            // Bound on every load, postbacks included, so the grid always shows every training.
            RadGrid1.DataSource = q;
            RadGrid1.DataBind();
        }

        protected void RadGrid1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var test = sender.GetType().ToString();
            // Takes the first selected row and shows the name of the Training bound to it.
            GridDataItem item = RadGrid1.SelectedItems[0] as GridDataItem;
            LabelEval.Text = ((Training)item.DataItem).Name;
        }
        protected void training_select(object sender, EventArgs e)
        {
 
            // Filters by both the employee and the selected type before binding.
            rgTrainingSetting.DataSource=context.EmployeeTrainings.Where(a => a.Employee_FK == user.ID).Where(a=>a.Setting_FK==training_type.ID);
            rgTrainingSetting.DataBind();
        }
        public void load_training()
        {
            context = new BSCEntities();
            // Training types are the Settings rows whose Group is EmployeeTraining.
            var trainingTypes = context.Settings.Where(a => a.Group == "EmployeeTraining");
            lb_training_tabs.DataSource = trainingTypes;
            lb_training_tabs.DataBind();
        }
        protected void rgTrainingSetting_AddTrainingSetting(object sender, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = ((GridEditableItem)e.Item);
            // Dates come from the edit form's date inputs, and hours come from the Hours column
            // editor. Decimal.Parse uses the current culture, so empty or badly formatted hours
            // throw before anything is added.
            RadDateInput rdi_from = ((RadDateInput)editedItem.FindControl("RadDateFrom"));
            RadDateInput rdi_to = ((RadDateInput)editedItem.FindControl("RadDateTo"));
            GridEditManager editMan = editedItem.EditManager;
            GridTextBoxColumnEditor editor = ((GridTextBoxColumnEditor)editMan.GetColumnEditor("Hours"));
            RadTextBox richTextBox = ((RadTextBox)editor.TextBoxControl);

            context.EmployeeTrainings.AddObject(new EmployeeTraining
            {
                Setting_FK = training_type.ID,
                Employee_FK = user.ID,
                DateFrom = (DateTime?)rdi_from.DbSelectedDate,
                DateTo = (DateTime?)rdi_to.DbSelectedDate,
                Hours = Decimal.Parse(richTextBox.Text),
            });
            // The new row is saved and the grid rebound at once, so the row appears straight away.
            context.SaveChanges();
            releadGrid();
        }
        protected void rgTrainingSetting_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // Supplies data only when a training type is selected; otherwise the grid is left
            // without a source.
            if (lb_training_tabs.SelectedIndex >= 0)
                rgTrainingSetting.DataSource = context.EmployeeTrainings.Where(a => a.Employee_FK == user.ID).Where(a => a.Setting_FK == training_type.ID);
        }
        void releadGrid()
        {
            rgTrainingSetting.DataSource = context.EmployeeTrainings.Where(a => a.Employee_FK == user.ID).Where(a => a.Setting_FK == training_type.ID);
            rgTrainingSetting.DataBind();
        }
        protected void rgTrainingSetting_DeleteTrainingSetting(object sender, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = ((GridEditableItem)e.Item);
            int ID = Convert.ToInt32(editedItem.GetDataKeyValue("ID").ToString());
            // A zero key is not looked up, but SaveChanges still runs and the grid is still
            // rebound.
            if (ID != 0)
            {
                EmployeeTraining employeeTraining = context.EmployeeTrainings.Where(p => (p.ID) == ID).Single();
                // Marking the tracked entity Deleted makes the following SaveChanges issue the
                // delete.
                context.ObjectStateManager.ChangeObjectState(employeeTraining, System.Data.EntityState.Deleted);
            }
            context.SaveChanges();
            releadGrid();
        }
    }
}
