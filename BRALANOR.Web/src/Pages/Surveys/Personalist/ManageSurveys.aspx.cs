/*
 * Manages survey forms in a grid. RadGridSurveys_ItemCommand handles each row command by its
 * command name. Add and Preview redirect to other pages. Start marks the form started and randomly
 * assigns users to it. Finish sets both flags, saves, then runs FinishSurvey. Delete removes the
 * form. Every command that changes data gets the row's ID from the grid's data keys, wraps save
 * errors in InconsistentDatabaseException and rebinds the grid. RadGridSurveys_ItemDataBound hides
 * the Start and Finish buttons that no longer apply, based on each row's flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Threading;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages.Surveys.Personalist
{
    public class ManageSurveys : Core.MultiLanguagePage
    {
        protected RadGrid RadGridSurveys;
        protected EntityDataSource EntityDataSourceSurveys;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Makes the grid format dates and numbers with the request thread's culture.
            RadGridSurveys.Culture = Thread.CurrentThread.CurrentCulture;
        }

        protected void RadGridSurveys_ItemCommand(object sender, GridCommandEventArgs e)
        {
            if (e.CommandName == RadGrid.InitInsertCommandName) //"Add new" button clicked
            {
                // Response.Redirect with one argument ends the response, so none of the later
                // command checks run.
                this.Response.Redirect("CreateSurvey.aspx");
            }

            if (e.CommandName == "Preview")
            {
                GridEditableItem item = e.Item as GridEditableItem;
                int sfID = Convert.ToInt32(item.OwnerTableView.DataKeyValues[item.ItemIndex]["ID"]);
                Response.Redirect("../FillSurvey.aspx?Preview=yes&Survey_FormID=" + sfID);
            }

            if (e.CommandName == "Start")
            {
                GridEditableItem item = e.Item as GridEditableItem;
                BSCEntities context = new BSCEntities();
                int sfID = Convert.ToInt32(item.OwnerTableView.DataKeyValues[item.ItemIndex]["ID"]);
                Survey_Form sf = context.Survey_Form.Where(sfs => sfs.ID == sfID).SingleOrDefault();
                sf.Started = true;

                // The assignments are saved through their own context before the Started flag is
                // saved below, so the two writes are separate commits.
                this.AssignRandomEmployees(sf.ID, (int)sf.NumberOfEmployees);

                try
                {
                    context.SaveChanges();
                }
                catch (Exception ex)
                {
                    throw new Core.Exceptions.Database.InconsistentDatabaseException("Couldn't start survey: " + ex.Message);
                }
                this.RadGridSurveys.Rebind();
            }

            if (e.CommandName == "Finish")
            {
                GridEditableItem item = e.Item as GridEditableItem;
                BSCEntities context = new BSCEntities();
                int sfID = Convert.ToInt32(item.OwnerTableView.DataKeyValues[item.ItemIndex]["ID"]);
                Survey_Form sf = context.Survey_Form.Where(sfs => sfs.ID == sfID).SingleOrDefault();
                // Finishing also sets Started, so a survey finished straight away still reads as
                // started.
                sf.Started = true;
                sf.Finished = true;

                try
                {
                    context.SaveChanges();
                    // FinishSurvey runs only after the flags are saved, and any failure in either
                    // step becomes the same exception.
                    context.FinishSurvey(sfID);

                }
                catch (Exception ex)
                {
                    throw new Core.Exceptions.Database.InconsistentDatabaseException("Couldn't finish survey: " + ex.Message);
                }
                this.RadGridSurveys.Rebind();
            }

            if (e.CommandName == RadGrid.DeleteCommandName) //"Delete" button clicked
            {
                GridEditableItem item = e.Item as GridEditableItem;
                BSCEntities context = new BSCEntities();
                int sfID = Convert.ToInt32(item.OwnerTableView.DataKeyValues[item.ItemIndex]["ID"]);
                Survey_Form sf = context.Survey_Form.Where(sfs => sfs.ID == sfID).SingleOrDefault();
                context.DeleteObject(sf);

                try
                {
                    context.SaveChanges();
                }
                catch (Exception ex)
                {
                    throw new Core.Exceptions.Database.InconsistentDatabaseException("Couldn't delete survey: " + ex.Message);
                }
                this.RadGridSurveys.Rebind();
            }
        }

        private void AssignRandomEmployees(int surveyID, int numberOfEmployees)
        {
            BSCEntities context = new BSCEntities();
            // Every user is a candidate, with no filter by department or role.
            List<int> users = context.Users.Select(user => user.ID).ToList();

            // The request is capped at the number of users: asking for 50 with 30 users assigns
            // all 30.
            if (numberOfEmployees > users.Count)
            {
                numberOfEmployees = users.Count;
            }

            List<int> shuffeldUsers = this.ShuffleList(users);

            // Taking the first n items of the shuffled list gives n different users, with no
            // duplicates.
            for (int i = 0; i < numberOfEmployees; i++)
            {
                Survey_User su = new Survey_User();
                su.Survey_Form_FK = surveyID;
                su.User_FK = shuffeldUsers[i];
                su.Filled = false;

                context.AddToSurvey_User(su);
            }

            try
            {
                context.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new Core.Exceptions.Database.InconsistentDatabaseException("Couldn't assign survey to employees: " + ex.Message);
            }
        }

        /// <summary>
        /// Repeatedly moves a randomly chosen remaining item to the output, so every order is
        /// equally likely. The input list is emptied as a side effect, and each RemoveAt makes the
        /// method quadratic in the list size.
        /// </summary>
        private List<E> ShuffleList<E>(List<E> inputList)
        {
            List<E> randomList = new List<E>();

            // A new Random is seeded from the clock on each call.
            Random r = new Random();
            int randomIndex = 0;
            while (inputList.Count > 0)
            {
                randomIndex = r.Next(0, inputList.Count);
                randomList.Add(inputList[randomIndex]);
                inputList.RemoveAt(randomIndex);
            }

            return randomList;
        }

        protected void RadGridSurveys_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                GridDataItem item = (GridDataItem)e.Item;
                int surveyID = int.Parse(item.OwnerTableView.DataKeyValues[item.ItemIndex]["ID"].ToString());
                int userid = (int)(Session["loggedUserID"]);

                // The state is read from the first control of the bound check box columns, so
                // those columns must render a CheckBox there.
                bool started = ((CheckBox)item["Started"].Controls[0]).Checked;
                bool finished = ((CheckBox)item["Finished"].Controls[0]).Checked;

                // Start stays visible only for surveys that are neither started nor finished;
                // Finish stays until the survey is finished.
                if (started || finished)
                {
                    item["StartCommand"].Controls[0].Visible = false;
                }
                if (finished)
                {
                    item["FinishCommand"].Controls[0].Visible = false;
                }

            }
        }
    }
}
