namespace BRALANOR.Web.UserControls
{
    public partial class SurveyQuestionControl
    {
        protected global::System.Web.UI.WebControls.Label LabelQuestion;
        protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonListAnswers;
    }
}
