namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class EvaluateEmployees
    {
        protected global::BRALANOR.Web.UserControls.Selections.EvaluationSelection EvalSelection;
        protected global::System.Web.UI.WebControls.Panel PanelGrids;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Telerik.Web.UI.RadGrid RadGridInterviewNeeded;
        protected global::System.Web.UI.WebControls.Label LabelToEvaluate;
        protected global::Telerik.Web.UI.RadGrid RadGridNotEvaluatedEmployees;
        protected global::System.Web.UI.WebControls.Label LabelAlreadyEvaluated;
        protected global::Telerik.Web.UI.RadGrid RadGridEvaluatedEmployees;
    }
}
