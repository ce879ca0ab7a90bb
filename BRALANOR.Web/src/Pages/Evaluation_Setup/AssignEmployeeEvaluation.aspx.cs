/*
 * Lets a user pick an evaluation, see which employees are already assigned to it, split a chosen
 * set of employees into those with and without a manager, and save an evaluator record for each
 * employee who has one, with that manager as evaluator. The combo box selection drives
 * PopulateAlreadyAssignedEmployees, both when the selection changes and on every postback, so the
 * already-assigned grid is rebuilt on each round trip. RadButtonAssignEmployees_Click fills two
 * grids from the employees picked in EGS and keeps the no-manager list in session.
 * RadButtonAssign_Click then turns the rows of the to-assign grid into records and refreshes the
 * assigned list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class AssignEmployeeEvaluation : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            // Only postbacks rebind the assigned grid, from a fresh query with the combo's current
            // value; the first request binds nothing here.
            if (IsPostBack)
            {
                PopulateAlreadyAssignedEmployees(RadComboBoxEvaluations.SelectedValue);
            }
        }

        /// <summary>
        /// Persists the bind with employees that belong to the selected group, and don't have
        /// a manager assigned
        /// </summary>
        private void PersistNoManagerSource()
        {
            if (Session["noManagerUsers"] != null)
            {
                RadGridNoManagerEmployees.DataSource = Session["noManagerUsers"];
                RadGridNoManagerEmployees.DataBind();
            }
        }
                      
        /// <summary>
        /// Loads the already assigned employees to the selected evaluation
        /// </summary>
        /// <param name="evaluationID"></param>
        private void PopulateAlreadyAssignedEmployees(string evaluationID)
        {
            // A value of 0 counts as no evaluation chosen: all three sections are hidden and
            // nothing is queried. int.Parse throws if the value is empty or not a number.
            int evalID = int.Parse(evaluationID);

            if (evalID == 0)
            {
                PanelAlreadyAssignedEmployees.Visible = false;
                PanelAssignNewEmployees.Visible = false;
                EGS.Visible = false;
                return;
            }
            EGS.Visible = true;

            BSCEntities entities = new BSCEntities();
            // Selects the employees already assigned; the includes load each user's SBU and manager
            // (User2) for the grid.
            var assignedUsers = (from eu in entities.Evaluation_Evaluator_Employee.Include("User.SBU").Include("User.User2")
                                where eu.Evaluation_FK == evalID
                                select eu.User).ToList();

            // With no rows the panel is hidden instead of showing an empty grid;
            // PanelAssignNewEmployees keeps its current visibility.
            if (assignedUsers.Count != 0)
            {
                RadGridAlreadyAssignedEmployees.DataSource = assignedUsers;
                RadGridAlreadyAssignedEmployees.DataBind();
                PanelAlreadyAssignedEmployees.Visible = true;
            }
            else
            {
                PanelAlreadyAssignedEmployees.Visible = false;
            }
        }

        /// <summary>
        /// e.Value is the newly selected item's value, parsed as the evaluation ID; Page_Load also
        /// repopulates the same grid on every postback.
        /// </summary>
        protected void RadComboBoxEvaluations_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            PopulateAlreadyAssignedEmployees(e.Value);
        }

        /// <summary>
        /// Looks up each employee in EGS's selected list by ID, one query per item, and splits them
        /// by whether Manager_FK is set. The no-manager list is bound and stored in session under
        /// noManagerUsers, replacing any earlier list. The manager list is bound to
        /// RadGridToAssignEmployees, whose rows RadButtonAssign_Click later turns into assignments.
        /// </summary>
        protected void RadButtonAssignEmployees_Click(object sender, EventArgs e)
        {
            //assign
            BSCEntities entities = new BSCEntities();

            //list of users with a manager assigned
            List<User> managerUsers = new List<User>();
            //list of users without a manager assigned
            List<User> noManagerUsers = new List<User>();

            //Collection of selected employees
            //Loop throught it
            foreach (RadListBoxItem rlbi in EGS.RadListBoxSelectedEmployees.Items)
            {
                // Each list item's value is the user's ID.
                int userID = int.Parse(rlbi.Value);
                User actualUser = (from u in entities.Users where u.ID == userID select u).FirstOrDefault();
                // Users with a manager go to managerUsers, bound to the to-assign grid, and users
                // without one go to noManagerUsers.
                if (actualUser.Manager_FK.HasValue)
                {
                    managerUsers.Add(actualUser);
                }
                else
                {
                    noManagerUsers.Add(actualUser);
                }
            }

            RadGridNoManagerEmployees.DataSource = noManagerUsers;
            RadGridNoManagerEmployees.DataBind();

            // Session.Add and the indexer store the list under the same key, so either branch
            // leaves only the latest list in session.
            if (Session["noManagerUsers"] == null)
            {
                Session.Add("noManagerUsers", noManagerUsers);
            }
            else
            {
                Session["noManagerUsers"] = noManagerUsers;
            }

            // The to-assign section appears only after employees are picked;
            // PopulateAlreadyAssignedEmployees hides it again when the evaluation ID is 0.
            PanelAssignNewEmployees.Visible = true;
            RadGridToAssignEmployees.DataSource = managerUsers;
            RadGridToAssignEmployees.DataBind();
        }

        /// <summary>
        /// Builds one Evaluation_Evaluator_Employee for each row now in RadGridToAssignEmployees.
        /// The employee comes from the row's ID data key and the evaluation from the combo box.
        /// Evaluator_FK is the employee's manager, read again from the database rather than taken
        /// from the grid, and all records are written in one SaveChanges call.
        /// </summary>
        protected void RadButtonAssign_Click(object sender, EventArgs e)
        {
            BSCEntities entities = new BSCEntities();
            List<Evaluation_Evaluator_Employee> evalEvalEmpList = new List<Evaluation_Evaluator_Employee>();
            foreach (GridDataItem gdi in RadGridToAssignEmployees.Items)
            {
                //Evaluation_Evaluator_Employee created
                //set the Evaluation_FK with the actual selected Evaluation

                Evaluation_Evaluator_Employee eee = new Evaluation_Evaluator_Employee();
                eee.Evaluation_FK = int.Parse(RadComboBoxEvaluations.SelectedValue);
                eee.Employee_FK = (int)gdi.GetDataKeyValue("ID");
                
                //look up the employee and take his manager as evaluator
                User selectedEmployee = (from u in entities.Users where u.ID == eee.Employee_FK select u).FirstOrDefault();
                // If the employee no longer has a manager, Evaluator_FK is left unset.
                if (selectedEmployee.Manager_FK != null)
                {
                    eee.Evaluator_FK = (int)selectedEmployee.Manager_FK;
                }                
                evalEvalEmpList.Add(eee);
                // Adding to the context only queues the insert; nothing is written until
                // SaveChanges below.
                entities.AddToEvaluation_Evaluator_Employee(eee);
            }
            entities.SaveChanges();
            // Rebinds the assigned grid so the newly saved employees show up.
            PopulateAlreadyAssignedEmployees(RadComboBoxEvaluations.SelectedValue);
        }

        /// <summary>
        /// Handles Edit on the no-manager grid by checking the EmployeeSimpleSelection inside the
        /// row's Evaluator_FK cell.
        /// </summary>
        protected void RadGridNoManagerEmployees_ItemCommand(object sender, GridCommandEventArgs e)
        {
            if (e.CommandName == "Edit")
            {
                GridDataItem gdi = (GridDataItem)e.Item;
                if (((UserControls.Selections.EmployeeSimpleSelection)(gdi["Evaluator_FK"].FindControl("es"))).SelectedUserID != null)
                {
                    int managerID = int.Parse(gdi["Evaluator_FK"].Text);
                }
                // The command is cancelled whether or not a selection was made, so the grid never
                // enters edit mode.
                e.Canceled = true;
            }
        }
    }
}
