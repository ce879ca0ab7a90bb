namespace BRALANOR.Web.Pages.Evaluation_Setup
{
    public partial class AssignEmployeeEvaluation
    {
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;
        protected global::Telerik.Web.UI.RadComboBox RadComboBoxEvaluations;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxOmitFinished;
        protected global::BRALANOR.Web.UserControls.Selections.EmployeeGroupSelection EGS;
        protected global::System.Web.UI.WebControls.Panel PanelNoManagerEmployees;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Telerik.Web.UI.RadGrid RadGridNoManagerEmployees;
        protected global::System.Web.UI.WebControls.Panel PanelAssignNewEmployees;
        protected global::System.Web.UI.WebControls.Label LabelToAssignEmployees;
        protected global::Telerik.Web.UI.RadGrid RadGridToAssignEmployees;
        protected global::System.Web.UI.WebControls.Panel PanelAlreadyAssignedEmployees;
        protected global::System.Web.UI.WebControls.Label LabelAlreadyAssignedEmployees;
        protected global::Telerik.Web.UI.RadGrid RadGridAlreadyAssignedEmployees;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSourceEvaluations;
    }
}
