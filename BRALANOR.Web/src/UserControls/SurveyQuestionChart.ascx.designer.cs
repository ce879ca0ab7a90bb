namespace BRALANOR.Web.UserControls
{
    public partial class SurveyQuestionChart
    {
        protected global::Telerik.Web.UI.RadChart RadChartQuestion;
    }
}
