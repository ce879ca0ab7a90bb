namespace BRALANOR.Web.Pages.EvaluationPeriod
{
    public partial class TopCompetencyEmployees
    {
        protected global::BRALANOR.Web.UserControls.Selections.EvaluationSelection EvalSelection;

        protected global::System.Web.UI.WebControls.Label LabelNoCompetencyReward;

        protected global::System.Web.UI.WebControls.Label LabelToFewEmployees;

        protected global::System.Web.UI.WebControls.HiddenField HiddenFieldBottom;

        protected global::System.Web.UI.WebControls.HiddenField HiddenFieldTop;

        protected global::System.Web.UI.WebControls.HiddenField HiddenFieldCurrent;

        protected global::System.Web.UI.WebControls.Panel PanelRewards;

        protected global::System.Web.UI.WebControls.Label LabelBonusCompetencies;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxBonusCompetencies;

        protected global::System.Web.UI.WebControls.Label LabelNumberOfEmployees2;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxNumberOfEmployees2;

        protected global::System.Web.UI.WebControls.Label LabelBonusPerEmployee2;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxBonusPerEmployee2;

        protected global::System.Web.UI.WebControls.Label LabelCompetencyPossibleBonus;

        protected global::Telerik.Web.UI.RadNumericTextBox RadNumericTextBoxCompetencyPossibleBonus;

        protected global::System.Web.UI.WebControls.Label LabelCompetencies;

        protected global::Telerik.Web.UI.RadGrid RadGridCompetencies;
    }
}
