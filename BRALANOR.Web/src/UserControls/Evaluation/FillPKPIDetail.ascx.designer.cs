namespace BRALANOR.Web.UserControls.Evaluation
{
    public partial class FillPKPIDetail
    {
        protected global::System.Web.UI.WebControls.HiddenField HiddenKPI_ID;
        protected global::System.Web.UI.WebControls.Label LabelKPIName;
        protected global::System.Web.UI.WebControls.Label LabelCUrrentKPI;
        protected global::System.Web.UI.WebControls.Label LabelName;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxName;
        protected global::System.Web.UI.WebControls.Label LabelDescription;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxDescription;
        protected global::System.Web.UI.WebControls.Label LabelWeight;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxWeight;
        protected global::System.Web.UI.WebControls.Label LabelMeasure;
        protected global::Telerik.Web.UI.RadTextBox RadTextBoxMeasure;
        protected global::System.Web.UI.WebControls.Label LabelStartValue;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxStartValue;
        protected global::System.Web.UI.WebControls.Label LabelTargetValue;
        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxTargetValue;
    }
}
