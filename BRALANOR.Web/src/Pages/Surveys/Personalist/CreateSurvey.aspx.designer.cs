namespace BRALANOR.Web.Pages.Surveys.Personalist
{
    public partial class CreateSurvey
    {
        protected global::System.Web.UI.WebControls.Label LabelQuestionaire;

        protected global::System.Web.UI.WebControls.Panel PanelDetails;

        protected global::BRALANOR.Web.UserControls.Details.SurveyDetails sd;

        protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolderQuestions;

        protected global::Telerik.Web.UI.RadButton RadButtonSubmit;

        protected global::Telerik.Web.UI.RadButton RadButtonBack;
    }
}
