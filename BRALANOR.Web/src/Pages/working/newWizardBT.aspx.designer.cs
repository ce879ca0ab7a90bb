namespace BRALANOR.Web.Pages.working
{
    public partial class newWizardBT
    {
        protected global::Telerik.Web.UI.RadFormDecorator RadFormDecorator1;

        protected global::System.Web.UI.WebControls.Wizard paramWizard;

        protected global::System.Web.UI.WebControls.WizardStep WizardStep1;

        protected global::System.Web.UI.WebControls.WizardStep WizardStep2;

        protected global::System.Web.UI.WebControls.WizardStep WizardStep3;

        protected global::System.Web.UI.WebControls.WizardStep WizardStep4;
    }
}
