namespace BRALANOR.Web.UserControls.Details
{
    public partial class StrategicTargetDetails
    {
        protected global::System.Web.UI.WebControls.Label LabelName;

        protected global::Telerik.Web.UI.RadTextBox TextBoxName;

        protected global::System.Web.UI.WebControls.Label LabelDescription;

        protected global::Telerik.Web.UI.RadTextBox TextBoxDescription;

        protected global::System.Web.UI.WebControls.Label LabelPerspective;

        protected global::Telerik.Web.UI.RadComboBox ComboBoxPerspective;

        protected global::System.Web.UI.WebControls.Label LabelExpectedDate;

        protected global::Telerik.Web.UI.RadDatePicker RadDatePickerExpectedDate;

        protected global::System.Web.UI.WebControls.Label LabelStartValue;

        protected global::Telerik.Web.UI.RadNumericTextBox NumericTextBoxStartValue;

        protected global::System.Web.UI.WebControls.Label LabelStartDescription;

        protected global::Telerik.Web.UI.RadTextBox TextBoxStartDescription;

        protected global::System.Web.UI.WebControls.Label LabelTargetValue;

        protected global::Telerik.Web.UI.RadNumericTextBox NumericTextBoxTargetValue;

        protected global::System.Web.UI.WebControls.Label LabelTargetDescription;

        protected global::Telerik.Web.UI.RadTextBox TextBoxTargetDescription;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Button Button2;
    }
}
