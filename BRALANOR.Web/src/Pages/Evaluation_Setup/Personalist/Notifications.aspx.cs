/*
 * Manages the notification schedule for the evaluation period chosen in EvalSelection, and can
 * email everyone in that evaluation at once. On postback, Page_Load shows the notification panel
 * once a period is selected. The grid's insert and update handlers read a day count and a
 * Start/End choice from the edit form. They set DateToSend to that many days before the period's
 * start or end date and save through a new BSCEntities context. Delete removes the row by its grid
 * key. The send button builds an HTML message from the period and reports the outcome in
 * LabelStatus.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using Telerik.Web.UI;
using BRALANOR.Core.EmailProvider;
using System.Drawing;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages.Evaluation_Setup.Personalist
{
    public partial class Notifications : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The grid formats dates and numbers with the request thread's culture, so they match
            // the culture the page runs under.
            RadGridNotifications.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;

            if (IsPostBack)
            {
                // A selected value of 0 means no period is chosen. Only a nonzero value shows the
                // panel, and this method never hides it again.
                if (this.EvalSelection.PublicSelectedValue != 0)
                {
                    PanelNotifications.Visible = true;
                }

                
            }

            // The label is cleared on every load, so a message shows only for the postback that
            // set it. The send handler runs after Page_Load and refills it.
            LabelStatus.Text = "";
        }

        protected void RadButtonSendNotifications_Click(object sender, EventArgs e)
        {
            BSCEntities cnn = new BSCEntities();

            // SingleOrDefault returns null when no period has this ID, and in that case nothing is
            // sent and no status is shown.
            var eps = cnn.Evaluation_Period.Where(eps_ => eps_.ID == EvalSelection.PublicSelectedValue).SingleOrDefault();
            // The context is disposed straight after the query, and only scalar properties of eps
            // are read afterwards.
            cnn.Dispose();

            if (eps != null)
            {

                string subject = "BRALANOR Evaluation Period Notification";
                // The body is HTML with <br /> line breaks. The dates use the short date format of
                // the current culture.
                string body = "Evaluation period - " + eps.Name + "<br /> Start Date: " + eps.StartDate.ToShortDateString()
                    + "<br /> End Date: " + eps.EndDate.ToShortDateString();

                // Any exception from sending is caught, and its message is shown in red instead of
                // reaching the page.
                try
                {
                    SendEmailToAssignedEmployeesNow(EvalSelection.PublicSelectedValue, subject, body);

                    LabelStatus.Text = "Emails were successfully sent.";
                    LabelStatus.ForeColor = Color.Green;
                }
                catch (Exception exp)
                {
                    LabelStatus.Text = "There was a problem with sending emails : " + exp.Message;
                    LabelStatus.ForeColor = Color.Red;
                }
            }


        }

        private void SendEmailToAssignedEmployeesNow(int evalID, string subject, string body)
        {
            var cnn = new BSCEntities();
            // For each assignment row of the evaluation, the evaluators' addresses come from User
            // and the evaluees' addresses come from User1. Distinct removes repeats within each
            // list.
            var evaluators = cnn.Evaluation_Evaluator_Employee.Include("User").Where(eee => eee.Evaluation_FK == evalID).Select(eee => eee.User.Email).Distinct().ToList();
            var evaluees = cnn.Evaluation_Evaluator_Employee.Include("User1").Where(eee => eee.Evaluation_FK == evalID).Select(eee => eee.User1.Email).Distinct().ToList();
            cnn.Dispose();
            // Union also removes repeats across the two lists, so a person who is both evaluator
            // and evaluee gets one email.
            var emails = evaluators.Union(evaluees).ToList();
            EmailProvider.SendEmails(emails, subject, body);

        }

        protected void RadGridNotifications_UpdateCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            var cnn = new BSCEntities();

            // The notification's ID is read from the grid's data keys for the edited row, not from
            // the form fields.
            int enID = Convert.ToInt32(editedItem.OwnerTableView.DataKeyValues[editedItem.ItemIndex]["ID"]);
            var en = cnn.Evaluation_Notifications.Where(ens => ens.ID == enID).SingleOrDefault();

            // Value is a nullable double. The cast drops any fraction and throws if the field is
            // empty.
            int days = (int)((Telerik.Web.UI.RadNumericTextBox)editedItem.FindControl("RadNumericTextBoxDays")).Value;
            string startOrEnd = ((UserControls.Selections.EvalNotificationStartOrEnd)editedItem.FindControl("EvaluationStartOrEnd")).PublicSelectedValue;

            en.DaysBefore = days;
            en.StartOrEnd = startOrEnd;

            // The period is looked up from the current selection, not from the notification's
            // stored period key.
            var eps = cnn.Evaluation_Period.Where(eps_ => eps_.ID == EvalSelection.PublicSelectedValue).SingleOrDefault();

            // The send date is counted back from the period date. For example, DaysBefore 3 with a
            // start date of 10 March gives 7 March. A value other than "Start" or "End" leaves
            // DateToSend unchanged.
            if (en.StartOrEnd == "Start")
            {
                en.DateToSend = eps.StartDate.AddDays(en.DaysBefore * (-1));
            }

            if (en.StartOrEnd == "End")
            {
                en.DateToSend = eps.EndDate.AddDays(en.DaysBefore * (-1));
            }

            try
            {
                cnn.SaveChanges();

            }
            catch (Exception exp)
            {
                // Only the original exception's message text is carried into the new exception.
                throw new Core.Exceptions.Database.InconsistentDatabaseException("Couldn't update Notification :" + exp.Message);
            }
        }

        protected void RadGridNotifications_InsertCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            var cnn = new BSCEntities();
            BRALANOR.Core.DataAccessLayer.Evaluation_Notifications en = new BRALANOR.Core.DataAccessLayer.Evaluation_Notifications();

            // A new row is tied to the selected period and starts unsent.
            en.Evaluation_Period_FK = EvalSelection.PublicSelectedValue;
            en.Sent = false;

            int days = (int)((Telerik.Web.UI.RadNumericTextBox)editedItem.FindControl("RadNumericTextBoxDays")).Value;
            string startOrEnd = ((UserControls.Selections.EvalNotificationStartOrEnd)editedItem.FindControl("EvaluationStartOrEnd")).PublicSelectedValue;

            en.DaysBefore = days;
            en.StartOrEnd = startOrEnd;

            var eps = cnn.Evaluation_Period.Where(eps_ => eps_.ID == EvalSelection.PublicSelectedValue).SingleOrDefault();

            if (en.StartOrEnd == "Start")
            {
                en.DateToSend = eps.StartDate.AddDays(en.DaysBefore * (-1));
            }

            if (en.StartOrEnd == "End")
            {
                en.DateToSend = eps.EndDate.AddDays(en.DaysBefore * (-1));
            }

            // The entity must be added to the context before SaveChanges, otherwise nothing is
            // inserted.
            cnn.AddToEvaluation_Notifications(en);

            try
            {
                cnn.SaveChanges();

            }
            catch (Exception exp)
            {
                throw new Core.Exceptions.Database.InconsistentDatabaseException("Couldn't insert Notification :" + exp.Message);
            }
        }

        protected void RadGridNotifications_DeleteCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            var cnn = new BSCEntities();

            int enID = Convert.ToInt32(editedItem.OwnerTableView.DataKeyValues[editedItem.ItemIndex]["ID"]);
            var en = cnn.Evaluation_Notifications.Where(ens => ens.ID == enID).SingleOrDefault();

            // The row is found by the same grid key as in update and is removed when SaveChanges
            // runs.
            cnn.DeleteObject(en);

            try
            {
                cnn.SaveChanges();

            }
            catch (Exception exp)
            {
                throw new Core.Exceptions.Database.InconsistentDatabaseException("Couldn't delete Notification :" + exp.Message);
            }
        }

    }
}
