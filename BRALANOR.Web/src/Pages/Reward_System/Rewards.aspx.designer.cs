namespace BRALANOR.Web.Pages.Reward_System
{
    public partial class Rewards
    {
        protected global::BRALANOR.Web.UserControls.Selections.EvaluationSelection EvalSelection;
        protected global::System.Web.UI.WebControls.Panel PanelRewards;
        protected global::System.Web.UI.WebControls.Label LabelCompetencies;
        protected global::Telerik.Web.UI.RadGrid RadGridCompetencies;
    }
}
