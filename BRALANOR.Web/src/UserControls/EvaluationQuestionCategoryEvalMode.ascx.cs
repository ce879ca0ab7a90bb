/*
 * Renders one category of evaluation questions as a table, with a row per question and a
 * horizontal radio list scored from Min to Max, and reads the chosen scores back. SavedQuestions,
 * Min, Max and DisabledValues must be set before Page_Load, because CreateQuestions builds the
 * table there on every request. GetEvaluationValues and DisableValues later find the controls
 * again by the fixed IDs TableQuestions and "rbl" plus the question index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core.BusinessLayer;
using System.Drawing;

namespace BRALANOR.Web.UserControls
{
    public partial class EvaluationQuestionCategoryEvalMode : System.Web.UI.UserControl
    {
        private List<Evaluation_Question> savedQuestions;

        /// <summary>
        /// The setter HTML-encodes the name, so the getter returns the encoded text, not the
        /// original.
        /// </summary>
        public string CategoryName
        {
            get { return LabelCurrentCategory.Text; }
            set { LabelCurrentCategory.Text = HttpUtility.HtmlEncode(value); }
        }

        public List<Evaluation_Question> SavedQuestions
        {
            get { return savedQuestions; }
            set { savedQuestions = value; }
        }

        public int Min { get; set; }
        public int Max { get; set; }
        /// <summary>
        /// When true, the radio lists are created disabled and no required-answer validators are
        /// added.
        /// </summary>
        public bool DisabledValues;

        protected void Page_Load(object sender, EventArgs e)
        {
            CreateQuestions();
        }

        public void CreateQuestions()
        {
            Table tbl = new Table();
            tbl.ID = "TableQuestions";
            
            Label lh = new Label();
            lh.ID = "LabelHeader";
            lh.Text = "Questions";

            TableRow headerRow = new TableRow();
            TableCell headerQuestionCell = new TableCell();
            headerQuestionCell.Width = 800;
            headerQuestionCell.Controls.Add(lh);
            headerRow.Cells.Add(headerQuestionCell);
            



            Label lAnswers = new Label();
            lAnswers.ID = "LabelNumber";
            // Header numbers are floated spans 25px wide, one per score, placed above the radio
            // columns. With Min 1 and Max 5 the header shows 1 to 5; Min above Max leaves both the
            // header and the radio lists empty.
            for (int i = Min; i <= Max; i++)
            {
                lAnswers.Text += ("<span style='float:left;width:25px;text-align:center'>" + i.ToString()+"</span>");
            }
            TableCell headerAnswersCell = new TableCell();
            headerAnswersCell.Controls.Add(lAnswers);
            headerAnswersCell.HorizontalAlign = HorizontalAlign.Center;
            headerRow.Cells.Add(headerAnswersCell);
            tbl.Rows.Add(headerRow);
            for (int i = 0; i < savedQuestions.Count; i++)
            {
                Label l = new Label();
                l.ID = "LabelQuestion" + i.ToString();
                l.Text = HttpUtility.HtmlEncode(savedQuestions[i].Question);
                TableRow mrow = new TableRow();
                TableCell mc1 = new TableCell();
                mc1.Controls.Add(l);
                mrow.Cells.Add(mc1);

                RadioButtonList rbl = new RadioButtonList();
                rbl.ID = "rbl" + i.ToString();
                rbl.RepeatDirection = RepeatDirection.Horizontal;
                if (DisabledValues) rbl.Enabled = false;
                for (int j = Min; j <= Max; j++)
                {
                    ListItem rb = new ListItem();
                    rb.Value = j.ToString();
                    rb.Text = "";
                    rbl.Items.Add(rb);
                }
                // A question that already has saved values preselects the option matching the
                // first of them.
                if (savedQuestions[i].Evaluation_User_Question_Value.Count != 0)
                    rbl.SelectedValue = savedQuestions[i].Evaluation_User_Question_Value.FirstOrDefault().Value.ToString();
                TableCell rblc = new TableCell();
                rblc.Controls.Add(rbl);
                mrow.Cells.Add(rblc);
                // Each enabled list gets a validator showing a red asterisk, so an unanswered
                // question fails validation and blocks the submit.
                if (!DisabledValues)
                {
                    RequiredFieldValidator rfv = new RequiredFieldValidator();
                    rfv.ID = "rfv" + i.ToString();
                    rfv.ErrorMessage = "*";
                    rfv.Display = ValidatorDisplay.Dynamic;
                    rfv.ControlToValidate = rbl.ID;
                    rfv.ForeColor = Color.Red;
                    TableCell rfcc = new TableCell();
                    rfcc.Controls.Add(rfv);
                    mrow.Cells.Add(rfcc);
                }
                tbl.Rows.Add(mrow);
            }
            PanelQuestions.Controls.Add(tbl);

        }

        /// <summary>
        /// Builds one unsaved value per question, in question order, pairing the question ID with
        /// the parsed selected score; only those two fields are filled. An unanswered list has an
        /// empty SelectedValue, which Int32.Parse rejects, so this relies on the validators having
        /// passed.
        /// </summary>
        public List<Evaluation_User_Question_Value> GetEvaluationValues()
        {
            List<Evaluation_User_Question_Value> retval = new List<Evaluation_User_Question_Value>();
            Table tbl = this.FindControl("TableQuestions") as Table;
            for (int i = 0; i < savedQuestions.Count; i++)
            {
                Evaluation_User_Question_Value temp = new Evaluation_User_Question_Value();
                temp.Evaluation_Question_FK = savedQuestions[i].ID;

                RadioButtonList rbl = tbl.FindControl("rbl" + i.ToString()) as RadioButtonList;
                temp.Value = Int32.Parse(rbl.SelectedValue);
                retval.Add(temp);
            }
            return retval;
        }

        /// <summary>
        /// Disables every RadioButtonList in the built table; unlike DisabledValues, any validators
        /// already added stay in place.
        /// </summary>
        public void DisableValues()
        {
            Table tbl = this.FindControl("TableQuestions") as Table;
            foreach (TableRow row in tbl.Rows)
            {
                foreach (TableCell cell in row.Cells)
                {
                    foreach (Control c in cell.Controls)
                    {
                        if (c.GetType().Name == "RadioButtonList")
	                    {
                            (c as RadioButtonList).Enabled = false;
	                    }
                    }
                }
            }
        }

    }
}
