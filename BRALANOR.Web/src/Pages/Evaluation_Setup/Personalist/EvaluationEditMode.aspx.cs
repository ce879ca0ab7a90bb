using System;
using System.Data.Objects;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.Exceptions.Database;
using BRALANOR.Web.UserControls;
using BRALANOR.Web.UserControls.Evaluation;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.Evaluation_Setup.Personalist
{
    public partial class EvaluationEditMode : MultiLanguagePage
    {
        /// <summary>
        /// Kept in the page's view state, so each user's page has its own value between its
        /// requests. It holds the index of the next EvaluationQuestionCategoryN control to show;
        /// the designer declares only EvaluationQuestionCategory0 to EvaluationQuestionCategory9.
        /// </summary>
        private int categories
        {
            get { return ViewState["categories"] == null ? 0 : (int)ViewState["categories"]; }
            set { ViewState["categories"] = value; }
        }

        public int Categories
        {
            get { return categories; }   
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                //if we edit an existing evaluation
                if (Request.QueryString["EvaluationID"] != null)
                {
                    // Convert.ToInt32 throws on a query string value that is not numeric.
                    var evaluationId = Convert.ToInt32(Request.QueryString["EvaluationID"]); 

                    var bscEntities = new BSCEntities();
                    var evaluation = (from ev in bscEntities.Evaluation_Period where ev.ID == evaluationId
                                      select ev).SingleOrDefault();

                    ed.Evalut = evaluation;
                    ed.DataBind();
                    LoadCategories(evaluationId);
                    // These are nullable columns; a flag left empty counts as not chosen.
                    CheckBoxPKPIs.Checked = evaluation.PKPIs == true;
                    CheckBoxCompetencies.Checked = evaluation.Competencies == true;
                    CheckBoxReward.Checked = evaluation.Reward == true;
                    // Called directly, not from a click, so the part panels match the saved flags
                    // before LoadEvalProperties fills their fields.
                    RadButtonCreateTypes_Click(sender, e);

                    LoadEvalProperties(evaluation);

                    
                    RadButtonCancel.Text = "Back";
                    RadButtonDelete.Visible = true;

                }
                else
                {
                    categories = 0;
                    CreateCategory();
                    RadButtonDelete.Visible = false;
                    
                }
               RadButtonSave.Visible = true;
            }
        }

        #region UIButtons

        /// <summary>
        /// Create each different panel of the configuration depending on what the user has selected
        /// </summary>
        protected void RadButtonCreateTypes_Click(object sender, EventArgs e)
        {
            PlaceHolderParts.Visible = true;
            PlaceHolderInterviewPart.Visible = true;
            
            // Reward on its own is not allowed. The early return leaves the part panels at their
            // previous visibility, and setEvalProperties later reads that visibility.
            if (CheckBoxReward.Checked && !CheckBoxPKPIs.Checked && !CheckBoxCompetencies.Checked)
            {
                LabelRewardWarning.Visible = true;
                return;
            }
            LabelRewardWarning.Visible = false;

            PlaceHolderPKPIsPart.Visible = CheckBoxPKPIs.Checked;
            PlaceHolderCompetenciesPart.Visible = CheckBoxCompetencies.Checked;
            PanelRewardCompetenciesSetting.Visible = CheckBoxCompetencies.Checked;
            PlaceHolderRewardPart.Visible = CheckBoxReward.Checked;
            RadButtonCreateTypes.Text = "Update";
        }

        /// <summary>
        /// Create new category when user presses "Add Category" button
        /// </summary>
        protected void RadButtonAddCategory_Click(object sender, EventArgs e)
        {
            CreateCategory();
            CreateCategoryButtonVisibility();
            DeleteCategoryButtonVisibility();
        }

        /// <summary>
        /// Sets add category button visibility to false when there are 9 or more categories
        /// </summary>
        private void CreateCategoryButtonVisibility()
        {
            if ( categories >= 9 )
            {
                RadButtonAddCategory.Visible = false;
            }
            else
            {
                RadButtonAddCategory.Visible = true;
            }
        }

        /// <summary>
        /// Delete the last created category when the user presses "Delete Category" button
        /// </summary>
        protected void RadButtonDeleteCategory_Click(object sender, EventArgs e)
        {
            // Pre-decrement: the counter first drops to the last shown index, and that control is
            // hidden. For example, with categories at 3 (controls 0 to 2 shown), it becomes 2 and
            // EvaluationQuestionCategory2 is hidden.
            var category = (EvaluationQuestionCategory)PlaceHolderCategories.FindControl("EvaluationQuestionCategory" + (--categories));
            category.Visible = false;
            category.EnableViewState = false;
            DeleteCategoryButtonVisibility();
        }

        /// <summary>
        /// Sets delete category button visibility to true if there are any categories
        /// </summary>
        private void DeleteCategoryButtonVisibility()
        {
            if (categories <= 0)
            {
                RadButtonDeleteCategory.Visible = false;
            }
            else
            {
                RadButtonDeleteCategory.Visible = true;
            }
        }


        /// <summary>
        /// instantiate an EvaluationQuestionCategory and add it to the placeHolder for it to have a panel with the questions.
        /// </summary>
        private void CreateCategory()
        {
            // Post-increment: the control at the current index is shown, then the counter moves
            // on. For example, with categories at 2, EvaluationQuestionCategory2 is shown and
            // categories becomes 3.
            var category = (EvaluationQuestionCategory)PlaceHolderCategories.FindControl("EvaluationQuestionCategory" + (categories++));
            category.Visible = true;
            category.EnableViewState = true;
        }

        /// <summary>
        /// If we are in edit mode, we need to get all the saved questions and categories.
        /// </summary>
        /// <param name="evalID">Identification of evaluation</param>
        private void LoadCategories(int evalID)
        {
            var bsc = new BSCEntities();
            var categories = (from c in bsc.Evaluation_Category where c.Evaluation_FK == evalID select c).ToList();
            // The local list named categories hides the counter here, so the counter must be
            // written with this. Resetting it to 0 makes the saved categories fill the
            // controls from index 0 upward, in the order the query returns them.
            this.categories = 0; //Start counting for the snippets
            foreach (var cat in categories)
            {
                // Each saved category takes the next free control, and the counter ends equal to
                // the number of saved categories.
                var category = (EvaluationQuestionCategory) PlaceHolderCategories.FindControl("EvaluationQuestionCategory" + (this.categories++));
                category.CategoryName = cat.Name;
                category.IsEditMode = true;
                category.Visible = true;
                var questions = (from eq in bsc.Evaluation_Question where eq.Evaluation_Category_FK == cat.ID select eq).ToList();
                category.SavedQuestions = questions;
                category.Min = cat.Min;
                category.Max = cat.Max;
            }
        }

        #endregion


        #region Save, cancel & delete button logic

        protected void SaveEvaluation(object sender, EventArgs e)
        {
            Page.Validate();

            if (Page.IsValid)
            {
                var bscEntities = new BSCEntities();
                var ev = ed.Evalut;
                // If no stored period has this ID, the one from the details control is treated as
                // new and added. Otherwise the stored row is updated.
                var evaluation = (from evaluation1 in bscEntities.Evaluation_Period where evaluation1.ID == ev.ID select evaluation1).SingleOrDefault();
                //If we are saving a new evaluation, save it as new
                if (evaluation == null)
                {
                    //Add the evaluation to Entity
                    setEvalProperties(ev);

                    bscEntities.AddToEvaluation_Period(ev);
                }
                else //if we are saving an evaluation we have edited, update the parameters
                {
                    evaluation.Name = ed.Evalut.Name;
                    evaluation.Description = ed.Evalut.Description;
                    evaluation.StartDate = ed.Evalut.StartDate;
                    evaluation.EndDate = ed.Evalut.EndDate;

                    setEvalProperties(evaluation);
                }

                try
                {
                    // One transaction, so a failure partway leaves the stored period and its
                    // categories as they were.
                    using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
                    {
                        // The period is saved first so that a new one has its generated ID before any
                        // category refers to it through ev.ID.
                        bscEntities.SaveChanges();

                        //Delete all categories, questions, competencies and PKIs belonging to the evaluation
                        if (evaluation != null) //Do this only if we are editing an existing evaluation
                        {
                            // On edit, all existing categories are removed and then rebuilt from the
                            // controls. Saving is a full replacement, not a merge.
                            DeleteAllEvaluationObjects(evaluation.ID);
                        }

                        // For a new period, ev.ID is the key produced by the SaveChanges above. For an
                        // edited one, it is the ID that was already stored.
                        CreateCategoryQuestions(ev.ID);
                        scope.Complete();
                    }
                }
                catch (Exception ex)
                {
                    throw new InconsistentDatabaseException("Couldn't save evaluation: " + ex.Message);
                }

                RadButtonCancel.Text = "Back";

                Response.Redirect("ManageEvaluations.aspx?EvaluationID=" + ev.ID);
            }
        }

        /// <summary>
        /// Save the current values of all rating panels on the panel in the Evaluation_Period entity.
        /// </summary>
        /// <param name="ev">Evaluation_Period that will be updated with the values</param>
        private void setEvalProperties(Evaluation_Period ev)
        {
            // The flags come from the panel visibility set in RadButtonCreateTypes_Click, not from
            // the checkboxes. A checkbox change that was not applied with that button is not
            // saved.
            ev.Interview = PlaceHolderInterviewPart.Visible;
            ev.PKPIs = PlaceHolderPKPIsPart.Visible;
            ev.Competencies = PlaceHolderCompetenciesPart.Visible;
            ev.Reward = PlaceHolderRewardPart.Visible;

            if (ev.PKPIs == true)
            {
                ev.To1 = (int?)RadNumericTextBoxTo1.Value;
                ev.Verbal1 = RadTextBoxVerbal1.Text;
                ev.From2 = (int?)RadNumericTextBoxFrom2.Value;
                ev.To2 = (int?)RadNumericTextBoxTo2.Value;
                ev.Verbal2 = RadTextBoxVerbal2.Text;
                ev.From3 = (int?)RadNumericTextBoxFrom3.Value;
                ev.To3 = (int?)RadNumericTextBoxTo3.Value;
                ev.Verbal3 = RadTextBoxVerbal3.Text;
                ev.From4 = (int?)RadNumericTextBoxFrom4.Value;
                ev.To4 = (int?)RadNumericTextBoxTo4.Value;
                ev.Verbal4 = RadTextBoxVerbal4.Text;
                ev.From5 = (int?)RadNumericTextBoxFrom5.Value;
                ev.Verbal5 = RadTextBoxVerbal5.Text;
            }

            if (ev.Reward == true)
            {
                if (ev.Competencies == true)
                {
                    ev.CompetencyTop = (int?)RadNumericTextBoxCompetencyTop.Value;
                }
                if (ev.PKPIs == true)
                {
                    ev.SigmoidA = BonusSigmoid1.PublicValueA;
                    ev.SigmoidB = BonusSigmoid1.PublicValueB;
                }
                if (ev.Competencies == true && ev.PKPIs == true)
                {
                    ev.BonusSliderValue = BonusSettings1.Value;
                }
                // Value is a nullable double, and the cast to decimal throws when the box is
                // empty.
                ev.TotalBonus = (decimal)RadNumericTextBoxTotalBonus.Value;
            }
        }

        /// <summary>
        /// Load all properties of the evaluation that was saved in the database when in edit mode
        /// </summary>
        private void LoadEvalProperties(Evaluation_Period ev)
        {
            if (ev.PKPIs == true)
            {
                RadNumericTextBoxTo1.Value = ev.To1;
                RadTextBoxVerbal1.Text = ev.Verbal1;
                RadNumericTextBoxFrom2.Value = ev.From2;
                RadNumericTextBoxTo2.Value = ev.To2;
                RadTextBoxVerbal2.Text = ev.Verbal2;
                RadNumericTextBoxFrom3.Value = ev.From3;
                RadNumericTextBoxTo3.Value = ev.To3;
                RadTextBoxVerbal3.Text = ev.Verbal3;
                RadNumericTextBoxFrom4.Value = ev.From4;
                RadNumericTextBoxTo4.Value = ev.To4;
                RadTextBoxVerbal4.Text = ev.Verbal4;
                RadNumericTextBoxFrom5.Value = ev.From5;
                RadTextBoxVerbal5.Text = ev.Verbal5;
            }
            if (ev.Reward == true)
            {
                if (ev.Competencies == true)
                {
                    RadNumericTextBoxCompetencyTop.Value = ev.CompetencyTop;
                }
                if (ev.PKPIs == true)
                {
                    // These casts throw if the stored sigmoid values are null.
                    BonusSigmoid1.PublicValueA = (double) ev.SigmoidA;
                    BonusSigmoid1.PublicValueB = (double) ev.SigmoidB;
                }
                if (ev.Competencies == true && ev.PKPIs == true)
                {
                    // .Value throws if BonusSliderValue is null for a period that has both parts.
                    BonusSettings1.Value = ev.BonusSliderValue.Value;
                }
                RadNumericTextBoxTotalBonus.Value = (double)ev.TotalBonus;
            }
        }

        /// <summary>
        /// Delete all categories, questions, competencies and PKPIs from database
        /// </summary>
        /// <param name="eval_ID"></param>
        private void DeleteAllEvaluationObjects(int eval_ID)
        {
            var bsc = new BSCEntities();

            //Delete all categories belonging to the evaluation, this will cascade all related questions, competencies and PKIs
            var Categories = bsc.Evaluation_Category.Where(c => c.Evaluation_FK == eval_ID);
            foreach (var category in Categories)
            {
                bsc.DeleteObject(category);
            }

            try
            {
                bsc.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new InconsistentDatabaseException("Couldn't save evaluation: " + ex.Message);
            }
        }

        /// <summary>
        /// Create the evaluation category and all its questions into the database
        /// </summary>
        /// <param name="evalID">Id of evaluation the category belongs to</param>
        private void CreateCategoryQuestions(int evalID)
        {
            var bscEntities = new BSCEntities();

            foreach (Control c in PlaceHolderCategories.Controls)
            {
                // At run time, ASP.NET compiles the user control's markup into a class derived
                // from the code-behind type. That is why the base type's name is checked rather
                // than the control's own type.
                if (c.GetType().BaseType.Name == "EvaluationQuestionCategory")
                {
                    var evaluationCategory = (EvaluationQuestionCategory) c;
                    // Categories left without a name, including unused hidden controls, are not
                    // saved.
                    if (evaluationCategory.CategoryName == "") //continue if there is no category defined
                    {
                        continue;
                    }

                    var cat = new Evaluation_Category();
                    cat.Evaluation_FK = evalID;
                    cat.Name = evaluationCategory.CategoryName;
                    cat.NumberOfQuestions = evaluationCategory.NumberQuestions;
                    cat.Min = evaluationCategory.Min;
                    cat.Max = evaluationCategory.Max;

                    bscEntities.AddToEvaluation_Category(cat);

                    try
                    {
                        // Saved one category at a time so that cat.ID is set before its questions
                        // refer to it.
                        bscEntities.SaveChanges();
                        CreateQuestions(cat.ID, evaluationCategory.PublicPanelQuestions);
                    }
                    catch (Exception ex)
                    {
                        throw new InconsistentDatabaseException("Couldn't save evaluation: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Create the category questions and save them in Database
        /// </summary>
        /// <param name="evaluationQuestions"></param>
        /// <param name="categoryID"></param>
        private void CreateQuestions(int categoryID, Panel evaluationQuestions)
        {
            var bscEntities = new BSCEntities();

            var table = (Table)evaluationQuestions.FindControl("TableQuestions");

            // Row 0 is the header. A table with 4 rows gives 3 questions, from rows 1 to 3.
            for (int i = 1; i < table.Rows.Count; i++) //Start on element 2, i=0 is the header that says 'Question'
            {
                var evaluationQuestion = new Evaluation_Question();
                // Each question row must have a RadTextBox as the first control of its first cell,
                // or the cast throws.
                evaluationQuestion.Question = ((RadTextBox)table.Rows[i].Cells[0].Controls[0]).Text;
                evaluationQuestion.Evaluation_Category_FK = categoryID;

                bscEntities.AddToEvaluation_Question(evaluationQuestion);
            }

            try
            {
                bscEntities.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new InconsistentDatabaseException("Couldn't save evaluation: " + ex.Message);
            }
        }

        protected void RadButtonCancel_Click(object sender, EventArgs e)
        {
            // Redirect with page reload
            Response.Redirect("ManageEvaluations.aspx");
        }

        protected void RadButtonDelete_Click(object sender, EventArgs e)
        {
            var bscEntities = new BSCEntities();
            var evaluation = (from eps in bscEntities.Evaluation_Period where eps.ID == ed.Evalut.ID select eps).SingleOrDefault();
            // When no stored period matches, nothing is deleted. SaveChanges still runs, and the
            // page still redirects.
            if (evaluation != null)
            {
                bscEntities.DeleteObject(evaluation);
            }

            try
            {
                bscEntities.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new InconsistentDatabaseException("Couldn't delete evaluation: " + ex.Message);
            }

            // Redirect with page reload
            Response.Redirect("ManageEvaluations.aspx");
        }

        #endregion
    }
}
