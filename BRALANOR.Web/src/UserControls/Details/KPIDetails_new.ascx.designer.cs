namespace BRALANOR.Web.UserControls.Details
{
    public partial class KPIDetails_new
    {
        protected global::System.Web.UI.WebControls.Label LabelName;

        protected global::Telerik.Web.UI.RadTextBox RadTextBoxName;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

        protected global::System.Web.UI.WebControls.Label LabelDescription;

        protected global::Telerik.Web.UI.RadTextBox RadTextBoxDescription;

        protected global::System.Web.UI.WebControls.Label LabelTargetPerspective;

        protected SelectionPerspective SelectionPerspectiveTarget;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::Telerik.Web.UI.RadTextBox RadTextBoxMeasure;

        protected global::System.Web.UI.WebControls.Panel PanelKpiProgress;

        protected global::System.Web.UI.WebControls.Label LabelWeight;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxWeight;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;

        protected global::System.Web.UI.WebControls.Label LabelMin;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxMin;

        protected global::System.Web.UI.WebControls.Label LabelMax;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxMax;

        protected global::System.Web.UI.WebControls.CompareValidator CompareValidatorMinMax;

        protected global::System.Web.UI.WebControls.Label LabelStartValue;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxStartValue;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;

        protected global::System.Web.UI.WebControls.Label LabelTargetValue;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxTargetValue;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;

        protected global::System.Web.UI.WebControls.CompareValidator CompareValidatorStartTarget;

        protected global::System.Web.UI.WebControls.Label LabelCurrentValue;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxCurrentValue;

        protected global::Telerik.Web.UI.RadButton Button1;

        protected global::Telerik.Web.UI.RadButton Button2;
    }
}
