namespace BRALANOR.Web.Pages.Reporting
{
    public partial class EvaluationStatistics
    {
        protected global::BRALANOR.Web.UserControls.Selections.EvaluationSelection EvalSelection;
        protected global::Telerik.Web.UI.RadGrid RadGridCategories;
        protected global::Telerik.Web.UI.RadGrid RadGridCompetencies;
    }
}
