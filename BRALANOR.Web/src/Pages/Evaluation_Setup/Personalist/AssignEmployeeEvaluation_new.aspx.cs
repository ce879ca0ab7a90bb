/*
 * Lets a user pick an evaluation, choose employees, preview one AssignEmployeeEvaluator control
 * per employee with an evaluator preset, and save the employee, evaluator and evaluation links.
 * The preview controls are created in code, so Page_Load rebuilds them on every postback by
 * calling RadButtonPreviewUsers_Click before the click handlers run. RadButtonConfirm_Click then
 * reads the evaluators chosen in those rebuilt controls. The preview list is also kept in Session
 * under "tempAEE", which is cleared on first load and after a save. Saved links appear in
 * RadGridAlreadyAssignedEmployees, where RadGridAlreadyAssignedEmployees_UpdateCommand changes a
 * row's evaluator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core;
using BRALANOR.Core.Exceptions.Database;
using System.Data.Objects.DataClasses;
using Telerik.Web.UI;
using BRALANOR.Core.EmailProvider;

namespace BRALANOR.Web.Pages.Evaluation_Setup.Personalist
{
    public partial class AssignEmployeeEvaluation_new : MultiLanguagePage
    {
        /// <summary>
        /// Number of preview controls built by the latest preview; being static, one value is
        /// shared by every request in the application.
        /// </summary>
        static private int countToAssign=0;
        private int countAssigned=0;

        /// <summary>
        /// The query-string evaluation is applied only on the first request, so later postbacks
        /// keep the user's own selection; a non-numeric value makes int.Parse throw.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack && Request.QueryString["EvaluationID"] != null)
            {
                EvalSelection.PublicSelectedValue = int.Parse(Request.QueryString["EvaluationID"]);
                
            }

            // Zero means no evaluation is chosen: everything below is hidden and the method
            // returns before any preview is rebuilt.
            int selectedEval = EvalSelection.PublicSelectedValue;
            if (selectedEval != 0)
            {
                RadButtonConfirm.Visible = true;
                PanelAlreadyAssignedEmployees.Visible = true;
                EGS.Visible = true;
            }
            else
            {
                PanelAlreadyAssignedEmployees.Visible = false;
                PanelAssignNewEmployees.Visible = false;
                EGS.Visible = false;
                RadButtonConfirm.Visible = false;
                return;
            }
            
            // Controls added in code are lost between requests, so each postback recreates the
            // previews from the current employee selection here, before the Confirm click handler
            // looks for them.
            if (Page.IsPostBack)
            {
                
                RadButtonPreviewUsers_Click(sender,new EventArgs());
            }
            else
            {
                countToAssign = 0;

                //Persist AssignEmployeeEvaluator history cleanup
                if (Session["tempAEE"] != null)
                    Session.Remove("tempAEE");
            }
        }


        private void PersistToAssignEmployees()
        {
            if (Session["tempAee"] != null)
            {
                List<UserControls.Evaluation.AssignEmployeeEvaluator> tempList = Session["tempAee"] as List<UserControls.Evaluation.AssignEmployeeEvaluator>;
                for (int i = 0; i <tempList.Count ; i++ )
                {
                        UserControls.Evaluation.AssignEmployeeEvaluator ctl = LoadControl("~/UserControls/Evaluation/AssignEmployeeEvaluator.ascx") as UserControls.Evaluation.AssignEmployeeEvaluator;
                        ctl.ID = tempList[i].ID;
                        ctl.Employee = tempList[i].Employee;
                        ctl.DataBind();

                        PlaceHolderAssignNew.Controls.Add(ctl);
                }
            }
        }

        /// <summary>
        /// Removes the old preview controls, then loads one control per employee selected in EGS,
        /// with delete hidden and the employee's manager preset as evaluator (0 when Manager_FK is
        /// null). The new controls are stored in Session as the current list.
        /// </summary>
        protected void RadButtonPreviewUsers_Click(object sender, EventArgs e)
        {
            // Decrementing i after RemoveAt keeps the loop on the control that moved into the
            // freed slot; without it, the control after each removed one would be skipped.
            for (int i = 0; i < PlaceHolderAssignNew.Controls.Count; i++)
            {
                if (PlaceHolderAssignNew.Controls[i].GetType().BaseType.Name == "AssignEmployeeEvaluator")
                {
                    PlaceHolderAssignNew.Controls.RemoveAt(i);
                    i--;
                }
            }
            countToAssign = 0;
            BSCEntities _context = new BSCEntities();
            List<UserControls.Evaluation.AssignEmployeeEvaluator> savedList = new List<UserControls.Evaluation.AssignEmployeeEvaluator>();
            int removeID = 0;
            foreach (RadListBoxItem i in EGS.RadListBoxSelectedEmployees.Items)
            {
                int userID = Int32.Parse(i.Value);
                User u = _context.Users.Where(x => x.ID == userID).FirstOrDefault();
                UserControls.Evaluation.AssignEmployeeEvaluator ctl = LoadControl("~/UserControls/Evaluation/AssignEmployeeEvaluator.ascx") as UserControls.Evaluation.AssignEmployeeEvaluator;
                // IDs count down from zero, so three employees give AEE0, AEE-1 and AEE-2. Because
                // the order follows the selected items, a rebuilt preview gets the same IDs and
                // picks up the values posted to it.
                ctl.ID = "AEE" + (removeID--).ToString();
                ctl.ViewStateMode = ViewStateMode.Enabled;
                ctl.ButtonDeleteVisible = false;
                ctl.Employee = u;
                ctl.EvaluatorAssignedID = u.Manager_FK == null ? 0 : u.Manager_FK.Value;
                ctl.DataBind();

                PlaceHolderAssignNew.Controls.Add(ctl);
                savedList.Add(ctl);
                countToAssign++;
            }

            PanelAssignNewEmployees.Visible = true;
            RadButtonConfirm.Visible = true;

            if (Session["tempAEE"] == null) Session.Add("tempAEE", savedList);
            else Session["tempAEE"] = savedList;
        }

        /// <summary>
        /// Adds one Evaluation_Evaluator_Employee per preview control and saves them all at once.
        /// If any preview has no evaluator (null or 0), the error label is set and the method
        /// returns before SaveChanges, so no links are written.
        /// </summary>
        protected void RadButtonConfirm_Click(object sender, EventArgs e)
        {

            BSCEntities _context = new BSCEntities();
            List<string> emails = new List<string>();
            foreach (Control c in PlaceHolderAssignNew.Controls)
            {
                if (c.GetType().BaseType.Name == "AssignEmployeeEvaluator")
                {
                    UserControls.Evaluation.AssignEmployeeEvaluator aee = (UserControls.Evaluation.AssignEmployeeEvaluator)c;
                    Evaluation_Evaluator_Employee eee = new Evaluation_Evaluator_Employee();
                    eee.Employee_FK = aee.Employee.ID;
                    
                    if (aee.EvaluatorID == 0 || aee.EvaluatorID == null)
                    {
                        LabelError.Text = "Not All Employees Have Evaluator Assigned";
                        return;
                    }
                    else
                        eee.Evaluator_FK = aee.EvaluatorID.Value;
                    
                    eee.Evaluation_FK = EvalSelection.PublicSelectedValue; 
                    emails.Add(aee.Employee.Email);

                    _context.AddToEvaluation_Evaluator_Employee(eee);
                }
            }
            LabelError.Text = "";
            // A database failure is rethrown as InconsistentDatabaseException with the original
            // message; the grid is rebound only after a successful save.
            try
            {
                _context.SaveChanges();
                RadGridAlreadyAssignedEmployees.Rebind();
            }
            catch (Exception cde)
            {
                throw new InconsistentDatabaseException("Couldn't update evaluation assignment " + cde.Message);
            }
            {
                // Mail goes to every assigned employee and names the evaluation period found by
                // the selected ID. A mail failure is swallowed so the saved links stand, and the
                // preview list is cleared afterwards.
                Evaluation_Period eval = _context.Evaluation_Period.Where(x => x.ID == EvalSelection.PublicSelectedValue).SingleOrDefault();

                try
                {
                    EmailProvider.SendEmails(emails, "BRALANOR Evaluation Assigned", "You have been assigned to evaluation<br />Evaluation - "
                        + eval.Name + "<br />" + "Date: " + DateTime.Today.ToShortDateString());
                }
                catch { }

                Session.Remove("tempAEE");
                PanelAssignNewEmployees.Visible = false;
            }
        }

        /// <summary>
        /// Parses the ID and, if it is nonzero, loads that evaluation's links with the related
        /// users (and their SBU) eagerly included, then binds them to the grid. The panel is shown
        /// only when at least one link exists; zero hides the panels and EGS.
        /// </summary>
        private void PopulateAlreadyAssignedEmployees(string evaluationID)
        {
            int evalID = Int32.Parse(evaluationID);
            if (evalID != 0)
            {
                EGS.Visible = true;

                BSCEntities _context = new BSCEntities();
                List<Evaluation_Evaluator_Employee> list = _context.Evaluation_Evaluator_Employee.Include("User.SBU").Include("User1").Where(eee => eee.Evaluation_FK == evalID).ToList();
                if (list.Count != 0)
                {
                    RadGridAlreadyAssignedEmployees.DataSource = list;
                    RadGridAlreadyAssignedEmployees.DataBind();
                    PanelAlreadyAssignedEmployees.Visible = true;
                }
                else
                {
                    PanelAlreadyAssignedEmployees.Visible = false;
                }
                return;
            }
            else
            {
                PanelAlreadyAssignedEmployees.Visible = false;
                PanelAssignNewEmployees.Visible = false;

                EGS.Visible = false;
               
                
            }
        }

        /// <summary>
        /// Takes the row's ID from the table's data keys and the new evaluator from the RadComboBox
        /// expected as the second control of the Evaluator cell. Only Evaluator_FK is changed, and
        /// a save failure is rethrown as InconsistentDatabaseException.
        /// </summary>
        protected void RadGridAlreadyAssignedEmployees_UpdateCommand(object sender, GridCommandEventArgs e)
        {
            GridEditableItem item = e.Item as GridEditableItem;

            int eee_ID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());
            int evaluatorID = Int32.Parse((item["Evaluator"].Controls[1] as RadComboBox).SelectedValue);

            BSCEntities _context = new BSCEntities();
            Evaluation_Evaluator_Employee eee = _context.Evaluation_Evaluator_Employee.Where(x => x.ID == eee_ID).SingleOrDefault();
            Hashtable newValues = new Hashtable();
            e.Item.OwnerTableView.ExtractValuesFromItem(newValues, item);
            eee.Evaluator_FK = evaluatorID;
            try
            {
                _context.SaveChanges();
            }
            catch (Exception exc)
            {
                throw new InconsistentDatabaseException("COuldn't update evaluator: " + exc.Message);
            }
        }

        protected void Pokus(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {

        }
    }
}
