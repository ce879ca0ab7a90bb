namespace BRALANOR.Web.UserControls.Questionaire
{
    public partial class QuestionaireCreation
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox1;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox2;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox3;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox4;
        protected global::System.Web.UI.WebControls.Label LabelNumberOfQuestions;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBox1;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::Telerik.Web.UI.RadButton RadButton1;
        protected global::System.Web.UI.WebControls.Panel PanelQuestions;
        protected global::System.Web.UI.WebControls.Literal LiteralAnswers;
        protected global::System.Web.UI.WebControls.Panel PanelAnswers;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox5;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox6;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox7;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox8;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox9;
        protected global::Telerik.Web.UI.RadButton ButtonApplyAnswers;
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::Telerik.Web.UI.RadCaptcha RadCaptcha1;
        protected global::Telerik.Web.UI.RadTextBox captcha;
    }
}
