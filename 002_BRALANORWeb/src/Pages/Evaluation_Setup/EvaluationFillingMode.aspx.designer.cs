namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class EvaluationFillingMode
    {
        protected global::BRALANOR.Web.UserControls.Details.EvaluationDetails ed;
        protected global::BRALANOR.Web.UserControls.SelectEmployer Employee;
    }
}
