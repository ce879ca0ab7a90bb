namespace BRALANOR.Web.UserControls.WizardBusinessTarget
{
    public partial class Solutions
    {
        protected global::System.Web.UI.WebControls.Label LabelSolution1;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxSolution1;
        protected global::Telerik.Web.UI.RadButton nextButton;
    }
}
