/*
 * Builds a questionnaire form at run time: the user enters a question count, and the control
 * renders a table with one text box and checkbox per question plus an empty row under each for
 * answers. The count lives in ViewState and the table is rebuilt on every postback, so posted text
 * and checkbox states are restored and ButtonApplyAnswers_Click can find the table. That handler
 * fills the answer rows of ticked questions with radio buttons built from the non-empty text boxes
 * in PanelAnswers. It keeps each filled cell in Session, so unticked questions get their earlier
 * answers back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using BRALANOR.Core.BusinessLayer;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;
namespace BRALANOR.Web.UserControls.Questionaire
{
    public partial class QuestionaireCreation : System.Web.UI.UserControl
    {
        private int numberOfQuestions;
        /// <summary>
        /// Kept in ViewState rather than a field because the control object is new on each request.
        /// A null value means no table is built.
        /// </summary>
        private int? questionNumber { get { return (int?)ViewState["questionNumber"]; } set { ViewState["questionNumber"] = value; } }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                CreateQuestions();
            }
            else
            {
                questionNumber = null;
            }
        }

        protected void RadButton1_Click(object sender, EventArgs e)
        {
            // The numeric box gives a double, and the cast drops any fraction, so 2.7 becomes 2;
            // an empty box gives null. Page_Load has already built the table with the old count,
            // so the panel is cleared before rebuilding to avoid two tables.
            questionNumber = (int?)RadNumericTextBox1.Value;
            PanelQuestions.Controls.Clear();
            CreateQuestions();
        }

        private void CreateQuestions()
        {
            if(questionNumber == null)
            {
                return;
            }
            numberOfQuestions = questionNumber.Value;
            Table tab = new Table();
            TableRow tr = new TableRow();    // first row
            TableCell tcNum = new TableCell();
            tcNum.Text = "Number";
            TableCell tcQuest = new TableCell();
            tcQuest.Text = "Questions";
            TableCell tcSelektAll = new TableCell();
            tcSelektAll.Text = "Select All";
            CheckBox chSelectAll = new CheckBox();
            chSelectAll.ID = "CheckBoxSelectAll";
            chSelectAll.Attributes.Add("onclick", "SelectCheckBoxes();");
            tcSelektAll.Controls.Add(chSelectAll);
            
            tr.Controls.Add(tcNum);
            tr.Controls.Add(tcQuest);
            tr.Controls.Add(tcSelektAll);
            tab.ID = "TableQuestions";
            tab.Controls.Add(tr);
            
            
            // Each question adds two rows: its question row, then an empty three-cell row whose
            // middle cell later holds answers. With 3 questions the table has 7 rows: the header
            // at 0, questions at 1, 3 and 5, and answer rows at 2, 4 and 6.
            for (int i = 0; i < numberOfQuestions; i++)
            {
                Label labTabNum = new Label();
                labTabNum.Text = (i + 1).ToString()+". ";
                TableCell tcTabNum = new TableCell();

                RadTextBox textQuestion = new RadTextBox();
                textQuestion.Width = 500;
                textQuestion.ID = "RadTextBoxQuestion" + (i + 1).ToString();
                CheckBox ch = new CheckBox();
                ch.ID = "CheckBoxAnswers" + (i + 1).ToString();
                tcTabNum.Controls.Add(labTabNum);
                TableCell tab1QuestionsBox = new TableCell();
                tab1QuestionsBox.Controls.Add(textQuestion);
                TableCell tab3CheckBoxAnswers = new TableCell();
                tab3CheckBoxAnswers.Controls.Add(ch);

                TableRow trTab = new TableRow();
                trTab.Controls.Add(tcTabNum);
                trTab.Controls.Add(tab1QuestionsBox);
                trTab.Controls.Add(tab3CheckBoxAnswers);
                tab.Controls.Add(trTab);
                TableRow trEmptyEmpty = new TableRow();
                TableCell tcEsptyEmpty = new TableCell();
                trEmptyEmpty.Controls.Add(new TableCell());
                trEmptyEmpty.Controls.Add(tcEsptyEmpty);
                trEmptyEmpty.Controls.Add(new TableCell());
                tab.Controls.Add(trEmptyEmpty);
            }
            
            PanelQuestions.Controls.Add(tab);
            

        }
        private void chSelectAll_CheckedChanged(Object sender, EventArgs e)
        {

        }
        protected void ButtonAnswers_Click(object sender, EventArgs e)
        {
            PanelAnswers.Visible = true;
        }
        static List<int> createdAnswers = new List<int>();
        protected void ButtonApplyAnswers_Click(object sender, EventArgs e)
        {
            Table tabQuestions = PanelQuestions.FindControl("TableQuestions") as Table;
            if (tabQuestions == null)
            {
                return;
            }
            // Starts at 2 to skip the header and steps by two, so i is an answer row and i - 1 is
            // its question row. The answer cell is cleared every time and then refilled.
            for (int i = 2; i < tabQuestions.Rows.Count; i+=2)
            {
                //row with question
                TableRow tabQuestionsRow = tabQuestions.Rows[i - 1];
                TableCell checkBoxSelect = tabQuestionsRow.Cells[2];
                //row with answers
                TableRow tabAnswersRow = tabQuestions.Rows[i];
                TableCell tabCellAnswers = tabAnswersRow.Cells[1];
                tabCellAnswers.Controls.Clear();
                

                if(((CheckBox)checkBoxSelect.Controls[0]).Checked)
                {
                    int numberOfAnswers = 1;
                    foreach (Object ob in PanelAnswers.Controls)
                    {
                        Control c = (Control)ob;
                        // Only RadTextBox children of PanelAnswers that contain text count, taken
                        // in their order in the panel. With i = 2 the first answer gets ID
                        // row_answer21, and the shared group name makes one question's answers
                        // mutually exclusive.
                        if (c.GetType() == typeof(RadTextBox) && ((RadTextBox)c).Text != "")
                        {
                            String s = ((RadTextBox)c).Text;
                            RadioButton radioAnswer = new RadioButton();
                            radioAnswer.Text = s;
                            radioAnswer.ID = "row_answer" + i.ToString() + numberOfAnswers.ToString();
                            radioAnswer.GroupName = "groupName" + i.ToString();
                            numberOfAnswers++;
                            tabCellAnswers.Controls.Add(radioAnswer);
                        }
                    }
                    Session["tcAnswers" + i.ToString()] = tabCellAnswers;
                }
                else
                {
                    if (Session["tcAnswers" + i.ToString()] != null)
                    {
                        // Adding a control to another cell takes it out of the stored one, so the
                        // list is copied first. Session then points at the new cell for the next
                        // postback.
                        foreach (Control item in ((TableCell)Session["tcAnswers" + i.ToString()]).Controls.Cast<Control>().ToList())
                        {
                            tabCellAnswers.Controls.Add(item);
                            
                        }
                        Session["tcAnswers" + i.ToString()] = tabCellAnswers;
                    }
                    
                }
            }
        }
    }
}
