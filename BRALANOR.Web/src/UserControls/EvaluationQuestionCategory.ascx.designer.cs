namespace BRALANOR.Web.UserControls
{
    public partial class EvaluationQuestionCategory
    {
        protected global::System.Web.UI.WebControls.Panel PanelEvalBSC;
        protected global::System.Web.UI.WebControls.Label LabelCategory;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxCategory;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.Label LabelNumberOfQuestions;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxNumberOfQuestions;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.Label LabelMin;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxMin;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected global::System.Web.UI.WebControls.Label LabelMax;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxMax;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
        protected global::Telerik.Web.UI.RadButton RadButtonUpdateQuestions;
        protected global::System.Web.UI.WebControls.CompareValidator CompareValidator1;
        protected global::System.Web.UI.WebControls.Panel PanelQuestions;
    }
}
