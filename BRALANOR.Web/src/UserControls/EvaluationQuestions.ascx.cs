/*
 * Builds a question grid into PanelQuestions. The header row lists the scale numbers from Min to
 * Max. Each question row has a text box and one disabled radio button per scale value.
 * CreateQuestion reads the numeric boxes and builds the grid at most once per request, guarded by
 * the create flag; later calls in that request raise EventChange instead. Page_Load rebuilds the
 * grid on postback when the panel holds exactly one child. CreateQuestionLoad first sets the three
 * boxes and always builds the grid.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace BRALANOR.Web.UserControls
{
    public partial class EvaluationQuestions : System.Web.UI.UserControl
    {
        /// <summary>
        /// Starts true on each request and is cleared after the first CreateQuestion call. A
        /// load-time build followed by a button click therefore raises EventChange instead of
        /// adding a second table.
        /// </summary>
        private bool create = true;
        public event EventHandler EventChange;

        public Panel PublicPanelQuestion
        {
            get { return PanelQuestions; }
        }
        public int NumberOfQuestions
        {
            get { 
                // Value is a nullable double. An empty box makes this cast throw, and fractions
                // truncate toward zero, e.g. 2.7 gives 2.
                return (int)RadNumericTextBoxNumberOfQuestions.Value;
            }
        }
        public int ScaleMin
        {
            get
            {
                return (int)RadNumericTextBoxMin.Value;
            }
        }
        public int ScaleMax
        {
            get
            {
                return (int)RadNumericTextBoxMax.Value;
            }
        }

        private int currentNumberOfQuestions;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Controls added in code are lost between requests. The table is rebuilt when the
            // panel has exactly one child, so the question text boxes exist again to take their
            // posted values.
            if (IsPostBack && PanelQuestions.Controls.Count == 1)
            {
                create = true;
                CreateQuestion();
            }
        }

        /// <summary>
        /// On postback Page_Load may already have built the table, and then this call raises
        /// EventChange instead.
        /// </summary>
        protected void ButtonCreateQuestions_Click2(object sender, EventArgs e)
        {
            CreateQuestion();     
        }

        public void CreateQuestion()
        {
            if (create)
            {
                Table tableQuestions = (new Table { ID = "TableQuestions" });
                Label labelTableHeader = new Label { ID = "LabelHeader", Text = "Questions" };
                TableRow rowHeader = new TableRow();
                TableCell cellHeader = new TableCell();
                cellHeader.Controls.Add(labelTableHeader);
                rowHeader.Cells.Add(cellHeader);
                // The range is inclusive: Min 1 and Max 5 give header cells LabelNumber1 to
                // LabelNumber5. When Min exceeds Max, no scale cells are added.
                for (int header = (int)RadNumericTextBoxMin.Value; header <= (int)RadNumericTextBoxMax.Value; header++)
                {
                    Label headerLabel = new Label
                    {
                        ID = "LabelNumber" + header,
                        Text = header.ToString()
                    };
                    TableCell rowHeaderCell = new TableCell();
                    rowHeaderCell.Controls.Add(headerLabel);
                    rowHeaderCell.HorizontalAlign = HorizontalAlign.Center;
                    rowHeader.Cells.Add(rowHeaderCell);
                }
                tableQuestions.Rows.Add(rowHeader);

                currentNumberOfQuestions = (int)RadNumericTextBoxNumberOfQuestions.Value;

                // The loop compares against the double Value, so 2.5 gives three rows (i = 0, 1,
                // 2) while currentNumberOfQuestions records 2.
                for (int i = 0; i < RadNumericTextBoxNumberOfQuestions.Value; i++)
                {
                    RadTextBox question = new RadTextBox { ID = "Question" + i, Width = 500 };
                    TableRow tableRow = new TableRow();
                    TableCell cell1 = new TableCell();
                    cell1.Controls.Add(question);
                    tableRow.Cells.Add(cell1);
                    for (int j = (int)RadNumericTextBoxMin.Value; j <= (int)RadNumericTextBoxMax.Value; j++)
                    {
                        RadioButton radio = new RadioButton();
                        // Two-digit padding keeps IDs distinct. Question 1 with value 12 gives
                        // Radio0112, and question 11 with value 2 gives Radio1102; unpadded, both
                        // would be Radio112.
                        string pPre = ((i < 10) ? "0" + i.ToString() : i.ToString());
                        string jPre = ((j < 10) ? "0" + j.ToString() : j.ToString());
                        radio.ID = "Radio" + pPre + jPre;
                        // Sharing a group name per question makes the radios in each row mutually
                        // exclusive in the browser.
                        radio.GroupName = "Group" + i;
                        radio.Enabled = false;
                        TableCell cell = new TableCell();
                        cell.Controls.Add(radio);
                        tableRow.Cells.Add(cell);
                    }
                    tableQuestions.Rows.Add(tableRow);
                }

                PanelQuestions.Controls.Add(tableQuestions);
            }
            else
            {
                if (EventChange != null)
                    EventChange(this, new EventArgs());
            }
            create = false;
        }

        /// <summary>
        /// Sets the three boxes first, so the builder below and the NumberOfQuestions, ScaleMin and
        /// ScaleMax getters read these values. Unlike CreateQuestion, it neither checks nor clears
        /// the create flag.
        /// </summary>
        public void CreateQuestionLoad(int number, int min, int max)
        {
            RadNumericTextBoxMin.Value = min;
            RadNumericTextBoxMax.Value = max;
            RadNumericTextBoxNumberOfQuestions.Value = number;

           
                Table tableQuestions = (new Table { ID = "TableQuestions" });
                Label labelTableHeader = new Label { ID = "LabelHeader", Text = "Questions" };
                TableRow rowHeader = new TableRow();
                TableCell cellHeader = new TableCell();
                cellHeader.Controls.Add(labelTableHeader);
                rowHeader.Cells.Add(cellHeader);
                for (int header = (int)RadNumericTextBoxMin.Value; header <= (int)RadNumericTextBoxMax.Value; header++)
                {
                    Label headerLabel = new Label
                    {
                        ID = "LabelNumber" + header,
                        Text = header.ToString()
                    };
                    TableCell rowHeaderCell = new TableCell();
                    rowHeaderCell.Controls.Add(headerLabel);
                    rowHeaderCell.HorizontalAlign = HorizontalAlign.Center;
                    rowHeader.Cells.Add(rowHeaderCell);
                }
                tableQuestions.Rows.Add(rowHeader);

                currentNumberOfQuestions = (int)RadNumericTextBoxNumberOfQuestions.Value;

                for (int i = 0; i < RadNumericTextBoxNumberOfQuestions.Value; i++)
                {
                    RadTextBox question = new RadTextBox { ID = "Question" + i, Width = 500 };
                    TableRow tableRow = new TableRow();
                    TableCell cell1 = new TableCell();
                    cell1.Controls.Add(question);
                    tableRow.Cells.Add(cell1);
                    for (int j = (int)RadNumericTextBoxMin.Value; j <= (int)RadNumericTextBoxMax.Value; j++)
                    {
                        RadioButton radio = new RadioButton();
                        string pPre = ((i < 10) ? "0" + i.ToString() : i.ToString());
                        string jPre = ((j < 10) ? "0" + j.ToString() : j.ToString());
                        radio.ID = "Radio" + pPre + jPre;
                        radio.GroupName = "Group" + i;
                        radio.Enabled = false;
                        TableCell cell = new TableCell();
                        cell.Controls.Add(radio);
                        tableRow.Cells.Add(cell);
                    }
                    tableQuestions.Rows.Add(tableRow);
                }

                PanelQuestions.Controls.Add(tableQuestions);
            
        }
    }
}
