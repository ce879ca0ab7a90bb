namespace BRALANOR.Web.UserControls.Details
{
    public partial class EvaluationNotificationDetails
    {
        protected global::System.Web.UI.WebControls.Label LabelDaysBefore;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxDaysBefore;
        protected global::System.Web.UI.WebControls.Label LabelStartOrEnd;
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxStartOrEnd;
    }
}
