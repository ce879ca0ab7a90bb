namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class EvaluationForm
    {
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxNumberOfQuestions;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxMin;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxMax;
        protected global::System.Web.UI.WebControls.CompareValidator CompareValidator1;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected global::Telerik.Web.UI.RadButton ButtonCreateQuestions;
        protected global::System.Web.UI.WebControls.Panel PanelQuestions;
        protected global::System.Web.UI.WebControls.Button bp;
    }
}
