namespace BRALANOR.Web.Pages.Surveys
{
    public partial class SurveyReport
    {
        protected global::BRALANOR.Web.UserControls.Selections.SurveySelection SurveySelectionReport;

        protected global::System.Web.UI.WebControls.Panel PanelSurveyReport;

        protected global::BRALANOR.Web.UserControls.Details.SurveyDetails sd;
    }
}
