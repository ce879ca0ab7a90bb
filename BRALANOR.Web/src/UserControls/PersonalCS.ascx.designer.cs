namespace BRALANOR.Web.UserControls
{
    public partial class PersonalCS
    {
        protected global::System.Web.UI.WebControls.Label LabelBusinessTarget;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxBusinessTarget;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorBusinessTarget;
        protected global::System.Web.UI.WebControls.ValidationSummary validationSummary;
        protected global::Telerik.Web.UI.RadButton nextButton;
    }
}
