namespace BRALANOR.Web.Pages.Surveys
{
    public partial class ManageSurveys
    {
        protected global::BRALANOR.Web.UserControls.Details.SurveyDetails SD;

        protected global::Telerik.Web.UI.RadButton RadButtonSubmit;
    }
}
