/*
 * Handles the insert, update and delete commands of a Telerik grid over Strategic_Target records.
 * Insert and update read field values from the user control named EditFormControl inside the
 * grid's edit item. Update and delete find the record through the Strategic_Target_ID data key.
 * Each handler opens its own BSCEntities context and saves at once.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages
{
    public partial class StrategicGoalList : System.Web.UI.Page 
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
        {
            
        }

        protected void RadGrid1_InsertCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;

            System.Web.UI.UserControl editForm = (System.Web.UI.UserControl)editedItem.FindControl("EditFormControl");

            // Convert.ToInt32 on a numeric box's Value turns an empty box (null) into 0 and rounds
            // halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            Strategic_Target strategic = new Strategic_Target()
            {
                Name = (editForm.FindControl("TextBoxName") as RadTextBox).Text,
                Description = (editForm.FindControl("TextBoxDescription") as RadTextBox).Text,
                Start_Value = Convert.ToInt32((editForm.FindControl("NumericTextBoxStartValue") as RadNumericTextBox).Value),
                Start_Description = (editForm.FindControl("TextBoxStartDescription") as RadTextBox).Text,
                Target_Value = Convert.ToInt32((editForm.FindControl("NumericTextBoxTargetValue") as RadNumericTextBox).Value),
                Target_Description = (editForm.FindControl("TextBoxTargetDescription") as RadTextBox).Text
            };

            BSCEntities bscDatabase = new BSCEntities();

            bscDatabase.Strategic_Target.AddObject(strategic);
            bscDatabase.SaveChanges();
        }

        protected void RadGrid1_DeleteCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;

            // Strategic_Target_ID must be among the grid's data key names, or this lookup fails.
            int st_ID = Convert.ToInt32(editedItem.OwnerTableView.DataKeyValues[editedItem.ItemIndex]["Strategic_Target_ID"]);

            BSCEntities bscDatabase = new BSCEntities();

            // Single throws when no row, or more than one row, has this ID.
            Strategic_Target strategic = bscDatabase.Strategic_Target.Where(strategic2 => strategic2.Strategic_Target_ID == st_ID).Single();      

            bscDatabase.Strategic_Target.DeleteObject(strategic);
            bscDatabase.SaveChanges();
        }

        protected void RadGrid1_UpdateCommand(object source, GridCommandEventArgs e)
        {


            GridEditableItem editedItem = e.Item as GridEditableItem;
            System.Web.UI.UserControl editForm = (System.Web.UI.UserControl)editedItem.FindControl("EditFormControl");

            int st_ID = Convert.ToInt32(editedItem.OwnerTableView.DataKeyValues[editedItem.ItemIndex]["Strategic_Target_ID"]);

            BSCEntities bscDatabase = new BSCEntities();
            
            // The loaded entity is tracked by this context, so the property assignments below
            // become an update when SaveChanges runs.
            Strategic_Target strategic = bscDatabase.Strategic_Target.Where(strategic2 => strategic2.Strategic_Target_ID == st_ID).Single();

            strategic.Name = (editForm.FindControl("TextBoxName") as RadTextBox).Text;
            strategic.Description = (editForm.FindControl("TextBoxDescription") as RadTextBox).Text;
            strategic.Start_Value = Convert.ToInt32((editForm.FindControl("NumericTextBoxStartValue") as RadNumericTextBox).Value);
            strategic.Start_Description = (editForm.FindControl("TextBoxStartDescription") as RadTextBox).Text;
            strategic.Target_Value = Convert.ToInt32((editForm.FindControl("NumericTextBoxTargetValue") as RadNumericTextBox).Value);
            strategic.Target_Description = (editForm.FindControl("TextBoxTargetDescription") as RadTextBox).Text;

            bscDatabase.SaveChanges();

        }
    }
}
