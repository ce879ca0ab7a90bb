/*
 * Builds and saves the form on which an evaluator works on one employee's evaluation. Page_Load
 * reads the query string and, for an evaluator-employee record, fills the two placeholders with
 * user controls, one per personal KPI or per question category. These controls are rebuilt on
 * every request, postbacks included, so that ASP.NET can restore their posted values before
 * RadButtonSave_Click reads them back. The save handler walks the same placeholders, tells the
 * controls apart by type, writes through a fresh context and then redirects. The _eee and _eval
 * fields carry the loaded records from the load step to the save step.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Web.UserControls;
using BRALANOR.Web.UserControls.Details;
using BRALANOR.Web.UserControls.Evaluation;

namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class EvaluationFillingMode : System.Web.UI.Page
    {
        /// <summary>
        /// Both fields are set by LoadEvaluationEvaluatorEmployee on each request. The save handler
        /// reads _eee.ID, so saving needs the page to have been opened with
        /// EvaluationEvaluatorEmployee.
        /// </summary>
        Evaluation_Period _eval;
        Evaluation_Evaluator_Employee _eee;

        /// <summary>
        /// With EvaluationEvaluatorEmployee (from EvaluateEmployees) one employee's evaluation is
        /// filled: Step=Interview sets up the personal KPIs, otherwise the evaluator scores them and
        /// the competencies; Mode=View only shows them. With EvaluationID only the period is shown.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // int.Parse throws a FormatException when this value is not a number.
            if (Request.QueryString["EvaluationEvaluatorEmployee"] != null)
            {
                LoadEvaluationEvaluatorEmployee(int.Parse(Request.QueryString["EvaluationEvaluatorEmployee"]));
                // Returning here skips the period-only branch below.
                return;
            }
            // Response.Redirect(url) ends the response, so the lines below never run without an
            // EvaluationID.
            if (Request.QueryString["EvaluationID"] == null)
                Response.Redirect("EvaluateEmployees.aspx");

            int evalID = Convert.ToInt32(Request.QueryString["EvaluationID"]);
            BSCEntities bscEntities = new BSCEntities();
            // Single throws when no period, or more than one period, has this ID.
            _eval = bscEntities.Evaluation_Period.Where(ev => ev.ID == evalID).Single();
            ed.Evalut = _eval;
            DataBind();
        }

        private void LoadEvaluationEvaluatorEmployee(int eeeID)
        {
            BSCEntities bscEntities = new BSCEntities();
            // Lazy loading off: each question then holds only this employee's values.
            bscEntities.ContextOptions.LazyLoadingEnabled = false;
            // Include loads the user and the period at once, which is needed with lazy loading
            // off. Single throws when the ID does not exist.
            _eee = bscEntities.Evaluation_Evaluator_Employee.Include("User").Include("Evaluation_Period").Where(x => x.ID == eeeID).Single();
            _eval = _eee.Evaluation_Period;
            // The comparison is case-sensitive, so only exactly "View" gives read-only mode.
            bool view = Request.QueryString["Mode"] == "View";
            // The period details and the name are bound only on the first request. On postbacks
            // they keep their values through view state.
            if (!IsPostBack)
            {
                ed.Evalut = _eval;
                ed.DataBind();
                LabelEmployee.Text = _eee.User.Fullname;
            }
            // This runs on every request, so the Save button stays hidden in view mode after
            // postbacks too.
            RadButtonSave.Visible = !view;

            // The interview step shows only the editable personal KPI definitions, not scores or
            // competencies.
            if (Request.QueryString["Step"] == "Interview")
            {
                if (_eval.PKPIs == true)
                {
                    // PKPIs is compared with true, so a null flag counts as off. Ordering by ID
                    // gives the same control order on every request.
                    foreach (Personal_KPI pkpi in bscEntities.Personal_KPI.Include("KPI").Where(p => p.User_FK == _eee.Employee_FK).OrderBy(p => p.Personal_KPI_ID).ToList())
                    {
                        FillPKPIDetail fill = (FillPKPIDetail)LoadControl("~/UserControls/Evaluation/FillPKPIDetail.ascx");
                        // The save handler cuts off the four-letter prefix to get the KPI ID back,
                        // e.g. "PKPI42" gives 42.
                        fill.ID = "PKPI" + pkpi.Personal_KPI_ID;
                        fill.PKPI = pkpi;
                        // The control is bound only on the first request. On a postback its posted
                        // values are kept and not overwritten.
                        if (!IsPostBack) fill.DataBind();
                        PlaceHolderPKPIs.Controls.Add(fill);
                    }
                }
                return;
            }

            if (_eval.PKPIs == true)
            {
                // These rows exist only after an interview save has created them for this
                // evaluator-employee record.
                foreach (Evaluation_PKPIs epkpi in bscEntities.Evaluation_PKPIs.Include("Personal_KPI").Where(p => p.EEE_FK == eeeID).OrderBy(p => p.ID).ToList())
                {
                    EvaluatePKPIDetail detail = (EvaluatePKPIDetail)LoadControl("~/UserControls/Evaluation/EvaluatePKPIDetail.ascx");
                    detail.ID = "EPKPI" + epkpi.ID;
                    detail.EPKPI = epkpi;
                    if (!IsPostBack) detail.DataBind();
                    // In view mode the text boxes are disabled, so the scores can be seen but not
                    // changed.
                    if (view) detail.DisableTextBoxes();
                    PlaceHolderPKPIs.Controls.Add(detail);
                }
            }
            if (_eval.Competencies == true)
            {
                // The result is thrown away. The query only loads this employee's answers into the
                // context, so the questions queried below are linked up with them.
                bscEntities.Evaluation_User_Question_Value.Where(v => v.EEE_FK == eeeID).ToList();
                foreach (Evaluation_Category cat in bscEntities.Evaluation_Category.Where(c => c.Evaluation_FK == _eval.ID).OrderBy(c => c.ID).ToList())
                {
                    EvaluationQuestionCategoryEvalMode category = (EvaluationQuestionCategoryEvalMode)LoadControl("~/UserControls/EvaluationQuestionCategoryEvalMode.ascx");
                    category.ID = "EQC" + cat.ID;
                    category.CategoryName = cat.Name;
                    // Each category control gets its questions in ID order, together with the
                    // category's Min and Max.
                    category.SavedQuestions = bscEntities.Evaluation_Question.Where(q => q.Evaluation_Category_FK == cat.ID).OrderBy(q => q.ID).ToList();
                    category.Min = cat.Min;
                    category.Max = cat.Max;
                    category.DisabledValues = view;
                    PlaceHolderCategories.Controls.Add(category);
                }
            }
        }

        /// <summary>
        /// The interview stores the personal KPIs and marks the evaluation filled; the evaluation
        /// stores the scores and answers and marks it evaluated. Then back to the evaluator's lists.
        /// </summary>
        protected void RadButtonSave_Click(object sender, EventArgs e)
        {
            // The handler stops if any validator on the page has failed.
            if (!Page.IsValid) return;
            // A new context is used, so the records are read again by ID and not taken from the
            // load step.
            BSCEntities bscEntities = new BSCEntities();
            Evaluation_Evaluator_Employee eee = bscEntities.Evaluation_Evaluator_Employee.Where(x => x.ID == _eee.ID).Single();
            // During the interview the placeholder holds FillPKPIDetail controls, and during
            // scoring it holds EvaluatePKPIDetail controls. The type checks below handle both
            // cases.
            foreach (Control c in PlaceHolderPKPIs.Controls)
            {
                FillPKPIDetail fill = c as FillPKPIDetail;
                if (fill != null)
                {
                    // The KPI ID comes from the control ID, e.g. "PKPI42".Substring(4) gives "42".
                    int pkpiID = int.Parse(fill.ID.Substring(4));
                    Personal_KPI pkpi = bscEntities.Personal_KPI.Where(p => p.Personal_KPI_ID == pkpiID).Single();
                    pkpi.Name = fill.Name;
                    pkpi.Description = fill.Description;
                    pkpi.Measure = fill.Measure;
                    pkpi.Weight = fill.Weight;
                    pkpi.StartValue = fill.StartValue;
                    pkpi.TargetValue = fill.TargetValue;
                    // The link row is created only when it is missing, so saving the interview
                    // again updates it and adds no duplicate.
                    Evaluation_PKPIs epkpi = bscEntities.Evaluation_PKPIs.Where(p => p.EEE_FK == eee.ID && p.PKPI_FK == pkpiID).FirstOrDefault();
                    if (epkpi == null)
                    {
                        epkpi = new Evaluation_PKPIs { EEE_FK = eee.ID, PKPI_FK = pkpiID };
                        bscEntities.Evaluation_PKPIs.AddObject(epkpi);
                    }
                    epkpi.Weight = fill.Weight;
                }
                EvaluatePKPIDetail detail = c as EvaluatePKPIDetail;
                if (detail != null)
                {
                    // Single throws when the row behind the control has been deleted in the
                    // meantime.
                    Evaluation_PKPIs epkpi = bscEntities.Evaluation_PKPIs.Where(p => p.ID == detail.EPKPI_ID).Single();
                    epkpi.Score = detail.Score;
                    epkpi.VerbalEvaluation = detail.VerbalEvaluation;
                    epkpi.Note = detail.Note;
                }
            }
            foreach (Control c in PlaceHolderCategories.Controls)
            {
                // Every control in this placeholder is cast to the category control, which is the
                // only type added to it.
                foreach (Evaluation_User_Question_Value value in ((EvaluationQuestionCategoryEvalMode)c).GetEvaluationValues())
                {
                    // The earlier answers to the same question are deleted first, so saving again
                    // replaces the values and does not add more.
                    foreach (var old in bscEntities.Evaluation_User_Question_Value.Where(v => v.EEE_FK == eee.ID && v.Evaluation_Question_FK == value.Evaluation_Question_FK).ToList())
                        bscEntities.DeleteObject(old);
                    value.EEE_FK = eee.ID;
                    bscEntities.Evaluation_User_Question_Value.AddObject(value);
                }
            }
            // The step decides which flag and date are set: Filled for the interview, Evaluated
            // for scoring.
            if (Request.QueryString["Step"] == "Interview")
            {
                eee.Filled = true;
                eee.DateFilled = DateTime.Now;
            }
            else
            {
                eee.Evaluated = true;
                eee.DateEvaluated = DateTime.Now;
            }
            // One SaveChanges call commits all the KPI, score, answer and flag changes together.
            bscEntities.SaveChanges();
            Response.Redirect("EvaluateEmployees.aspx?EvaluationEvaluatorEmployee=" + eee.ID);
        }
    }
}
