namespace BRALANOR.Web.UserControls.Details
{
    public partial class SurveyDetails
    {
        protected global::System.Web.UI.WebControls.Label LabelName;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxName;
        protected global::System.Web.UI.WebControls.Label LabelCurrentName;
        protected global::System.Web.UI.WebControls.Label LabelDescription;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxDescription;
        protected global::System.Web.UI.WebControls.Label LabelCurrentDescription;
        protected global::System.Web.UI.WebControls.Label LabelNumberOfEmployees;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxNumberOfEmployees;
        protected global::System.Web.UI.WebControls.Label LabelCurrentNumberOfEmployees;
    }
}
