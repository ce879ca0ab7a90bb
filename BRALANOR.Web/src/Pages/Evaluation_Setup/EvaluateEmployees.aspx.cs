/*
 * Shows an evaluator three grids for the evaluation chosen in EvalSelection, each row an
 * Evaluation_Evaluator_Employee assigned to the logged-in user, and turns row commands into
 * redirects to EvaluationFillingMode.aspx. Page_Load first stores the user's ID in the session
 * through CheckSession, optionally preselects the evaluation from a query-string link, then
 * rebinds all three grids on every request. The grids split rows by the Filled and Evaluated
 * flags, and each Fill method opens its own BSCEntities context. Delete on the evaluated grid
 * removes the row through EvaluationManager and reloads the bare page path.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.BusinessLayer;
using System.Threading;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class EvaluateEmployees : MultiLanguagePage
    {
        /// <summary>
        /// Runs on every request, postbacks included, so the grids are requeried and rebound each
        /// time; each grid gets the request thread's culture first.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckSession();
            RadGridInterviewNeeded.Culture = Thread.CurrentThread.CurrentCulture;
            RadGridEvaluatedEmployees.Culture = Thread.CurrentThread.CurrentCulture;
            RadGridNotEvaluatedEmployees.Culture = Thread.CurrentThread.CurrentCulture;

            BSCEntities db = new BSCEntities();
            // The query-string preselection applies only on the first request, so a later pick in
            // EvalSelection is not overwritten on postback.
            if (!Page.IsPostBack && Request.QueryString["EvaluationEvaluatorEmployee"] != null)
            {
                int eeeID = int.Parse(Request.QueryString["EvaluationEvaluatorEmployee"]);
                // SingleOrDefault returns null for an unknown ID; a bad or stale link then leaves
                // the picker unset.
                Evaluation_Evaluator_Employee eee = db.Evaluation_Evaluator_Employee.Where(ee => ee.ID == eeeID).SingleOrDefault();
                if (eee != null) EvalSelection.PublicSelectedValue = eee.Evaluation_FK;
            }
            // Zero means no evaluation is chosen; the grids panel then keeps its markup visibility
            // and nothing is queried.
            if (EvalSelection.PublicSelectedValue != 0)
            {
                PanelGrids.Visible = true;
                // Relies on CheckSession having stored the ID; if no user matched the login the
                // key is absent and this unboxing cast throws.
                int evaluatorID = (int)Session["loggedUserID"];
                FillInterviewNeededGrid(EvalSelection.PublicSelectedValue, evaluatorID);               
                FillNotEvaluatedEmployeesGrid(EvalSelection.PublicSelectedValue, evaluatorID);
                FillEvaluatedEmployeesGrid(EvalSelection.PublicSelectedValue, evaluatorID);
            }
        }

        private void FillInterviewNeededGrid(int evalID, int evaluatorID)
        {
            BSCEntities db = new BSCEntities();
            // Unfilled rows for this evaluator; Include loads each row's User and that user's SBU
            // in the same query so grid columns can show them without further queries.
            List<Evaluation_Evaluator_Employee> interviewNeeded = db.Evaluation_Evaluator_Employee.Include("User.SBU").Where(eee => eee.Evaluation_FK == evalID && eee.Filled == false && eee.Evaluator_FK == evaluatorID).ToList();
            RadGridInterviewNeeded.DataSource = interviewNeeded;
            RadGridInterviewNeeded.DataBind();
        }

        private void FillNotEvaluatedEmployeesGrid(int evalID, int evaluatorID)
        {
            BSCEntities db = new BSCEntities();
            // Filled but not yet evaluated rows for this evaluator.
            List<Evaluation_Evaluator_Employee> notEvaluatedEmployees = db.Evaluation_Evaluator_Employee.Include("User.SBU").Where(eee => eee.Evaluation_FK == evalID && eee.Filled == true && eee.Evaluated == false && eee.Evaluator_FK == evaluatorID).ToList();
            RadGridNotEvaluatedEmployees.DataSource = notEvaluatedEmployees;
            RadGridNotEvaluatedEmployees.DataBind();
        }

        private void FillEvaluatedEmployeesGrid(int evalID, int evaluatorID)
        {
            BSCEntities db = new BSCEntities();
            // This filter ignores Filled, so a row with Filled false and Evaluated true would
            // appear both here and in the interview grid.
            List<Evaluation_Evaluator_Employee> evaluatedEmployees = db.Evaluation_Evaluator_Employee.Include("User.SBU").Where(eee => eee.Evaluation_FK == evalID && eee.Evaluated == true && eee.Evaluator_FK == evaluatorID).ToList();
            RadGridEvaluatedEmployees.DataSource = evaluatedEmployees;
            RadGridEvaluatedEmployees.DataBind();
        }

        /// <summary>
        /// Takes the new evaluation ID from the combo event and rebinds the evaluated and
        /// not-evaluated grids; Page_Load has already rebound all three earlier in the same
        /// request.
        /// </summary>
        protected void EvaluationSelectedIndexChanged(object sender, EventArgs e)
        {
            RadComboBoxSelectedIndexChangedEventArgs ev = (RadComboBoxSelectedIndexChangedEventArgs)e;
            int evalID = int.Parse(ev.Value);
            int evaluatorID = (int)Session["loggedUserID"];
            FillEvaluatedEmployeesGrid(evalID, evaluatorID);
            FillNotEvaluatedEmployeesGrid(evalID, evaluatorID);
        }

        protected void RadGridInterviewNeeded_ItemCommand(object sender, GridCommandEventArgs e)
        {
            // DataKeyValues is indexed by the row's ItemIndex and needs ID among the grid's data
            // keys; the value goes through a string into an int.
            int evaluationEvaluatorEmployeeID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());

            if (e.CommandName == "Delete")
            {
                EvaluationManager evalMgr = new EvaluationManager();
                Response.Redirect(Request.Url.AbsolutePath);
            }
            else
            {
                // Any command other than Delete is passed through as Mode with Step=Interview,
                // e.g. command Edit on row 12 gives
                // EvaluationFillingMode.aspx?Step=Interview&Mode=Edit&EvaluationEvaluatorEmployee=12.
                Response.Redirect("EvaluationFillingMode.aspx?Step=Interview&Mode=" + e.CommandName + "&EvaluationEvaluatorEmployee=" + evaluationEvaluatorEmployeeID);
            }
        }

        protected void RadGridEvaluatedEmployees_ItemCommand(object sender, GridCommandEventArgs e)
        {
            int evaluationEvaluatorEmployeeID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());

            if (e.CommandName == "Delete")
            {
                EvaluationManager evalMgr = new EvaluationManager();
                evalMgr.DeleteEvaluationEvaluatorEmployee(evaluationEvaluatorEmployeeID);
                // Redirecting to AbsolutePath drops the query string, so the preselect link is not
                // reapplied on the reloaded page.
                Response.Redirect(Request.Url.AbsolutePath);
            }
            else
            {
                // Same pattern as the interview grid but without a Step parameter.
                Response.Redirect("EvaluationFillingMode.aspx?Mode=" + e.CommandName + "&EvaluationEvaluatorEmployee=" + evaluationEvaluatorEmployeeID);
            }
        }

        protected void RadGridNotEvaluatedEmployees_ItemCommand(object sender, GridCommandEventArgs e)
        {
            // Only Select is handled; any other command from this grid is ignored.
            if (e.CommandName == "Select")
            {
                int evaluationEvaluatorEmployeeID = Convert.ToInt32(e.Item.OwnerTableView.DataKeyValues[e.Item.ItemIndex]["ID"].ToString());
                Response.Redirect("EvaluationFillingMode.aspx?EvaluationEvaluatorEmployee=" + evaluationEvaluatorEmployeeID);
            }
        }

        protected void RadGridEvaluatedEmployees_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Marks as selected the row whose ID matches the query-string link; without the
            // parameter no row is selected.
            if (Request.QueryString["EvaluationEvaluatorEmployee"] != null)
            {
                int selectedEvalEvalEmpID = Convert.ToInt32(Request.QueryString["EvaluationEvaluatorEmployee"]);
                if (e.Item is GridDataItem)
                {
                    GridDataItem item = e.Item as GridDataItem;
                    // Reads the ID from the rendered ID column text, so the grid needs a column
                    // named ID showing the plain number; header and footer items are skipped by
                    // the GridDataItem check above.
                    int eeeID = int.Parse(item["ID"].Text);
                    if (selectedEvalEvalEmpID == eeeID)
                    {
                        e.Item.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the authenticated login name to a User ID once per session; if no user matches,
        /// nothing is stored and the key stays absent.
        /// </summary>
        void CheckSession()
        {
            if (Session["loggedUserID"] == null)
            {
                string login = HttpContext.Current.User.Identity.Name;
                BSCEntities db = new BSCEntities();
                // SingleOrDefault throws if more than one user has the same login.
                User user = (from u in db.Users where u.Login == login select u).SingleOrDefault();
                if (user != null)
                {
                    Session.Add("loggedUserID", user.ID);
                }
            }
        }
    }
}
