/*
 * Lets a user pick an evaluation, list the employees already assigned to it with their evaluators,
 * preview a new group of employees to add, and then save both the new assignments and any changed
 * evaluators. Each employee is shown by a dynamically loaded AssignEmployeeEvaluator control, held
 * in one of two placeholders. Because dynamic controls are not recreated by the framework,
 * Page_Load rebuilds both lists on every postback: existing ones from the database, and previewed
 * ones from the session list written by the preview handler. The confirm handler reads those
 * rebuilt controls, saves, clears the session list and redirects back with the evaluation ID so
 * the page loads fresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;
using System.Data.SqlClient;
using BRALANOR.Web.Pages.Evaluation_Setup.Personalist;

using BRALANOR.Core;
using BRALANOR.Core.BusinessLayer;

using Telerik.Web.UI;


using BRALANOR.Web.UserControls.Evaluation;
using BRALANOR.Core.Exceptions.Database;



namespace BRALANOR.Web.Pages.Evaluation_Setup.Personalist
{
    public partial class AssignEmployeeEvaluation_CustomForm : MultiLanguagePage
    {
        static int countToAssign;
        int countAssigned;

		protected void Page_Load(object sender,EventArgs e)
		{
            if (!IsPostBack)
            {
                // set the selectedEvaluationID from the url back to the Evaluation Selection control
                if (Request.QueryString["EvaluationID"] != null) // happends when we come from another page. 
                {
                    // A non-numeric EvaluationID makes int.Parse throw here; the value also drives
                    // the evaluation selection for later postbacks.
                    EvalSelection.PublicSelectedValue = int.Parse(Request.QueryString["EvaluationID"]);

                    this.PopulateAlreadyAssignedEmployees(EvalSelection.PublicSelectedValue.ToString());

                }            
            }
            else
            {
                // The controls must be recreated before event handlers run, so the delete event is
                // wired and the confirm handler can find every control in the placeholders.
                this.PopulateAlreadyAssignedEmployees(EvalSelection.PublicSelectedValue.ToString());
                this.PersistToAssignEmployees();
            }

			if(!IsPostBack)
            {
                // initialize aftermath
                countToAssign = 0;

                // Only the first request clears the preview list, so a redirect after confirm
                // starts with no pending employees.
                Session.Remove("tempAEE");
            }

            
            
		} // Page_Load
        
        /// <summary>
        /// Persists the lists of selected users to assign the evaluation.
        /// </summary>
        private void PersistToAssignEmployees() {
            // The list holds the controls built by the preview handler. Each one is rebuilt from a
            // fresh LoadControl call, and only its ID and Employee are copied over.
            if (Session["tempAee"] != null)
            {
                List<AssignEmployeeEvaluator> tempAEE = Session["tempAee"] as List<AssignEmployeeEvaluator>;

                for (int i = 0; i < tempAEE.Count; i++)
                {
                    AssignEmployeeEvaluator aee = LoadControl("~/UserControls/Evaluation/AssignEmployeeEvaluator.ascx") as AssignEmployeeEvaluator;
                    // Reusing the ID (AEE0, AEE-1, …) lets posted values and view state line up
                    // with the control that was rendered.
                    aee.ID = tempAEE[i].ID;
                    aee.Employee = tempAEE[i].Employee;
                    
                    aee.DataBind();
                    PlaceHolderAssignNew.Controls.Add(aee);
                }
            }
        }

        protected void RadComboBoxEvaluations_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
        }

       


        private void PopulateAlreadyAssignedEmployees(string evaluationID)
        {    
            // An evaluation ID of 0 means nothing is selected. The page then hides both panels and
            // the group selector and loads nothing.
            int evalID = int.Parse(evaluationID);

            if (evalID == 0)
            {
                PanelAlreadyAssignedEmployees.Visible = false;
                PanelAssignNewEmployees.Visible = false;

                EGS.Visible = false;

                return; // cut the process there.
            }

            EGS.Visible = true;

            BSCEntities bscEntities = new BSCEntities();

            // Include("User") loads each row's employee together with the row, because the control
            // binds to eee.User below.
            List<Evaluation_Evaluator_Employee> eees = (from eee in bscEntities.Evaluation_Evaluator_Employee.Include("User")
                                                        where eee.Evaluation_FK == evalID
                                                        select eee).ToList();

            if (eees.Count != 0)
            {               
                foreach (Evaluation_Evaluator_Employee eee in eees)
                {
                         
                    AssignEmployeeEvaluator aee = LoadControl("~/UserControls/Evaluation/AssignEmployeeEvaluator.ascx") as AssignEmployeeEvaluator;
                    aee.EEEID = eee.ID;
                    // The ID is built as "AEE" plus the row ID, e.g. row 42 gives AEE42. The
                    // delete handler uses this pattern to find and remove the control.
                    aee.ID = "AEE" + aee.EEEID;
                    aee.LinkButtonDeleteEvent += new EventHandler(aee_LinkButtonDeleteEvent);
                    aee.Employee = eee.User;
                    aee.EvaluatorAssignedID = eee.Evaluator_FK;
                    aee.DataBind();
                    
                    PlaceHolderAlreadyAssigned.Controls.Add(aee);
                    countAssigned++;
                }

                PanelAlreadyAssignedEmployees.Visible = true;
                // The confirm button is shown whenever at least one existing assignment exists, so
                // evaluator changes can be saved without a preview.
                RadButtonConfirm.Visible = true;
            }
            else
            {
                PanelAlreadyAssignedEmployees.Visible = false;
            }
            
        }

        /// <summary>
        /// Deletes one assignment row: EvaluationManager first removes the evaluations related to
        /// the pair, then the row itself is deleted and saved.
        /// </summary>
        void aee_LinkButtonDeleteEvent(object sender, EventArgs e)
        {
            BSCEntities bscEntities = new BSCEntities();

            int eeeid = ((AssignEmployeeEvaluator)sender).EEEID;
           
            Evaluation_Evaluator_Employee eee = (from ee in bscEntities.Evaluation_Evaluator_Employee
                                                 where ee.ID == eeeid
                                                 select ee).SingleOrDefault();


            // create an evaluation manager to execute the deletion of the all performance evaluations related to the par.
            EvaluationManager evengine = new EvaluationManager();
                evengine.DeleteEvaluationEvaluatorEmployee(eeeid);
            
            

            bscEntities.DeleteObject(eee);
            try
            {
                bscEntities.SaveChanges();

            }
            catch
            {
                // Any save failure is replaced by InconsistentDatabaseException, and the original
                // error is dropped.
                throw new InconsistentDatabaseException("Couldn't delete evaluation assignment");
            }

            // Removing the control by its "AEE" + row ID makes the row disappear from the current
            // response without a reload.
            AssignEmployeeEvaluator ase_del = (AssignEmployeeEvaluator)PlaceHolderAlreadyAssigned.FindControl("AEE" + eeeid);
            PlaceHolderAlreadyAssigned.Controls.Remove(ase_del);

        }

        /// <summary>
        /// Builds a preview control for each employee selected in the group selector and stores the
        /// controls in session, so Page_Load can rebuild them on later postbacks.
        /// </summary>
        protected void RadButtonPreviewUsers_Click(object sender, EventArgs e)
        {
            // remove any prior new employees
            while (this.PlaceHolderAssignNew.Controls.Count > 0)
                this.PlaceHolderAssignNew.Controls.RemoveAt(0);
            
            countToAssign = 0;

            BSCEntities bscEntities = new BSCEntities();
            List<BRALANOR.Core.DataAccessLayer.User> employees = new List<BRALANOR.Core.DataAccessLayer.User>();

            List<AssignEmployeeEvaluator> tempAEE = new List<AssignEmployeeEvaluator>();

            int i = 0;
            foreach ( RadListBoxItem user in EGS.RadListBoxSelectedEmployees.Items)
            {
                int userID = int.Parse(user.Value);

                BRALANOR.Core.DataAccessLayer.User employeeToAssign = (from u in bscEntities.Users
                                                                     where u.ID == userID
                                                                     select u).FirstOrDefault();

                AssignEmployeeEvaluator aee = LoadControl("~/UserControls/Evaluation/AssignEmployeeEvaluator.ascx") as AssignEmployeeEvaluator;
                // The post-decrement gives IDs AEE0, AEE-1, AEE-2 for three employees. These
                // cannot clash with existing assignments, which use positive row IDs.
                aee.ID = "AEE" + (i--);
                aee.ViewStateMode = ViewStateMode.Enabled;
                aee.ButtonDeleteVisible = false;
                aee.Employee = employeeToAssign;
                // The evaluator defaults to the employee's manager. With no manager it is 0, which
                // the confirm handler rejects until an evaluator is chosen.
                aee.EvaluatorAssignedID = (employeeToAssign.Manager_FK != null ? (int)employeeToAssign.Manager_FK : 0);
                aee.DataBind();

                PlaceHolderAssignNew.Controls.Add(aee);
                tempAEE.Add(aee);

                countToAssign++;
            }           

            PanelAssignNewEmployees.Visible = true;
            RadButtonConfirm.Visible = true;


            //session persistence
            if (Session["tempAEE"] == null)
            {
                Session.Add("tempAEE", tempAEE);
            }
            else Session["tempAEE"] = tempAEE;
        }
        

       
        /// <summary>
        /// Adds a new assignment row for each previewed control and updates the evaluator on each
        /// existing row, then commits everything with one SaveChanges.
        /// </summary>
        protected void RadButtonConfirm_Click(object sender, EventArgs e)
        {
            BSCEntities bscEntities = new BSCEntities();

            List<Evaluation_Evaluator_Employee> eeesNEW = new List<Evaluation_Evaluator_Employee>();

            foreach (Control ctrl in PlaceHolderAssignNew.Controls)
            {
                // Matches controls whose direct base class is named AssignEmployeeEvaluator, such
                // as the compiled user controls returned by LoadControl.
                if (ctrl.GetType().BaseType.Name == "AssignEmployeeEvaluator")
                {
                    AssignEmployeeEvaluator aee = (AssignEmployeeEvaluator)ctrl;

                    Evaluation_Evaluator_Employee eee = new Evaluation_Evaluator_Employee();
                    eee.Employee_FK = aee.Employee.ID;


                    // check if the user control has been assigned an evaluator
                    if (aee.EvaluatorID == 0 && aee.EvaluatorID!=null)
                    {
                        LabelError.Text = "Not All Employees Have Evaluator Assigned";
                        return;
                        
                    }

                    eee.Evaluator_FK = (int)aee.EvaluatorID;
                    eee.Evaluation_FK = EvalSelection.PublicSelectedValue;

                    bscEntities.AddToEvaluation_Evaluator_Employee(eee);
                }
            }

            foreach (Control ctrl in PlaceHolderAlreadyAssigned.Controls)
            {
                if (ctrl.GetType().BaseType.Name == "AssignEmployeeEvaluator")
                {
                    AssignEmployeeEvaluator aee = (AssignEmployeeEvaluator)ctrl;

                    // check if the user control has been assigned an evaluator
                    if (aee.EvaluatorID == 0 && aee.EvaluatorID != null)
                    {
                        LabelError.Text = "Not All Employees Have Evaluator Assigned";
                        return;

                    }            

                    // The update goes to the entity tracked by this context, so the SaveChanges
                    // below writes the new evaluator.
                    Evaluation_Evaluator_Employee eee = (from ee in bscEntities.Evaluation_Evaluator_Employee
                                                           where ee.ID == aee.EEEID
                                                           select ee).SingleOrDefault();

                    eee.Evaluator_FK = (int)aee.EvaluatorID;         

                }
            }

            LabelError.Text = "";

            try
            {
                bscEntities.SaveChanges();
                
            }
            catch (Exception ex)
            {
                // The original error message is kept in the new exception's text.
                throw new InconsistentDatabaseException("Couldn't update evaluation assignment " +  ex.Message);
            }

            Session.Remove("tempAEE");
            PanelAssignNewEmployees.Visible = false;
            // The redirect uses the non-postback path, so the lists are rebuilt from the saved
            // data.
            Response.Redirect("AssignEmployeeEvaluation_CustomForm.aspx?EvaluationID=" + this.EvalSelection.PublicSelectedValue);

        }
    }
}
