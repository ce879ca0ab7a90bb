namespace BRALANOR.Web.Pages.Reporting
{
    public partial class AverageCompetencies
    {
        protected global::BRALANOR.Web.UserControls.Selections.EvaluationSelection EvalSelection;

        protected global::System.Web.UI.WebControls.Panel PanelCharts;

        protected global::Telerik.Web.UI.RadChart RadChartAverageCategories;

        protected global::Telerik.Web.UI.RadGrid RadGridCategories;

        protected global::Telerik.Web.UI.RadChart RadChartCompetencies;

        protected global::Telerik.Web.UI.RadGrid RadGridCompetencies;
    }
}
