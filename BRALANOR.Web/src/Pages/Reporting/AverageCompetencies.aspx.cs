/*
 * On postback with an evaluation chosen, the page averages that evaluation's answer values per
 * category and per question. Each fill method groups and averages in the query, materializes the
 * result, then computes each row's percentage of the category maximum in memory. It binds one list
 * to both a grid and a chart, so the two show the same rows in the same order. MarkZones then
 * shades the poor and average bands on each chart from the shared thresholds.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using BRALANOR.Core.DataAccessLayer;
using BRALANOR.Core;

using Telerik.Charting;
using Telerik.Charting.Styles;
using Telerik.Web.UI;
using System.Web.UI.WebControls;

namespace BRALANOR.Web.Pages.Reporting
{
    public partial class AverageCompetencies : MultiLanguagePage
    {
        /// <summary>
        /// Percentage thresholds for poor and average results.
        /// </summary>
        private const int poor = 40;
        /// <summary>
        /// With these values a chart gets a poor zone from 0 to 40 and an average zone from 40 to
        /// 90, and MarkZones adds no zone above 90.
        /// </summary>
        private const int average = 90;

        /// <summary>
        /// Charts are built only on postback with a selected evaluation, since zero means none is
        /// selected.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
                if (EvalSelection.PublicSelectedValue != 0)
                {
                        FillChartCategories(EvalSelection.PublicSelectedValue);
                        FillChartCompetencies(EvalSelection.PublicSelectedValue);
                        PanelCharts.Visible = true;
                   
                }
        }

        /// <summary>
        /// Average answer per competency category of the evaluation; the chart shows it as a
        /// percentage of the category's maximum, with the poor and average zones marked.
        /// </summary>
        private void FillChartCategories(int evalID)
        {
            BSCEntities context = new BSCEntities();
            // The category ID is part of the group key, so two categories with the same name stay
            // separate rows. Percent is computed after the first ToList: an average of 3.2 with
            // Max 5 gives 3.2 * 100 / 5 = 64, which falls in the average zone.
            var categories = (from v in context.Evaluation_User_Question_Value
                              where v.Evaluation_Evaluator_Employee.Evaluation_FK == evalID
                              group v by new { v.Evaluation_Question.Evaluation_Category.ID, v.Evaluation_Question.Evaluation_Category.Name, v.Evaluation_Question.Evaluation_Category.Max } into g
                              orderby g.Key.Name
                              select new { Category = g.Key.Name, Average = g.Average(v => (double)v.Value), g.Key.Max }).ToList()
                              .Select(c => new { c.Category, c.Average, Percent = c.Average * 100 / c.Max }).ToList();

            RadGridCategories.DataSource = categories;
            RadGridCategories.DataBind();
            RadChartAverageCategories.DataSource = categories;
            RadChartAverageCategories.DataBind();
            // The zones are on the same percentage scale as the Percent values.
            MarkZones(RadChartAverageCategories);
        }

        /// <summary>
        /// Average answer per competency (question) of the evaluation, charted like the categories.
        /// </summary>
        private void FillChartCompetencies(int evalID)
        {
            BSCEntities context = new BSCEntities();
            // Grouping by question ID keeps identical question texts apart, and ordering by
            // category then question keeps each category's competencies next to each other.
            var competencies = (from v in context.Evaluation_User_Question_Value
                                where v.Evaluation_Evaluator_Employee.Evaluation_FK == evalID
                                group v by new { v.Evaluation_Question.ID, v.Evaluation_Question.Question, Category = v.Evaluation_Question.Evaluation_Category.Name, v.Evaluation_Question.Evaluation_Category.Max } into g
                                orderby g.Key.Category, g.Key.Question
                                select new { Competency = g.Key.Question, g.Key.Category, Average = g.Average(v => (double)v.Value), g.Key.Max }).ToList()
                                .Select(c => new { c.Competency, c.Category, c.Average, Percent = c.Average * 100 / c.Max }).ToList();

            RadGridCompetencies.DataSource = competencies;
            RadGridCompetencies.DataBind();
            RadChartCompetencies.DataSource = competencies;
            RadChartCompetencies.DataBind();
            MarkZones(RadChartCompetencies);
        }

        private void MarkZones(RadChart chart)
        {
            // Clearing first leaves exactly two zones on the chart, whatever it held before.
            chart.PlotArea.MarkedZones.Clear();
            chart.PlotArea.MarkedZones.Add(new ChartMarkedZone { ValueStartY = 0, ValueEndY = poor });
            chart.PlotArea.MarkedZones.Add(new ChartMarkedZone { ValueStartY = poor, ValueEndY = average });
        }
    }
}
