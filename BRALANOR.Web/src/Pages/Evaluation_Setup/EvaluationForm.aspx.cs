/*
 * Builds questions at run time: for each of N questions, one text box followed by one radio button
 * for every scale value from Min to Max. The radio buttons in a row share a group, so only one
 * value can be picked per question. ASP.NET does not keep controls added in code across postbacks.
 * Page_Load therefore rebuilds them on a postback when the panel holds just one control. The
 * create flag then stops the button handler from adding a second copy in that same request.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;


namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class EvaluationForm : System.Web.UI.Page
    {
        private int currentNumberOfQuestions;
        /// <summary>
        /// Held per request: Page_Load sets it before it makes the questions again.
        /// </summary>
        private Boolean create=true;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack && PanelQuestions.Controls.Count==1)
            {
                create = true;
                ButtonCreateQuestions_Click(sender, e);
            }
        }

        protected void ButtonCreateQuestions_Click(object sender, EventArgs e)
        {
            if (create)
            {
                // Value is a nullable double, so an empty box makes this cast throw.
                currentNumberOfQuestions = (int)RadNumericTextBoxNumberOfQuestions.Value;
                for (int j = 0; j < RadNumericTextBoxNumberOfQuestions.Value; j++)
                {
                    RadTextBox question = new RadTextBox();
                    question.ID = "Question" + j;
                    question.Width = 500;
                    PanelQuestions.Controls.Add(question);
                    PanelQuestions.Controls.Add(new LiteralControl("<span>"));
                    // With Min 1 and Max 5 each question gets five buttons; if Min is greater than
                    // Max, it gets none.
                    for (int i = (int)RadNumericTextBoxMin.Value; i <= (int)RadNumericTextBoxMax.Value; i++)
                    {
                        RadioButton radiobutton = new RadioButton();
                        // Both numbers are padded to two digits, so question 3 with answer 5 gives
                        // "Radio0305", and question 12 with answer 7 gives "Radio1207".
                        string question_id = j < 10 ? "0" + j : "" + j;
                        string answer_id = i < 10 ? "0" + i : "" + i;
                        radiobutton.ID = "Radio" + question_id + answer_id;
                        radiobutton.GroupName = "Group" + j;
                        PanelQuestions.Controls.Add(radiobutton);
                    }
                    PanelQuestions.Controls.Add(new LiteralControl("</span>"));
                    PanelQuestions.Controls.Add(new LiteralControl("<br />"));
                }
            }
            // The flag is cleared whether or not anything was built, so a second call in the same
            // request adds nothing.
            create = false;
        }

        protected void bp_Click(object sender, EventArgs e)
        {
            // Sets the flag again, so a later call to ButtonCreateQuestions_Click in this request
            // builds again.
            create = true;
        }
    }
}
