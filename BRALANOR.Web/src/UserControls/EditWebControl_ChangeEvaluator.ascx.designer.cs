namespace BRALANOR.Web.UserControls
{
    public partial class EditWebControl_ChangeEvaluator
    {
        protected global::System.Web.UI.WebControls.Label LabelFullName;

        protected global::System.Web.UI.WebControls.Label LabelCurrentFullname;

        protected global::System.Web.UI.WebControls.Label LabelEvaluator;

        protected global::Telerik.Web.UI.RadTextBox RadTextBoxDescription;

        protected global::BRALANOR.Web.UserControls.Selections.EmployeeSimpleSelection ess;

        protected global::Telerik.Web.UI.RadButton Button1;

        protected global::Telerik.Web.UI.RadButton Button2;
    }
}
