/*
 * Builds charts at run time into PlaceHolderCharts on every load. It groups the survey results for
 * answers to question 21 by answer id and adds one chart per answer, each plotting that answer's
 * result count. After those it adds a pie chart filled with three fixed sales values.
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
using BRALANOR.Core;
using BRALANOR.Core.DataAccessLayer;
using Telerik.Charting;
using Telerik.Web.UI;

namespace BRALANOR.Web.Pages.Reporting
{
    public partial class skuksanie_chartov : MultiLanguagePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The charts are created in code, so they must be added again on every request,
            // including postbacks.
            LoadSurveyData(5); //ID=5 Survey
        }

        private void LoadSurveyData(int formID)
        {
            BSCEntities context = new BSCEntities();

            var survey = context.Survey_Question.Include("Survey_Form")
                .Include("Survey_Answer.Survey_Results")
                .Where(q => q.Survey_Form.ID == formID)
                .Where(q => q.ID == 5)
                .GroupBy(q => q.ID)
                .Select(g => new { qID = g.Key, count = g.Count() });

            var answers = context.Survey_Results.Include("Survey_Answer.Survey_Question").Where(r => r.Survey_Answer.Question_FK == 21)
                .GroupBy(r => r.Answer_FK)
                .Select(ans => new { pocet = ans.Count(), odpoved = ans.Key }
         );

            foreach (var item in answers)
            {
                RadChart rchart = new RadChart();
                // Answer ids are distinct group keys, so each chart gets a unique control ID
                // inside the placeholder.
                rchart.ID = "RadChart" + item.odpoved.ToString();
                // A one-element array gives each chart a single row. The column names point to the
                // anonymous type's pocet and odpoved properties.
                rchart.DataSource = new[] { item };
                rchart.Series.Add(new ChartSeries());
                rchart.Series[0].DataYColumn = "pocet";
                rchart.PlotArea.XAxis.DataLabelsColumn = "odpoved";
                rchart.DataBind();

                PlaceHolderCharts.Controls.Add(rchart);
            }



// This chart is not data bound; its series items are added directly.
RadChart rchart_k = new RadChart();
                rchart_k.ID = "RadChartSales";

                ChartSeries series = new ChartSeries();
                series.Name = "Sales";
                series.Type = ChartSeriesType.Pie;
                series.AddItem(120,"Internet");
                series.AddItem(140, "Retail");
                series.AddItem(35,"Wholesale");
                rchart_k.Series.Add(series);

                PlaceHolderCharts.Controls.Add(rchart_k);

        }

    }



    }
