/*
 * Draws one chart per question of the survey form picked in SurveySelectionReport. It shows the
 * form in sd, reads each answer's count from Survey_Results_Report joined with answers and
 * questions, and walks the ordered rows, gathering each question's answers into a text-to-count
 * dictionary for a SurveyQuestionChart added to PanelSurveyReport. The charts are built again on
 * each load that has a form selected, postbacks included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Web.UserControls;
using Telerik.Web.UI;


namespace BRALANOR.Web.Pages.Surveys
{
    public partial class SurveyReport : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (SurveySelectionReport.PublicSelectedValue != 0)
            {
                PanelSurveyReport.Visible = true;
                BSCEntities myContext = new BSCEntities();
                int sfID = SurveySelectionReport.PublicSelectedValue;
                Survey_Form sf =
                    myContext.Survey_Form.Where(
                        sfs => sfs.ID == sfID).
                    SingleOrDefault();
                // An unknown form ID leaves the panel visible but empty.
                if (sf == null) return;
                sd.Survey = sf;
                sd.DataBind();

                var resultsWithAnswers = from srr in myContext.Survey_Results_Report
                                         join sa in myContext.Survey_Answer on srr.Survey_Answer_FK equals sa.ID
                                         where srr.Survey_Form_FK == sfID
                                         select new { srr, sa };

                // The grouping loop below relies on rows of one question arriving next to each
                // other, so they come ordered by question.
                var data = (from d in resultsWithAnswers
                            join sq in myContext.Survey_Question on d.srr.Survey_Question_FK equals sq.ID
                            orderby sq.Order, sq.ID, d.sa.Order, d.sa.ID
                            select
                                new
                                {
                                    questionID = sq.ID,
                                    question = sq.Question,
                                    answerID = d.sa.ID,
                                    answer = d.sa.Answer,
                                    number = d.srr.Number
                                }).ToList();


                // i is shared by both loops: the outer one starts a question at row i and the
                // inner one consumes the rows that follow with the same question ID, so rows (Q1
                // Yes 5), (Q1 No 2), (Q2 A 3) give {Yes:5, No:2} then {A:3}.
                int i = 0;
                while (i < data.Count)
                {
                    string question = data[i].question;
                    int questionID = data[i].questionID;
                    Dictionary<string, int> results = new Dictionary<string, int>();
                    // Answer text is the key, so two answers of one question with the same text
                    // make Add throw.
                    results.Add(data[i].answer, data[i].number);
                    i++;
                    while (i < data.Count && data[i].questionID == questionID)
                    {
                        results.Add(data[i].answer, data[i].number);

                        i++;

                    }

                    SurveyQuestionChart sqc = this.LoadControl("~/UserControls/SurveyQuestionChart.ascx") as SurveyQuestionChart;
                    // The question ID doubles as the control ID.
                    sqc.ID = questionID.ToString();
                    sqc.Question = question;
                    sqc.Results = results;

                    // Charts are added in question order, the order of the sorted rows.
                    PanelSurveyReport.Controls.Add(sqc);


                }
            }
        }


      

    }
}
