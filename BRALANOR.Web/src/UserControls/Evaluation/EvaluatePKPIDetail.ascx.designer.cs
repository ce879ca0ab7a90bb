namespace BRALANOR.Web.UserControls.Evaluation
{
    public partial class EvaluatePKPIDetail
    {
        protected global::System.Web.UI.WebControls.HiddenField HiddenEPKPI_ID;

        protected global::System.Web.UI.WebControls.Label LabelKPIName;

        protected global::System.Web.UI.WebControls.Label LabelCUrrentKPI;

        protected global::System.Web.UI.WebControls.Label LabelScore;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxScore;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

        protected global::System.Web.UI.WebControls.Label LabelDescription;

        protected global::System.Web.UI.WebControls.Label LabelCurrentDescription;

        protected global::System.Web.UI.WebControls.Label LabelVerbalEvaluation;

        protected global::Telerik.Web.UI.RadTextBox RadTextBoxCurrentVerbalEvaluation;

        protected global::System.Web.UI.WebControls.Label LabelWeight;

        protected global::System.Web.UI.WebControls.Label LabelCurrentWeight;

        protected global::System.Web.UI.WebControls.Label LabelMeasure;

        protected global::System.Web.UI.WebControls.Label LabelCurrentMeasure;

        protected global::System.Web.UI.WebControls.Label LabelNote;

        protected global::Telerik.Web.UI.RadTextBox RadTextBoxNote;

        protected global::System.Web.UI.WebControls.Label LabelStartValue;

        protected global::System.Web.UI.WebControls.Label LabelCurrentStartValue;

        protected global::System.Web.UI.WebControls.Label LabelTargetValue;

        protected global::System.Web.UI.WebControls.Label LabelCurrentTargetValue;

        protected global::System.Web.UI.WebControls.Label LabelCurrentValue;

        protected global::System.Web.UI.WebControls.Label LabelCurrentCurrentValue;

        protected global::System.Web.UI.WebControls.Label LabelPercentage;

        protected global::System.Web.UI.WebControls.Label LabelCurrent;
    }
}
