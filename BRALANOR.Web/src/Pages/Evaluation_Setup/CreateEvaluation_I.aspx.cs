/*
 * Lets a user create a new evaluation period or edit an existing one, along with its question
 * categories and the employees assigned to it. On a first request with an EvaluationID in the
 * query string, the period is bound to the details control, and its saved categories and linked
 * users are loaded; otherwise one empty category control is added. Category controls are created
 * at run time, so each postback rebuilds them from a view-state counter before event handlers run.
 * CreateEvaluation writes the period, replaces the old categories, questions and user links of an
 * existing period, and commits everything in one transaction.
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
using System.Collections.Generic;
using Telerik.Web.UI;
using System.Linq.Expressions;
using System.Web.UI.WebControls.Expressions;
using System.Web.Compilation;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.DynamicData;
using System.ComponentModel.Design.Serialization;
using System.Web.ApplicationServices;
using BRALANOR.Core.DataAccessLayer;


namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public class EvaluationEditMode : System.Web.UI.Page
    {
        /// <summary>
        /// Details control whose Evalut carries the evaluation period: bound on first load, and
        /// read back by UpdateEvaluation and CreateEvaluation.
        /// </summary>
        protected UserControls.Details.EvaluationDetails ed;
        /// <summary>
        /// Its RadListBoxSelectedEmployees list holds the chosen users; LoadUsers fills it, and
        /// CreateEvaluation links each item's value as a user ID.
        /// </summary>
        protected UserControls.Selections.EmployeeGroupSelection EGS;
        protected System.Web.UI.WebControls.Panel PanelEvalInterview;
        protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected RadAjaxPanel RadAjaxPanelCategories;
        protected PlaceHolder PlaceHolderCategories;
        protected RadButton RadButtonAddCategory;
        protected RadButton RadButtonCreate;
        protected RadButton RadButton1;
        protected RadButton RadButton2;

        /// <summary>
        /// Kept in the page's view state, so each user's page has its own counter. It holds how many
        /// "EQC" controls PersistDynamicCategories recreates.
        /// </summary>
        private int categories
        {
            // Returns 0 on a first request, before any value has been stored.
            get { return ViewState["categories"] == null ? 0 : (int)ViewState["categories"]; }
            set { ViewState["categories"] = value; }
        }

        /// <summary>
        /// Read-only view of the counter.
        /// </summary>
        public int Categories
        {
            get { return categories; }
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Request.QueryString["EvaluationID"] != null)
                {
                    int evalID = Convert.ToInt32(Request.QueryString["EvaluationID"]);

                    BSCEntities ctx = new BSCEntities();
                    // SingleOrDefault yields null when no period has this ID, and that result is
                    // handed to the details control as it is.
                    var evaluation = (from ev in ctx.Evaluation_Period
                                      where ev.ID == evalID
                                      select ev).SingleOrDefault();

                    ed.Evalut = evaluation;
                    ed.DataBind();

                    // Loading categories sets the counter to the number of saved categories, which
                    // later postbacks use to rebuild the same controls.
                    LoadCategories(evalID);
                    LoadUsers(evalID);
                }
                else
                {
                    // Adds the first empty category, EQC0; the counter then becomes 1.
                    categories = 0;
                    RadButtonAddCategory_Click(sender, new EventArgs());
                }

                RadButtonCreate.Visible = true;
            }

            if (IsPostBack)
            {
                // Dynamic controls are not kept by the page between requests, so they are rebuilt
                // here on every postback. Load runs before click events, so
                // RadButtonAddCategory_Click then appends after the rebuilt ones. With a counter
                // of 2 this recreates EQC0 and EQC1, and a click adds EQC2 and sets the counter to
                // 3.
                PersistDynamicCategories();
            }
            else 
                if (Request.QueryString["EvaluationID"] == null) categories = 1;
        }

        protected void RadButtonAddCategory_Click(object sender, EventArgs e)
        {
            Control control = LoadControl("~/UserControls/EvaluationQuestionCategory.ascx");
            // Post-increment: the new ID uses the current count and only then does the counter
            // grow, so IDs stay EQC0 to EQC(n-1), the range PersistDynamicCategories rebuilds.
            control.ID = "EQC" + categories++;
            PlaceHolderCategories.Controls.Add(control);
        }

        /// <summary>
        /// Adds the users linked to the evaluation to the selected-employees list.
        /// </summary>
        private void LoadUsers(int evalID)
        {
            BSCEntities ctx = new BSCEntities();
            // Selects users that have an Evaluation_User row for this evaluation; because the
            // filter runs over Users, a user linked twice still appears once.
            List<User> users = ctx.Users.Where(u => ctx.Evaluation_User.Any(eu => eu.Evaluation_FK == evalID && eu.User_FK == u.ID)).ToList();

            foreach (User item in users)
            {
                // The item value is the user ID as text; ConnectEvalautionWithEmployees parses it
                // back with int.Parse.
                this.EGS.RadListBoxSelectedEmployees.Items.Add(new RadListBoxItem(item.Fullname, item.ID.ToString()));
            }
        }

        private void LoadCategories(int evalID)
        {
            BSCEntities ctx = new BSCEntities();
            List<Evaluation_Category> cats =
                ctx.Evaluation_Category.Where(c => c.Evaluation_FK == evalID).ToList<Evaluation_Category>();

            // The counter serves as both the next control ID and the insert position, so both
            // start at zero.
            categories = 0;
            foreach (Evaluation_Category cat in cats)
            {
                UserControls.EvaluationQuestionCategory evaluationQuestionCategory =
                    this.LoadControl("~/UserControls/EvaluationQuestionCategory.ascx") as UserControls.EvaluationQuestionCategory;
                evaluationQuestionCategory.ID = "EQC" + categories;
                evaluationQuestionCategory.CategoryName = cat.Name;

                List<Evaluation_Question> questions =ctx.Evaluation_Question.Where(eq => eq.Evaluation_Category_FK == cat.ID).ToList();
                evaluationQuestionCategory.SavedQuestions = questions;
                evaluationQuestionCategory.Min = cat.Min;
                evaluationQuestionCategory.Max = cat.Max;

                // AddAt with the running count places the categories in query order at the front
                // of the placeholder. With three saved categories they get EQC0, EQC1 and EQC2 at
                // positions 0 to 2, and the counter ends at 3.
                this.PlaceHolderCategories.Controls.AddAt(categories++, evaluationQuestionCategory);
            }
        }

        private void PersistDynamicCategories()
        {
            for (int i = 0; i < categories; i++)
            {
                Control control = this.LoadControl("~/UserControls/EvaluationQuestionCategory.ascx");
                // IDs must match those given when the controls were first added, so posted values
                // and view state attach to the same controls.
                control.ID = "EQC" + i;
                this.PlaceHolderCategories.Controls.Add(control);
            }
        }



        protected void UpdateEvaluation(object sender, EventArgs e)
        {
            BSCEntities ctx = new BSCEntities();

            Evaluation_Period ev = ed.Evalut;
            // Finds the stored row by the ID held in the details control and copies the five
            // editable fields onto it, so only those columns change.
            var evaluation = (from eval in ctx.Evaluation_Period
                              where eval.ID == ev.ID
                              select eval).SingleOrDefault();

            evaluation.Name = ev.Name;
            evaluation.Description = ev.Description;
            evaluation.StartDate = ev.StartDate;
            evaluation.EndDate = ev.EndDate;
            evaluation.Repetition = ev.Repetition;

            SaveCategoryQuestions();

            try
            {
                ctx.SaveChanges();
            }
            catch
            {
                throw new Exception();
            }
        }


        private void SaveCategoryQuestions()
        {
            BSCEntities ctx = new BSCEntities();
            foreach (Control control in this.PlaceHolderCategories.Controls)
            {
                if (control.GetType() == typeof(UserControls.EvaluationQuestionCategory))
                {
                }
            }
        }


        protected void CreateEvaluation(object sender, EventArgs e)
        {
            BSCEntities ctx = new BSCEntities();

            Evaluation_Period ev = ed.Evalut;
            var evaluation = (from evaluationq in ctx.Evaluation_Period
                              where evaluationq.ID == ev.ID
                              select evaluationq).SingleOrDefault();
            // No stored row with this ID means a new evaluation, so the object from the details
            // control itself is added; otherwise its fields are copied onto the tracked row.
            if (evaluation == null)
            {
                ctx.AddToEvaluation_Period(ev);
            }
            else
            {
                evaluation.Name = ev.Name;
                evaluation.Description = ev.Description;
                evaluation.StartDate = ev.StartDate;
                evaluation.EndDate = ev.EndDate;
                evaluation.Repetition = ev.Repetition;
            }


            try
            {
                using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
                {
                    ctx.SaveChanges();
                    // Old child rows are removed only for an existing evaluation and only after the
                    // main save succeeded. Each step after that saves in its own context, all in one
                    // transaction, so a later failure leaves nothing committed.
                    if (evaluation != null)
                        DeleteAllEvaluationObjects(evaluation.ID);
                    // For an existing evaluation, ev.ID equals the matched row's ID. Categories
                    // and user links are rebuilt from the current page controls after the old ones
                    // were removed.
                    CreateCategoryQuestions(ev.ID);
                    ConnectEvalautionWithEmployees(ev.ID, EGS.RadListBoxSelectedEmployees.Items);
                    // Without Complete, disposing the scope rolls back every save made inside it.
                    scope.Complete();
                }
            }
            catch
            {
                throw new Exception();
            }

        }

        /// <summary>
        /// Deletes all existing category questions connected to a certain evaluation.
        /// </summary>
        /// <param name="eval_ID">Evaluation ID</param>
        private void DeleteAllEvaluationObjects(int eval_ID)
        {
            BSCEntities ctx = new BSCEntities();
            // Questions are found through their category's Evaluation_FK.
            IQueryable<Evaluation_Question> questionsToDelete = ctx.Evaluation_Question.Include("Evaluation_Category")
                .Where(q => q.Evaluation_Category.Evaluation_FK == eval_ID);
            // Enumerating each query runs it, and the objects are only marked as deleted. The
            // single SaveChanges below removes questions, categories and user links together.
            foreach (Evaluation_Question item in questionsToDelete)
            {
                ctx.DeleteObject(item);
            }

            IQueryable<Evaluation_Category> catsToDelete = ctx.Evaluation_Category.Where(c => c.Evaluation_FK == eval_ID);
            foreach (Evaluation_Category item in catsToDelete)
            {
                ctx.DeleteObject(item);
            }

            IQueryable<Evaluation_User> evalUsersToDelete = ctx.Evaluation_User.Where(eu => eu.Evaluation_FK == eval_ID);
            foreach (Evaluation_User item in evalUsersToDelete)
            {
                ctx.DeleteObject(item);
            }

            try
            {
                ctx.SaveChanges();
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Creates a new Evaluations_User Object for every evaluation/user combination in the database
        /// </summary>
        /// <param name="eval_ID">ID of the Evaluation</param>
        /// <param name="radListBoxItemCollectionUsers">Collection of Users</param>
        private void ConnectEvalautionWithEmployees(int eval_ID, RadListBoxItemCollection radListBoxItemCollectionUsers)
        {
            BSCEntities ctx = new BSCEntities();
            // Adds one link row per list item; an empty list adds nothing, so SaveChanges writes
            // no rows.
            foreach (RadListBoxItem item in radListBoxItemCollectionUsers)
            {
                Evaluation_User evalUser = new Evaluation_User();
                evalUser.Evaluation_FK = eval_ID;
                // int.Parse throws a FormatException for a non-numeric value, and the catch below
                // turns it into a plain Exception.
                evalUser.User_FK = int.Parse(item.Value);

                ctx.AddToEvaluation_User(evalUser);
            }

            try
            {
                ctx.SaveChanges();
            }
            catch
            {
                throw new Exception();
            }
        }

        private void CreateCategoryQuestions(int evalID)
        {
            BSCEntities ctx = new BSCEntities();

            foreach (Control control in this.PlaceHolderCategories.Controls)
            {
                // Controls from LoadControl are instances of the class generated for the .ascx,
                // which is named after its path. Matching that name selects the category controls,
                // and the cast then yields the code-behind type.
                if (control.GetType().Name == "usercontrols_evaluationquestioncategory_ascx")
                {

                    UserControls.EvaluationQuestionCategory category = control as UserControls.EvaluationQuestionCategory;

                    // Categories with an empty name, such as a first control left blank, are
                    // skipped together with their questions.
                    if (category.CategoryName == "")
                    {
                        continue;
                    }

                    Evaluation_Category cat = new Evaluation_Category();
                    cat.Evaluation_FK = evalID;
                    cat.Name = category.CategoryName;
                    cat.NumberOfQuestions = category.NumberQuestions;
                    cat.Min = category.Min;
                    cat.Max = category.Max;

                    ctx.AddToEvaluation_Category(cat);
                    try
                    {
                        // Each category is saved at once, so its generated ID is available as the
                        // foreign key for its questions.
                        ctx.SaveChanges();
                        CreateQuestions(cat.ID, category.PublicPanelQuestions);
                    }
                    catch
                    {
                        throw new Exception();
                    }
                }
            }
        }

        private void CreateQuestions(int categoryID, System.Web.UI.WebControls.Panel evaluationQuestions)
        {
            BSCEntities ctx = new BSCEntities();
            // Looks up the questions table inside the category's panel by its ID.
            var questions = (Table)evaluationQuestions.FindControl("TableQuestions");

                // Row 0 is skipped. Every later row gives one question, read from the RadTextBox
                // that is the first control in its first cell. A table of 4 rows yields 3
                // questions, and empty text is saved as it is.
                for (int i = 1; i < questions.Rows.Count; i++)
                {
                    Evaluation_Question question = new Evaluation_Question();
                    question.Question = ((RadTextBox)questions.Rows[i].Cells[0].Controls[0]).Text;
                    question.Evaluation_Category_FK = categoryID;
                    ctx.AddToEvaluation_Question(question);
                }

           
            try
            {
                // All questions of the category are inserted in a single SaveChanges.
                ctx.SaveChanges();
            }
            catch
            {
                throw new Exception();
            }
        }
    }
}
