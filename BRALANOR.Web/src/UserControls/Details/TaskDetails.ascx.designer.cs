namespace BRALANOR.Web.UserControls.Details
{
    public partial class TaskDetails
    {
        protected global::System.Web.UI.WebControls.Label LabelName;
        protected global::Telerik.Web.UI.RadTextBox TextBoxName;
        protected global::System.Web.UI.WebControls.Label LabelDescription;
        protected global::Telerik.Web.UI.RadTextBox TextBoxDescription;
        protected global::System.Web.UI.WebControls.Label LabelWeight;
        protected global::Telerik.Web.UI.RadNumericTextBox NumericTextBoxWeight;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Telerik.Web.UI.RadNumericTextBox NumericTextBoxPriority;
        protected global::System.Web.UI.WebControls.Label LabelAssigned;
        protected global::Telerik.Web.UI.RadDatePicker RadDatePickerAssigned;
        protected global::System.Web.UI.WebControls.Label LabelEndExpeted;
        protected global::Telerik.Web.UI.RadDatePicker RadDatePickerEndExpected;
        protected global::System.Web.UI.WebControls.Label LabelCompleted;
        protected global::Telerik.Web.UI.RadDatePicker RadDatePickerCompleted;
        protected global::System.Web.UI.WebControls.Label LabelUser;
        protected global::Telerik.Web.UI.RadComboBox ComboBoxUsers;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button2;
    }
}
