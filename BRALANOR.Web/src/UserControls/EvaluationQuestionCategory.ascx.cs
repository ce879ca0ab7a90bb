/*
 * User control for editing one category of evaluation questions: a category name, a question count
 * and an answer scale from Min to Max. From these it builds a table, with a header row of scale
 * values and one row per question, each row holding a text box and disabled radio buttons. The
 * table is added in code, so Page_Load rebuilds it on each request. If the host has set
 * SavedQuestions beforehand, the count is taken from that list and the question texts are filled
 * in, after which the list is cleared. The update button removes the table and rebuilds it from
 * the current values. The create flag and a check for an existing "TableQuestions" keep
 * CreateQuestion from adding a second table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.UserControls
{
    public partial class EvaluationQuestionCategory : System.Web.UI.UserControl
    {
        /// <summary>
        /// Held by each control, so one request's table building does not affect another's.
        /// </summary>
        private Boolean create = true;
        /// <summary>
        /// Gives hosting pages the panel that receives the table built here.
        /// </summary>
        public Panel PublicPanelQuestions { get { return PanelQuestions; } }

        /// <summary>
        /// Kept only in a plain field, so it lasts one request and must be set before this
        /// control's Page_Load for the saved texts to be applied.
        /// </summary>
        public List<Evaluation_Question> SavedQuestions
        {
            get { return savedQuestions; }
            set { savedQuestions = value; }
        }

        /// <summary>
        /// Reading this casts a nullable value, so an empty box throws; setting it does not rebuild
        /// the table.
        /// </summary>
        public int NumberQuestions
        {
            get { return (int)RadNumericTextBoxNumberOfQuestions.Value; }
            set { RadNumericTextBoxNumberOfQuestions.Value = value; }
        }

        public int Min
        {
            get { return (int)RadNumericTextBoxMin.Value; }
            set { RadNumericTextBoxMin.Value = value; }
        }

        public int Max
        {
            get { return (int)RadNumericTextBoxMax.Value; }
            set { RadNumericTextBoxMax.Value = value; }
        }

        private List<Evaluation_Question> savedQuestions;
        public event EventHandler EventAddCategory;

        /// <summary>
        /// Set by the host for a category loaded from a saved evaluation.
        /// </summary>
        public bool IsEditMode { get; set; }

        public string CategoryName
        {
            get { return RadTextBoxCategory.Text; }
            set { RadTextBoxCategory.Text = value; }
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            if (SavedQuestions != null)
            {
                // The count comes from the list while Min and Max keep their values; for example,
                // three saved questions on a 1 to 5 scale give three rows of five radio buttons.
                SetQuestionsProperties(SavedQuestions.Count, Min, Max);
                create = true;
                CreateQuestion();
                int i = 0;
                foreach (Evaluation_Question q in SavedQuestions)
                {
                     // The i-th saved question goes into text box "Question" + i, so the list
                     // order sets the row order; if a box is not found, the as-cast yields null
                     // and the next line throws.
                     RadTextBox rt = PanelEvalBSC.FindControl("Question" + i) as RadTextBox;
                     rt.Text = q.Question;
                    
                     i++;
                }
                // Clearing the list means the saved texts are applied once, and later reads in
                // this request return null.
                SavedQuestions = null;
            }
            else 
            {
                // The table is rebuilt from the current numeric values so that its controls exist
                // again on postbacks.
                create = true;
                CreateQuestion();
            }


        }

        public void RadButtonUpdateQuestions_Click(object sender, EventArgs e)
        {
            // Only a sender whose runtime type is named RadButton acts; any other sender leaves
            // the table as it is.
            if (sender.GetType().Name == "RadButton")
            {
                // The button is this control's own (its parent is PanelEvalBSC), so whichever page
                // hosts the control, its own table is rebuilt.
                Control c = (((EvaluationQuestionCategory)((RadButton)sender).Parent.Parent)).PanelEvalBSC.FindControl("PanelQuestions");
                // The old table must be removed first, because CreateQuestion builds nothing while
                // a "TableQuestions" control can still be found.
                Control c2 = c.FindControl("TableQuestions");
                c.Controls.Remove(c2);
                create = true;
                CreateQuestion();
            }
            
        }
   
        /// <summary>
        /// Create table if there are answers.
        /// </summary>
        public void CreateQuestion()
        {
            // Both conditions must hold: the flag must be set and no table may exist yet.
            if (create && this.FindControl("TableQuestions")==null)
            {
                Table question_table = new Table();
                question_table.ID = "TableQuestions";


                Label label_header = new Label();
                label_header.ID = "LabelHeader";
                label_header.Text = "Questions";
                TableRow tr_header = new TableRow();
                TableCell tc_header = new TableCell();
                tc_header.Controls.Add(label_header);
                tr_header.Cells.Add(tc_header);
                // With Min 1 and Max 3 the header cells read "Questions", "1", "2", "3", with
                // labels LabelNumber1 to LabelNumber3.
                for (int i = (int)RadNumericTextBoxMin.Value; i <= (int)RadNumericTextBoxMax.Value; i++)
                {
                    Label label = new Label();
                    label.ID = "LabelNumber" + i;
                    label.Text = "" + i;
                    TableCell tc = new TableCell();
                    tc.Controls.Add(label);
                    tc.HorizontalAlign = HorizontalAlign.Center;
                    tr_header.Cells.Add(tc);
                }
                question_table.Rows.Add(tr_header);
                // Comparing with an empty count gives false, so an empty box yields a table with
                // only the header row.
                for (int j = 0; j < RadNumericTextBoxNumberOfQuestions.Value; j++)
                {
                    RadTextBox question = new RadTextBox();
                    question.ID = "Question" + j;
                    question.Width = 500;
                    TableRow tr = new TableRow();
                    TableCell question_cell = new TableCell();
                    question_cell.Controls.Add(question);
                    tr.Cells.Add(question_cell);

                    for (int i = (int)RadNumericTextBoxMin.Value; i <= (int)RadNumericTextBoxMax.Value; i++)
                    {
                        RadioButton radiobutton = new RadioButton();
                        string question_id = j < 10 ? "0" + j : "" + j;
                        string answer_id = i < 10 ? "0" + i : "" + i;
                        // For example, question 3 with scale value 5 gets ID "Radio0305" in group
                        // "Group3".
                        radiobutton.ID = "Radio" + question_id + answer_id;
                        radiobutton.GroupName = "Group" + j;
                        // The radio buttons are disabled, so each row shows the scale but cannot
                        // take an answer here.
                        radiobutton.Enabled = false;
                        TableCell tc = new TableCell();
                        tc.Controls.Add(radiobutton);
                        tr.Cells.Add(tc);
                    }
                    question_table.Rows.Add(tr);
                }
                // The table is placed in PanelQuestions, which is where
                // RadButtonUpdateQuestions_Click looks for it.
                PanelQuestions.Controls.Add(question_table);
            }
            // The flag is cleared after every call, so the next build needs the flag set again
            // first.
            create = false;
        }

        protected void RadButtonCreateCategory_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only sets the values and the flag; the caller must then call CreateQuestion, which still
        /// does nothing while a table exists.
        /// </summary>
        public void SetQuestionsProperties(int number, int min, int max)
        {
            create = true;
            RadNumericTextBoxMin.Value = min;
            RadNumericTextBoxMax.Value = max;
            RadNumericTextBoxNumberOfQuestions.Value = number;
        }
    }
}
