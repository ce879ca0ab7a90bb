namespace BRALANOR.Web.UserControls.Details
{
    public partial class PKPIDetails
    {
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxName;

        protected global::Telerik.Web.UI.RadTextBox RadTextBoxDescription;

        protected global::Telerik.Web.UI.RadTextBox RadTextBoxMeasure;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxWeight;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxStartValue;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxTargetValue;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxCurrentValue;

        protected global::Telerik.Web.UI.RadComboBox RadComboBoxKPIs;
    }
}
