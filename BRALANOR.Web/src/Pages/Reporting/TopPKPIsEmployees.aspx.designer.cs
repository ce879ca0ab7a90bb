namespace BRALANOR.Web.Pages.Reporting
{
    public partial class TopPKPIsEmployees
    {
        protected global::BRALANOR.Web.UserControls.Selections.EvaluationSelection EvalSelection;

        protected global::System.Web.UI.WebControls.Label LabelNoPKPIs;

        protected global::System.Web.UI.WebControls.Panel PanelRewards;

        protected global::System.Web.UI.WebControls.Label LabelBonusForPKPIs;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxCurrentBonusForPKPIs;

        protected global::System.Web.UI.WebControls.Label LabelNumberOfEvaluatedEmployees;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxNumberOfEvaluatedEmployees;

        protected global::System.Web.UI.WebControls.Label LabelBonusPerEmployee;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxBonusPerEmployee;

        protected global::System.Web.UI.WebControls.Label LabelPKPIs;

        protected global::Telerik.Web.UI.RadGrid RadGridPKPIs;
    }
}
