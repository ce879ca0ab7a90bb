namespace BRALANOR.Web.Pages.Surveys
{
    public partial class FillSurvey
    {
        protected global::System.Web.UI.WebControls.HiddenField HiddenFieldQuestionNumber;
        protected global::BRALANOR.Web.UserControls.Details.SurveyDetails sd;
        protected global::System.Web.UI.WebControls.Panel PanelSurveyQuestions;
        protected global::Telerik.Web.UI.RadButton RadButtonSend;
        protected global::Telerik.Web.UI.RadButton RadButtonBack;
    }
}
