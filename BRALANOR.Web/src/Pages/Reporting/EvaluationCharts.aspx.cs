/*
 * Draws a chart of how often each answer was chosen in survey form 5, and rebuilds it on every
 * page load. Results for the form are grouped and counted per question and answer. The form's
 * question texts become the X-axis labels, and the counts are bound to RadChart1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BRALANOR.Core;
using Telerik.Web.UI;
using BRALANOR.Core.EmailProvider;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Web.Pages.Reporting
{
    public partial class EvaluationCharts : BRALANOR.Core.MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The form ID is fixed at 5, so the combo box selection does not change the chart.
            LoadSurveyData(5);

        }

        private void LoadSurveyData(int formID)
        {
            var cnn = new BSCEntities();



            // Rows are grouped by question key plus answer ID, so each row counts the results for
            // one answer. For example, three results for answer 12 of question 4 give count 3,
            // answers 12, quest 4.
            var data = (from r in cnn.Survey_Results.Include("Survey_Answer.Survey_Question.Survey_Form")
                        where r.Survey_Answer.Survey_Question.Survey_Form.ID == formID
                        group r by new { r.Survey_Answer.Question_FK, r.Survey_Answer.ID }
                            into q
                            select new
                            {
                                count = q.Count(),
                                answers = q.Key.ID,
                                quest = q.Key.Question_FK
                            }).ToList();




            // One axis label is added per question of the form, in the order the query returns
            // them.
            var questionTexts = cnn.Survey_Question.Include("Survey_Form").Where(q => q.Survey_Form.ID == formID).Select(q => q.Question).ToList();
            foreach (var x in questionTexts)
            {
                this.RadChart1.PlotArea.XAxis.AddItem(x);
            }



            this.RadChart1.DataSource = data;
            // One series per question: the bound rows name the question "quest".
            this.RadChart1.DataGroupColumn = "quest";
            this.RadChart1.DataBind();




        }

        protected void RadComboBox1_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {

        }
    }
}
