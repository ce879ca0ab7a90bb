namespace BRALANOR.Web.Pages
{
    public partial class QuestionaireSettings
    {
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
        protected global::System.Web.UI.WebControls.Literal LiteralAnswers;
        protected global::System.Web.UI.WebControls.Panel PanelAnswers;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox5;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox6;
        protected global::Telerik.Web.UI.RadButton ButtonApplyAnswers;
        protected global::System.Web.UI.WebControls.Button bu;
        protected global::System.Web.UI.WebControls.Label lab;
    }
}
