/*
 * Draws one survey question as a single line series whose points are the answer counts in Results,
 * each named by its key and labelled with its count, under a title taken from Question. Both
 * properties must be set before load, because Page_Load reads them directly, and a null Results
 * cannot be enumerated.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.Drawing;
using Telerik.Charting;
using Telerik.Charting.Styles;

namespace BRALANOR.Web.UserControls
{
    public partial class SurveyQuestionChart : System.Web.UI.UserControl
    {
        public string Question { get; set; }
        public Dictionary<string, int> Results { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            ChartSeries series = new ChartSeries();            
            series.Type = ChartSeriesType.Line;

            // Points are placed in the dictionary's enumeration order, so that order sets their
            // sequence along the line.
            foreach (KeyValuePair<string, int> result in Results)
            {
                ChartSeriesItem item = new ChartSeriesItem();
                item.Name = result.Key;
                item.YValue = result.Value;
                item.Label.TextBlock.Text = result.Value.ToString();

                // This is set on every pass but always to the same value, so the legend lists the
                // item labels.
                series.Appearance.LegendDisplayMode = ChartSeriesLegendDisplayMode.ItemLabels;

                series.Items.Add(item);

            }

            series.Appearance.FillStyle.MainColor = Color.Transparent;
           series.Appearance.FillStyle.FillType = FillType.Solid;
            RadChartQuestion.Series.Add(series);
            RadChartQuestion.ChartTitle.TextBlock.Text = Question; 
        }
    }
}
