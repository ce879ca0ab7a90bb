namespace BRALANOR.Web.UserControls.Details
{
    public partial class KPIDetails
    {
        protected global::System.Web.UI.WebControls.Label LabelName;
        protected global::Telerik.Web.UI.RadTextBox TextBoxName;
        protected global::System.Web.UI.WebControls.Label LabelDescription;
        protected global::Telerik.Web.UI.RadTextBox TextBoxDescription;
        protected global::System.Web.UI.WebControls.Label LabelStrategicTarget;
        protected global::Telerik.Web.UI.RadComboBox ComboBoxStrategicTarget;
        protected global::System.Web.UI.WebControls.Label LabelWeight;
        protected global::Telerik.Web.UI.RadNumericTextBox NumericTextBoxWeight;
        protected global::System.Web.UI.WebControls.Label LabelStartValue;
        protected global::Telerik.Web.UI.RadNumericTextBox NumericTextBoxStartValue;
        protected global::System.Web.UI.WebControls.Label LabelCurrentValue;
        protected global::Telerik.Web.UI.RadNumericTextBox NumericTextBoxCurrentValue;
        protected global::System.Web.UI.WebControls.Label LabelTargetValue;
        protected global::Telerik.Web.UI.RadNumericTextBox NumericTextBoxTargetValue;
        protected global::System.Web.UI.WebControls.Label LabelMin;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxMin;
        protected global::System.Web.UI.WebControls.Label LabelMax;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxMax;
        protected global::System.Web.UI.WebControls.Label LabelPriority;
        protected global::BRALANOR.Web.UserControls.Ratings.RatingBar RBPriority;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button2;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceStrategic_Targets;
    }
}
